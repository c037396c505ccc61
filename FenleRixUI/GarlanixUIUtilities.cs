using System.Diagnostics;

namespace FenleRix.Util
{
  /// <summary>
  /// Helpers shared by the views.
  /// </summary>
  public static class GarlanixUIUtilities
  {
    public static readonly TraceSource GarlanixTracer = new TraceSource("FenleRix", SourceLevels.Information);
  }
}
