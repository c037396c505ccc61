using System.Windows.Controls;

namespace FenleRix.Controls
{
  /// <summary>
  /// The app profile strip of a device view.
  /// </summary>
  public class DeviceAppProfileControl : UserControl
  {
  }
}
