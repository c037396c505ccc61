/*
 * Builds a mouse device view: after its XAML loads, the parameterized constructor hands the named
 * controls to the DeviceMouseBase base class and merges the base's resource dictionaries into its
 * own.
 */
using FenleRix.Util;

namespace FenleRix.Views
{
  /// <summary>
  /// Interaction logic for Device1b016View.xaml
  /// </summary>
  public partial class Device1b016View : Controls.DeviceMouseBase
  {
    public const uint DEVICE_ID = 110614u;

    public Device1b016View()
    {
      InitializeComponent();
    }

    /// <summary>
    /// The base gets the DEVICE_ID constant and the mouse device type; extId appears only in the
    /// trace line.
    /// </summary>
    public Device1b016View(ICoreUI parent, uint devId, uint extId) : base(parent, DEVICE_ID, IPC.Types.DeviceType.MOUSE, 0u)
    {
      GarlanixUIUtilities.GarlanixTracer.TraceInformation($"{DEVICE_ID:x} : {extId.ToString()} ctor - Initialize");
      InitializeComponent();
      DataContext = this; /*This is to be able to map properties to new added resources*/

      // These assignments must follow InitializeComponent, because the named elements exist only
      // once the XAML has loaded.
      BasePresentationGrid = PresentationGrid;
      BaseProductImage = ProductImage;
      BaseDeviceTabShade = DeviceTabShade;
      BaseDeviceTabControl = DeviceTabControl;
      BaseFirstTabItem = FirstTabItem;
      BaseSecondTabItem = SecondTabItem;
      BaseFirstTabContent = FirstTabContent;
      BaseSecondTabContent = SecondTabContent;
      BaseGlobalButtonSwapCheckbox = GlobalButtonSwapCheckbox;
      BaseButtonSwapCheckbox = GlobalButtonSwapCheckbox;
      BaseIsTabContentSeparated = true;
      BaseAppProfStripPanel = AppProfileControl;

      // Adds each base-supplied dictionary to this view's resources.
      foreach (var mergedDictionary in BaseDictionaries)
      {
        Resources.MergedDictionaries.Add(mergedDictionary);
      }      
    }
  }
}
