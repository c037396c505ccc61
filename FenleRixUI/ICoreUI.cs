namespace FenleRix
{
  /// <summary>
  /// The core UI that hosts the device views.
  /// </summary>
  public interface ICoreUI
  {
  }
}
