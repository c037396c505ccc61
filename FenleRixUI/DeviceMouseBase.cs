/*
 * Keeps a mouse view's tab content and the system-wide primary mouse button in step with its
 * controls. The derived view fills the Base... properties, and the handlers registered in the
 * constructor read them once events arrive. On load, the selected tab's content is shown and the
 * global swap checkbox mirrors the current system setting. Later tab changes re-run the same
 * visibility logic, and clicks on that checkbox call the Win32 swap.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using FenleRix.IPC.Types;

namespace FenleRix.Controls
{
  /// <summary>
  /// Base of the mouse views: shows the selected tab's content and swaps the mouse buttons.
  /// </summary>
  public class DeviceMouseBase : UserControl
  {
    /// <summary>
    /// Registers no handlers, so a view built this way neither switches tab content nor syncs the
    /// swap checkbox.
    /// </summary>
    public DeviceMouseBase()
    {
    }

    public DeviceMouseBase(ICoreUI parent, uint devId, DeviceType devType, uint extId)
    {
      // The Base... references are set after the view's InitializeComponent, so these handlers find them later.
      Loaded += OnLoaded;
      // SelectionChanged bubbles up from any selector inside the view, so OnSelectionChanged
      // checks the source.
      AddHandler(Selector.SelectionChangedEvent, new SelectionChangedEventHandler(OnSelectionChanged));
      AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(OnClick));
    }

    protected Grid BasePresentationGrid { get; set; }
    protected Image BaseProductImage { get; set; }
    protected Border BaseDeviceTabShade { get; set; }
    protected TabControl BaseDeviceTabControl { get; set; }
    protected TabItem BaseFirstTabItem { get; set; }
    protected TabItem BaseSecondTabItem { get; set; }
    protected Grid BaseFirstTabContent { get; set; }
    protected Grid BaseSecondTabContent { get; set; }
    protected CheckBox BaseGlobalButtonSwapCheckbox { get; set; }
    protected CheckBox BaseButtonSwapCheckbox { get; set; }
    /// <summary>
    /// When false, ShowSelectedTabContent does nothing and the view's own visibility settings stay
    /// as they are.
    /// </summary>
    protected bool BaseIsTabContentSeparated { get; set; }
    protected DeviceAppProfileControl BaseAppProfStripPanel { get; set; }
    protected List<ResourceDictionary> BaseDictionaries { get; } = new List<ResourceDictionary>();

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
      ShowSelectedTabContent();
      BaseGlobalButtonSwapCheckbox.IsChecked = SystemParameters.SwapButtons;
    }

    private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
    {
      if (e.OriginalSource == BaseDeviceTabControl)
      {
        ShowSelectedTabContent();
      }
    }

    private void ShowSelectedTabContent()
    {
      if (BaseIsTabContentSeparated)
      {
        // With the first tab selected, the first grid is Visible and the second Collapsed, so it
        // takes no layout space.
        BaseFirstTabContent.Visibility = BaseFirstTabItem.IsSelected ? Visibility.Visible : Visibility.Collapsed;
        BaseSecondTabContent.Visibility = BaseSecondTabItem.IsSelected ? Visibility.Visible : Visibility.Collapsed;
      }
    }

    private void OnClick(object sender, RoutedEventArgs e)
    {
      if (e.OriginalSource == BaseGlobalButtonSwapCheckbox)
      {
        // IsChecked is a nullable bool; an indeterminate state compares unequal to true, so it
        // restores normal buttons.
        SwapMouseButton(BaseGlobalButtonSwapCheckbox.IsChecked == true);
      }
    }

    [DllImport("user32.dll")]
    private static extern bool SwapMouseButton(bool fSwap);
  }
}
