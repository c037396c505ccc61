using System;
using System.Windows;
using FenleRix.Views;

namespace FenleRix
{
  /// <summary>
  /// The core window: the program's start, which hosts the device view.
  /// </summary>
  public class CoreWindow : Window, ICoreUI
  {
    [STAThread]
    public static void Main()
    {
      var app = new Application();
      var window = new CoreWindow();
      window.Content = new Device1b016View(window, Device1b016View.DEVICE_ID, 0u);
      app.Run(window);
    }
  }
}
