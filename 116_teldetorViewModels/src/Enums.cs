using System;
namespace teldetor.ViewModels
{
    public enum ConfigurationState
    {
        Full,
        Associated
    }

    /// <summary>
    /// The states follow the order of the decoding steps, from None to ProcessingFinished.
    /// </summary>
    public enum DatalogDecodeState
    {
        None,
        Decoding,
        Processing,
        ProcessingFinished
    }

    /// <summary>
    /// Datalog's both lokal and uploaded datalogs
    /// </summary>
    public enum DatalogManagerState
    {
        Local,
        Uploaded
    }

    public enum DeviceConnectionState
    {
        BluetoothUnsupported,
        BluetoothDisabled,
        Discovery,
        DeviceList,
        NoDevices,
        Permissions
    }

    public enum DeviceDatalogState
    {
        None,
        DownloadingDatalog,
        UploadingDatalog,
        Completed
    }

    public enum DeviceSettingScreens
    {
        /// <summary>
        /// Values start at 100 so a device settings screen id can be told apart from the
        /// MenuAppScreens ids at 200 and the Screens ids below 100.
        /// </summary>
        Overview = 100,
        Monitoring = 101,
        Configuration = 102,
        Alarms = 103,
        /// <summary>
        /// Unknown sits at 199, the top of the 100 range, so it cannot collide with a menu screen
        /// id.
        /// </summary>
        Unknown = 199
    }

    public interface IBaseWizardStepViewModel : CALMENO.Mobile.Routing.IViewModel
    {
        bool IsSkippable { get; }
        bool HasLeftButton { get; }
        bool HasRightButton { get; }
        bool FinishesWizard { get; }
        bool HasStepIndicator { get; }
        int OrderNumber { get; }
        bool CanNavigateBack { get; }
        BaseWizardViewModel WizardModel { get; }
        void Dispose();
    }

    public interface IBluetoothUnlockDialogDelegate
    {
        System.Threading.Tasks.Task<teldetor.Services.PinChangeStatus> ChangePin(string oldPin, string newPin);
        System.Threading.Tasks.Task CancelPinChange();
    }

    public interface IDashboardSideMenuViewModel
    {
        event EventHandler<BaseMenuAppSettingsViewModel> OnMenuItemSelected;
        System.Collections.Generic.List<BaseMenuAppSettingsViewModel> MenuList { get; set; }
        /// <summary>
        /// The index follows the order of MenuList, the same order used by Select and GetVMIndex.
        /// </summary>
        BaseMenuAppSettingsViewModel this[int index] { get; }
        /// <summary>
        /// There are two overloads: one maps a given icon id, the other looks it up by menu
        /// position.
        /// </summary>
        string GetIconId(string iconId);
        string GetIconId(int position);
        int Count { get; }
        BaseMenuAppSettingsViewModel GetVM<T>();
        int GetVMIndex<T>();
        void Select(int row);
    }

    public interface IDeviceSettingsDetailViewModel : CALMENO.Mobile.Routing.IViewModel
    {
        /// <summary>
        /// Identifier of screen
        /// </summary>
        DeviceSettingScreens DetailsScreen { get; }

        /// <summary>
        /// Unlike DetailsScreen, this is a string identifier, so two detail screens may share a
        /// DetailsScreen value and still differ here.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Icon ID for this screen
        /// </summary>
        string IconId { get; }

        /// <summary>
        /// Title for screen
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Master-Detail Item belongs to this detail screen.
        /// </summary>
        Ixnemex.ProductSupport.Model.Widget.RxMasterDetailWidget.MasterDetailItem MasterDetailItem { get; }

        /// <summary>
        /// Widget for the Master-List
        /// </summary>
        Ixnemex.ProductSupport.Model.Widget.IWidget Widget { get; }

        /// <summary>
        /// Boolean T/F, if screen is being seen.
        /// </summary>
        bool IsScreenVisible { get; set; }

        /// <summary>
        /// Needed if settings have been changed.
        /// </summary>
        void UpdateMasterDetailItem(Ixnemex.Common.Localizer loc, Ixnemex.ProductSupport.Model.Widget.RxMasterDetailWidget.MasterDetailItem source);
    }

    public enum MenuAppScreens
    {
        /// <summary>
        /// Menu screen ids start at 200 so they never overlap DeviceSettingScreens or Screens
        /// values.
        /// </summary>
        Language = 200,
        Feedback = 201,
        DatalogManagement = 202,
        AppSettings = 203,
        Info = 204,
        Login = 205,
        UnlockFeature = 206,
        ProductActivation = 207,
        UnitSystems = 208
    }

    public enum Screens
    {
        /// <summary>
        /// SplashScreen is negative so it stays apart from the real screens, which count up from
        /// zero.
        /// </summary>
        SplashScreen = -1,
        Dashboard = 0,
        DeviceSettingsMaster = 1,
        /// <summary>
        /// Small and detailed view for NVU
        /// </summary>
        NVUSettingsView = 2,
        AlarmsSettingsView = 3,
        AppSettings = 4,
        /// <summary>
        /// Value 5 is not used, so code must not assume the values run without gaps.
        /// </summary>
        Configuration = 6,
        MarkdownView = 7,
        DashboardSideMenu = 8,
        Feedback = 9,
        Login = 10,
        DatalogManagement = 11,
        Graphs = 12,
        ActivatedProducts = 13,
        ProductActivationWizzard = 14,
        ScanCompressorWizard = 15,
        DeviceConnection = 16,
        ProductRegistrationInfo = 17
    }

    /// <summary>
    /// Different statuses for backend validation
    /// </summary> 

    public enum ValidationStatus
    {
        /// <summary>
        /// ASketch is validating currently
        /// </summary>
        Validating,
        /// <summary>
        /// The ASketch was not valid
        /// </summary>
        Failed,
        /// <summary>
        /// The ASketch was valid
        /// </summary>
        Successful,
        /// <summary>
        /// The ASketch was validated by a previuos run
        /// </summary>
        AlreadyValidated,
        /// <summary>
        /// No Internet Connection
        /// </summary>
        NoInternetConnection,
        /// <summary>
        /// Status that the ASketch has not been validated yet
        /// </summary>
        NotValidated
    }

    public enum WizardDirection
    {
        Next,
        Previous
    }
}
