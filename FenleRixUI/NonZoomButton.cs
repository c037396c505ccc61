using System.Windows.Controls;

namespace FenleRix.Controls
{
  /// <summary>
  /// A button of a device view's image.
  /// </summary>
  public class NonZoomButton : Button
  {
  }
}
