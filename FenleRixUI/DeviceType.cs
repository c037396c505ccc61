namespace FenleRix.IPC.Types
{
  /// <summary>
  /// The kinds of device.
  /// </summary>
  public enum DeviceType
  {
    MOUSE
  }
}
