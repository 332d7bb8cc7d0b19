// The neutral-language text table behind Locale (the designer class of locale.resx).
namespace teldetor.Services.Localization
{
    using System.Globalization;
    using System.Resources;

    internal class locale
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("teldetor.Services.Localization.locale", typeof(locale).Assembly);
                return resourceMan;
            }
        }

        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string Absolute
        {
            get { return ResourceManager.GetString("Absolute", resourceCulture); }
        }

        internal static string Activate
        {
            get { return ResourceManager.GetString("Activate", resourceCulture); }
        }

        internal static string AddAditionalCompressor
        {
            get { return ResourceManager.GetString("AddAditionalCompressor", resourceCulture); }
        }

        internal static string AddIqProductToCompressor
        {
            get { return ResourceManager.GetString("AddIqProductToCompressor", resourceCulture); }
        }

        internal static string AddProduct
        {
            get { return ResourceManager.GetString("AddProduct", resourceCulture); }
        }

        internal static string AdditionalInformation
        {
            get { return ResourceManager.GetString("AdditionalInformation", resourceCulture); }
        }

        internal static string Alarms
        {
            get { return ResourceManager.GetString("Alarms", resourceCulture); }
        }

        internal static string AllowPermissions
        {
            get { return ResourceManager.GetString("AllowPermissions", resourceCulture); }
        }

        internal static string AlreadyUnlocked
        {
            get { return ResourceManager.GetString("AlreadyUnlocked", resourceCulture); }
        }

        internal static string AppSettings
        {
            get { return ResourceManager.GetString("AppSettings", resourceCulture); }
        }

        internal static string AssociatedParameters
        {
            get { return ResourceManager.GetString("AssociatedParameters", resourceCulture); }
        }

        internal static string Authenticate
        {
            get { return ResourceManager.GetString("Authenticate", resourceCulture); }
        }

        internal static string BTPassChangeMessage
        {
            get { return ResourceManager.GetString("BTPassChangeMessage", resourceCulture); }
        }

        internal static string Back
        {
            get { return ResourceManager.GetString("Back", resourceCulture); }
        }

        internal static string BarcodeIsInvalid
        {
            get { return ResourceManager.GetString("BarcodeIsInvalid", resourceCulture); }
        }

        internal static string Cancel
        {
            get { return ResourceManager.GetString("Cancel", resourceCulture); }
        }

        internal static string CannotConnectToCloud
        {
            get { return ResourceManager.GetString("CannotConnectToCloud", resourceCulture); }
        }

        internal static string CannotFetchProducts
        {
            get { return ResourceManager.GetString("CannotFetchProducts", resourceCulture); }
        }

        internal static string ChangeBluetoothPin
        {
            get { return ResourceManager.GetString("ChangeBluetoothPin", resourceCulture); }
        }

        internal static string Clear
        {
            get { return ResourceManager.GetString("Clear", resourceCulture); }
        }

        internal static string ClearActivatedCompressor
        {
            get { return ResourceManager.GetString("ClearActivatedCompressor", resourceCulture); }
        }

        internal static string CompressorAlreadyAdded
        {
            get { return ResourceManager.GetString("CompressorAlreadyAdded", resourceCulture); }
        }

        internal static string CompressorScan
        {
            get { return ResourceManager.GetString("CompressorScan", resourceCulture); }
        }

        internal static string CompressorSerialNumber
        {
            get { return ResourceManager.GetString("CompressorSerialNumber", resourceCulture); }
        }

        internal static string CompressorType
        {
            get { return ResourceManager.GetString("CompressorType", resourceCulture); }
        }

        internal static string CompressorTypeNotValid
        {
            get { return ResourceManager.GetString("CompressorTypeNotValid", resourceCulture); }
        }

        internal static string Configuration
        {
            get { return ResourceManager.GetString("Configuration", resourceCulture); }
        }

        internal static string ConfigurationUnavailable
        {
            get { return ResourceManager.GetString("ConfigurationUnavailable", resourceCulture); }
        }

        internal static string Confirm
        {
            get { return ResourceManager.GetString("Confirm", resourceCulture); }
        }

        internal static string ConfirmDeleteAllProducts
        {
            get { return ResourceManager.GetString("ConfirmDeleteAllProducts", resourceCulture); }
        }

        internal static string ConfirmDeleteCompressor
        {
            get { return ResourceManager.GetString("ConfirmDeleteCompressor", resourceCulture); }
        }

        internal static string ConfirmDownloadingDatalogCancelation
        {
            get { return ResourceManager.GetString("ConfirmDownloadingDatalogCancelation", resourceCulture); }
        }

        internal static string ConfirmNewPin
        {
            get { return ResourceManager.GetString("ConfirmNewPin", resourceCulture); }
        }

        internal static string Connect
        {
            get { return ResourceManager.GetString("Connect", resourceCulture); }
        }

        internal static string ConnectToDevice
        {
            get { return ResourceManager.GetString("ConnectToDevice", resourceCulture); }
        }

        internal static string Connecting
        {
            get { return ResourceManager.GetString("Connecting", resourceCulture); }
        }

        internal static string ConnectionFailed
        {
            get { return ResourceManager.GetString("ConnectionFailed", resourceCulture); }
        }

        internal static string ConnectionInfoNote
        {
            get { return ResourceManager.GetString("ConnectionInfoNote", resourceCulture); }
        }

        internal static string Continue
        {
            get { return ResourceManager.GetString("Continue", resourceCulture); }
        }

        internal static string CurrentPin
        {
            get { return ResourceManager.GetString("CurrentPin", resourceCulture); }
        }

        internal static string Custom
        {
            get { return ResourceManager.GetString("Custom", resourceCulture); }
        }

        internal static string Dashboard
        {
            get { return ResourceManager.GetString("Dashboard", resourceCulture); }
        }

        internal static string DatalogDownloadCancelled
        {
            get { return ResourceManager.GetString("DatalogDownloadCancelled", resourceCulture); }
        }

        internal static string DatalogFrom
        {
            get { return ResourceManager.GetString("DatalogFrom", resourceCulture); }
        }

        internal static string DatalogSubject
        {
            get { return ResourceManager.GetString("DatalogSubject", resourceCulture); }
        }

        internal static string DecodingDatalog
        {
            get { return ResourceManager.GetString("DecodingDatalog", resourceCulture); }
        }

        internal static string DefaultCompressorName
        {
            get { return ResourceManager.GetString("DefaultCompressorName", resourceCulture); }
        }

        internal static string DefaultSystemName
        {
            get { return ResourceManager.GetString("DefaultSystemName", resourceCulture); }
        }

        internal static string Delete
        {
            get { return ResourceManager.GetString("Delete", resourceCulture); }
        }

        internal static string DeleteCompressor
        {
            get { return ResourceManager.GetString("DeleteCompressor", resourceCulture); }
        }

        internal static string DeleteDatalogPrompt
        {
            get { return ResourceManager.GetString("DeleteDatalogPrompt", resourceCulture); }
        }

        internal static string DeleteNotActivatedCompressor
        {
            get { return ResourceManager.GetString("DeleteNotActivatedCompressor", resourceCulture); }
        }

        internal static string DemoMode
        {
            get { return ResourceManager.GetString("DemoMode", resourceCulture); }
        }

        internal static string DeveloperMode
        {
            get { return ResourceManager.GetString("DeveloperMode", resourceCulture); }
        }

        internal static string DeviceOptions
        {
            get { return ResourceManager.GetString("DeviceOptions", resourceCulture); }
        }

        internal static string DeviceReconnected
        {
            get { return ResourceManager.GetString("DeviceReconnected", resourceCulture); }
        }

        internal static string DeviceSettings
        {
            get { return ResourceManager.GetString("DeviceSettings", resourceCulture); }
        }

        internal static string DevicesList
        {
            get { return ResourceManager.GetString("DevicesList", resourceCulture); }
        }

        internal static string Discard
        {
            get { return ResourceManager.GetString("Discard", resourceCulture); }
        }

        internal static string DiscardChanges
        {
            get { return ResourceManager.GetString("DiscardChanges", resourceCulture); }
        }

        internal static string Disconnect
        {
            get { return ResourceManager.GetString("Disconnect", resourceCulture); }
        }

        internal static string DisconnectBeforeDemoMode
        {
            get { return ResourceManager.GetString("DisconnectBeforeDemoMode", resourceCulture); }
        }

        internal static string Disconnected
        {
            get { return ResourceManager.GetString("Disconnected", resourceCulture); }
        }

        internal static string Disconnecting
        {
            get { return ResourceManager.GetString("Disconnecting", resourceCulture); }
        }

        internal static string DisconnectionFailed
        {
            get { return ResourceManager.GetString("DisconnectionFailed", resourceCulture); }
        }

        internal static string Done
        {
            get { return ResourceManager.GetString("Done", resourceCulture); }
        }

        internal static string DownloadDatalog
        {
            get { return ResourceManager.GetString("DownloadDatalog", resourceCulture); }
        }

        internal static string DownloadingDatalog
        {
            get { return ResourceManager.GetString("DownloadingDatalog", resourceCulture); }
        }

        internal static string Email
        {
            get { return ResourceManager.GetString("Email", resourceCulture); }
        }

        internal static string EnterCompressorName
        {
            get { return ResourceManager.GetString("EnterCompressorName", resourceCulture); }
        }

        internal static string EnterCompressorSerialNumber
        {
            get { return ResourceManager.GetString("EnterCompressorSerialNumber", resourceCulture); }
        }

        internal static string EnterDevicePin
        {
            get { return ResourceManager.GetString("EnterDevicePin", resourceCulture); }
        }

        internal static string EnterFeedbackHere
        {
            get { return ResourceManager.GetString("EnterFeedbackHere", resourceCulture); }
        }

        internal static string EnterPassword
        {
            get { return ResourceManager.GetString("EnterPassword", resourceCulture); }
        }

        internal static string EnterSerialNumber
        {
            get { return ResourceManager.GetString("EnterSerialNumber", resourceCulture); }
        }

        internal static string EnterValueHint
        {
            get { return ResourceManager.GetString("EnterValueHint", resourceCulture); }
        }

        internal static string ErrorGatheringData
        {
            get { return ResourceManager.GetString("ErrorGatheringData", resourceCulture); }
        }

        internal static string Fail
        {
            get { return ResourceManager.GetString("Fail", resourceCulture); }
        }

        internal static string FeedSwitchMessage
        {
            get { return ResourceManager.GetString("FeedSwitchMessage", resourceCulture); }
        }

        internal static string FeedbackSendingFailed
        {
            get { return ResourceManager.GetString("FeedbackSendingFailed", resourceCulture); }
        }

        internal static string FeedbackSendingSuccess
        {
            get { return ResourceManager.GetString("FeedbackSendingSuccess", resourceCulture); }
        }

        internal static string FieldCannotBeEmpty
        {
            get { return ResourceManager.GetString("FieldCannotBeEmpty", resourceCulture); }
        }

        internal static string FileManagement
        {
            get { return ResourceManager.GetString("FileManagement", resourceCulture); }
        }

        internal static string FixError
        {
            get { return ResourceManager.GetString("FixError", resourceCulture); }
        }

        internal static string From
        {
            get { return ResourceManager.GetString("From", resourceCulture); }
        }

        internal static string Gauge
        {
            get { return ResourceManager.GetString("Gauge", resourceCulture); }
        }

        internal static string Graph
        {
            get { return ResourceManager.GetString("Graph", resourceCulture); }
        }

        internal static string HiddenDifferencesMessage
        {
            get { return ResourceManager.GetString("HiddenDifferencesMessage", resourceCulture); }
        }

        internal static string HideAlarms
        {
            get { return ResourceManager.GetString("HideAlarms", resourceCulture); }
        }

        internal static string HideLegend
        {
            get { return ResourceManager.GetString("HideLegend", resourceCulture); }
        }

        internal static string HistoricalData
        {
            get { return ResourceManager.GetString("HistoricalData", resourceCulture); }
        }

        internal static string IQProductScan
        {
            get { return ResourceManager.GetString("IQProductScan", resourceCulture); }
        }

        internal static string Imperial
        {
            get { return ResourceManager.GetString("Imperial", resourceCulture); }
        }

        internal static string InfoCompressorName
        {
            get { return ResourceManager.GetString("InfoCompressorName", resourceCulture); }
        }

        internal static string InvalidBarcode
        {
            get { return ResourceManager.GetString("InvalidBarcode", resourceCulture); }
        }

        internal static string InvalidEmailAddress
        {
            get { return ResourceManager.GetString("InvalidEmailAddress", resourceCulture); }
        }

        internal static string InvalidSerialNumber
        {
            get { return ResourceManager.GetString("InvalidSerialNumber", resourceCulture); }
        }

        internal static string IqProductSerialNumber
        {
            get { return ResourceManager.GetString("IqProductSerialNumber", resourceCulture); }
        }

        internal static string Language
        {
            get { return ResourceManager.GetString("Language", resourceCulture); }
        }

        internal static string Later
        {
            get { return ResourceManager.GetString("Later", resourceCulture); }
        }

        internal static string LeaveFeedback
        {
            get { return ResourceManager.GetString("LeaveFeedback", resourceCulture); }
        }

        internal static string Local
        {
            get { return ResourceManager.GetString("Local", resourceCulture); }
        }

        internal static string Location
        {
            get { return ResourceManager.GetString("Location", resourceCulture); }
        }

        internal static string LocationCannotBeEmpty
        {
            get { return ResourceManager.GetString("LocationCannotBeEmpty", resourceCulture); }
        }

        internal static string LocationPermissionDescription
        {
            get { return ResourceManager.GetString("LocationPermissionDescription", resourceCulture); }
        }

        internal static string Login
        {
            get { return ResourceManager.GetString("Login", resourceCulture); }
        }

        internal static string LoginCanceled
        {
            get { return ResourceManager.GetString("LoginCanceled", resourceCulture); }
        }

        internal static string LoginFailed
        {
            get { return ResourceManager.GetString("LoginFailed", resourceCulture); }
        }

        internal static string LoginRequired
        {
            get { return ResourceManager.GetString("LoginRequired", resourceCulture); }
        }

        internal static string LoginSuccess
        {
            get { return ResourceManager.GetString("LoginSuccess", resourceCulture); }
        }

        internal static string LoginTitle
        {
            get { return ResourceManager.GetString("LoginTitle", resourceCulture); }
        }

        internal static string LoginToUploadFile
        {
            get { return ResourceManager.GetString("LoginToUploadFile", resourceCulture); }
        }

        internal static string Logout
        {
            get { return ResourceManager.GetString("Logout", resourceCulture); }
        }

        internal static string LogoutSuccessful
        {
            get { return ResourceManager.GetString("LogoutSuccessful", resourceCulture); }
        }

        internal static string Monitoring
        {
            get { return ResourceManager.GetString("Monitoring", resourceCulture); }
        }

        internal static string More
        {
            get { return ResourceManager.GetString("More", resourceCulture); }
        }

        internal static string Name
        {
            get { return ResourceManager.GetString("Name", resourceCulture); }
        }

        internal static string NewPin
        {
            get { return ResourceManager.GetString("NewPin", resourceCulture); }
        }

        internal static string Next
        {
            get { return ResourceManager.GetString("Next", resourceCulture); }
        }

        internal static string No
        {
            get { return ResourceManager.GetString("No", resourceCulture); }
        }

        internal static string NoAlarms
        {
            get { return ResourceManager.GetString("NoAlarms", resourceCulture); }
        }

        internal static string NoHiddenDifferencesMessage
        {
            get { return ResourceManager.GetString("NoHiddenDifferencesMessage", resourceCulture); }
        }

        internal static string NoInternetConnection
        {
            get { return ResourceManager.GetString("NoInternetConnection", resourceCulture); }
        }

        internal static string NoLuckScanning
        {
            get { return ResourceManager.GetString("NoLuckScanning", resourceCulture); }
        }

        internal static string NoVisibleAlarms
        {
            get { return ResourceManager.GetString("NoVisibleAlarms", resourceCulture); }
        }

        internal static string NoVisibleDataForLegends
        {
            get { return ResourceManager.GetString("NoVisibleDataForLegends", resourceCulture); }
        }

        internal static string NoVisibleDataSeries
        {
            get { return ResourceManager.GetString("NoVisibleDataSeries", resourceCulture); }
        }

        internal static string NoWiFiConnection
        {
            get { return ResourceManager.GetString("NoWiFiConnection", resourceCulture); }
        }

        internal static string NotValidatedCompressor
        {
            get { return ResourceManager.GetString("NotValidatedCompressor", resourceCulture); }
        }

        internal static string OK
        {
            get { return ResourceManager.GetString("OK", resourceCulture); }
        }

        internal static string OpenInSOLDETIX
        {
            get { return ResourceManager.GetString("OpenInSOLDETIX", resourceCulture); }
        }

        internal static string OperationError
        {
            get { return ResourceManager.GetString("OperationError", resourceCulture); }
        }

        internal static string OperationNotAllowedWhileDowlnoadingInProgress
        {
            get { return ResourceManager.GetString("OperationNotAllowedWhileDowlnoadingInProgress", resourceCulture); }
        }

        internal static string OperationalBehaviorGraph
        {
            get { return ResourceManager.GetString("OperationalBehaviorGraph", resourceCulture); }
        }

        internal static string Overview
        {
            get { return ResourceManager.GetString("Overview", resourceCulture); }
        }

        internal static string ParameterDifferences
        {
            get { return ResourceManager.GetString("ParameterDifferences", resourceCulture); }
        }

        internal static string ParametersNotLoaded
        {
            get { return ResourceManager.GetString("ParametersNotLoaded", resourceCulture); }
        }

        internal static string PinChangeSuccessful
        {
            get { return ResourceManager.GetString("PinChangeSuccessful", resourceCulture); }
        }

        internal static string PinEntryCancelException
        {
            get { return ResourceManager.GetString("PinEntryCancelException", resourceCulture); }
        }

        internal static string PinFormNotCompleted
        {
            get { return ResourceManager.GetString("PinFormNotCompleted", resourceCulture); }
        }

        internal static string PinInvalidInputs
        {
            get { return ResourceManager.GetString("PinInvalidInputs", resourceCulture); }
        }

        internal static string PinInvalidLenght
        {
            get { return ResourceManager.GetString("PinInvalidLenght", resourceCulture); }
        }

        internal static string PinInvalidRange
        {
            get { return ResourceManager.GetString("PinInvalidRange", resourceCulture); }
        }

        internal static string PinValidationFailed
        {
            get { return ResourceManager.GetString("PinValidationFailed", resourceCulture); }
        }

        internal static string PleaseAddCompressors
        {
            get { return ResourceManager.GetString("PleaseAddCompressors", resourceCulture); }
        }

        internal static string PleaseSelect
        {
            get { return ResourceManager.GetString("PleaseSelect", resourceCulture); }
        }

        internal static string Pressure
        {
            get { return ResourceManager.GetString("Pressure", resourceCulture); }
        }

        internal static string PressureRelation
        {
            get { return ResourceManager.GetString("PressureRelation", resourceCulture); }
        }

        internal static string ProcessingDatalog
        {
            get { return ResourceManager.GetString("ProcessingDatalog", resourceCulture); }
        }

        internal static string ProductActivation
        {
            get { return ResourceManager.GetString("ProductActivation", resourceCulture); }
        }

        internal static string ProductRegistrationInfo
        {
            get { return ResourceManager.GetString("ProductRegistrationInfo", resourceCulture); }
        }

        internal static string Products
        {
            get { return ResourceManager.GetString("Products", resourceCulture); }
        }

        internal static string QRValidationFailed
        {
            get { return ResourceManager.GetString("QRValidationFailed", resourceCulture); }
        }

        internal static string RecommisionRequired
        {
            get { return ResourceManager.GetString("RecommisionRequired", resourceCulture); }
        }

        internal static string Reconnecting
        {
            get { return ResourceManager.GetString("Reconnecting", resourceCulture); }
        }

        internal static string ReconnectionFailed
        {
            get { return ResourceManager.GetString("ReconnectionFailed", resourceCulture); }
        }

        internal static string Refrigerant
        {
            get { return ResourceManager.GetString("Refrigerant", resourceCulture); }
        }

        internal static string RefrigerantCannotBeEmpty
        {
            get { return ResourceManager.GetString("RefrigerantCannotBeEmpty", resourceCulture); }
        }

        internal static string Register
        {
            get { return ResourceManager.GetString("Register", resourceCulture); }
        }

        internal static string Registered
        {
            get { return ResourceManager.GetString("Registered", resourceCulture); }
        }

        internal static string RegistrationSuccessful
        {
            get { return ResourceManager.GetString("RegistrationSuccessful", resourceCulture); }
        }

        internal static string RememberMe
        {
            get { return ResourceManager.GetString("RememberMe", resourceCulture); }
        }

        internal static string RememberMeMessage
        {
            get { return ResourceManager.GetString("RememberMeMessage", resourceCulture); }
        }

        internal static string RequiredFields
        {
            get { return ResourceManager.GetString("RequiredFields", resourceCulture); }
        }

        internal static string SI
        {
            get { return ResourceManager.GetString("SI", resourceCulture); }
        }

        internal static string ScanBarcode
        {
            get { return ResourceManager.GetString("ScanBarcode", resourceCulture); }
        }

        internal static string ScanBarcodeInstead
        {
            get { return ResourceManager.GetString("ScanBarcodeInstead", resourceCulture); }
        }

        internal static string ScanBarcodeOnCompressor
        {
            get { return ResourceManager.GetString("ScanBarcodeOnCompressor", resourceCulture); }
        }

        internal static string ScanCompressor
        {
            get { return ResourceManager.GetString("ScanCompressor", resourceCulture); }
        }

        internal static string ScanIQBarcode
        {
            get { return ResourceManager.GetString("ScanIQBarcode", resourceCulture); }
        }

        internal static string ScanQRCode
        {
            get { return ResourceManager.GetString("ScanQRCode", resourceCulture); }
        }

        internal static string SerialNumber
        {
            get { return ResourceManager.GetString("SerialNumber", resourceCulture); }
        }

        internal static string SetCompressorType
        {
            get { return ResourceManager.GetString("SetCompressorType", resourceCulture); }
        }

        internal static string Share
        {
            get { return ResourceManager.GetString("Share", resourceCulture); }
        }

        internal static string ShareDatalog
        {
            get { return ResourceManager.GetString("ShareDatalog", resourceCulture); }
        }

        internal static string ShowAlarms
        {
            get { return ResourceManager.GetString("ShowAlarms", resourceCulture); }
        }

        internal static string ShowLegend
        {
            get { return ResourceManager.GetString("ShowLegend", resourceCulture); }
        }

        internal static string Skip
        {
            get { return ResourceManager.GetString("Skip", resourceCulture); }
        }

        internal static string StartTyping
        {
            get { return ResourceManager.GetString("StartTyping", resourceCulture); }
        }

        internal static string Status
        {
            get { return ResourceManager.GetString("Status", resourceCulture); }
        }

        internal static string Stay
        {
            get { return ResourceManager.GetString("Stay", resourceCulture); }
        }

        internal static string Submit
        {
            get { return ResourceManager.GetString("Submit", resourceCulture); }
        }

        internal static string Success
        {
            get { return ResourceManager.GetString("Success", resourceCulture); }
        }

        internal static string Synchronizing
        {
            get { return ResourceManager.GetString("Synchronizing", resourceCulture); }
        }

        internal static string SystemDescription
        {
            get { return ResourceManager.GetString("SystemDescription", resourceCulture); }
        }

        internal static string SystemInformation
        {
            get { return ResourceManager.GetString("SystemInformation", resourceCulture); }
        }

        internal static string SystemName
        {
            get { return ResourceManager.GetString("SystemName", resourceCulture); }
        }

        internal static string SystemType
        {
            get { return ResourceManager.GetString("SystemType", resourceCulture); }
        }

        internal static string SystemTypeCannotBeEmpty
        {
            get { return ResourceManager.GetString("SystemTypeCannotBeEmpty", resourceCulture); }
        }

        internal static string Temperature
        {
            get { return ResourceManager.GetString("Temperature", resourceCulture); }
        }

        internal static string TextUnknownFirmware
        {
            get { return ResourceManager.GetString("TextUnknownFirmware", resourceCulture); }
        }

        internal static string TimeDeviationDescription
        {
            get { return ResourceManager.GetString("TimeDeviationDescription", resourceCulture); }
        }

        internal static string TimeDeviationTitle
        {
            get { return ResourceManager.GetString("TimeDeviationTitle", resourceCulture); }
        }

        internal static string To
        {
            get { return ResourceManager.GetString("To", resourceCulture); }
        }

        internal static string TordalioLoginMessage
        {
            get { return ResourceManager.GetString("TordalioLoginMessage", resourceCulture); }
        }

        internal static string TransferDefaultParameters
        {
            get { return ResourceManager.GetString("TransferDefaultParameters", resourceCulture); }
        }

        internal static string TransferFailed
        {
            get { return ResourceManager.GetString("TransferFailed", resourceCulture); }
        }

        internal static string TransferFailedWithError
        {
            get { return ResourceManager.GetString("TransferFailedWithError", resourceCulture); }
        }

        internal static string TransferModeFull
        {
            get { return ResourceManager.GetString("TransferModeFull", resourceCulture); }
        }

        internal static string TransferModeNormal
        {
            get { return ResourceManager.GetString("TransferModeNormal", resourceCulture); }
        }

        internal static string TransferNotAllowedWhileSystemIsInOperation
        {
            get { return ResourceManager.GetString("TransferNotAllowedWhileSystemIsInOperation", resourceCulture); }
        }

        internal static string TransferRejectedByDevice
        {
            get { return ResourceManager.GetString("TransferRejectedByDevice", resourceCulture); }
        }

        internal static string TransferSuccessful
        {
            get { return ResourceManager.GetString("TransferSuccessful", resourceCulture); }
        }

        internal static string TryReconnecting
        {
            get { return ResourceManager.GetString("TryReconnecting", resourceCulture); }
        }

        internal static string TryingToReconnect
        {
            get { return ResourceManager.GetString("TryingToReconnect", resourceCulture); }
        }

        internal static string TypeOfSystem
        {
            get { return ResourceManager.GetString("TypeOfSystem", resourceCulture); }
        }

        internal static string UnauthorizedUser
        {
            get { return ResourceManager.GetString("UnauthorizedUser", resourceCulture); }
        }

        internal static string UnitSystem
        {
            get { return ResourceManager.GetString("UnitSystem", resourceCulture); }
        }

        internal static string UnitSystems
        {
            get { return ResourceManager.GetString("UnitSystems", resourceCulture); }
        }

        internal static string UnlockFeature
        {
            get { return ResourceManager.GetString("UnlockFeature", resourceCulture); }
        }

        internal static string Unlocked
        {
            get { return ResourceManager.GetString("Unlocked", resourceCulture); }
        }

        internal static string UnlockedFeature
        {
            get { return ResourceManager.GetString("UnlockedFeature", resourceCulture); }
        }

        internal static string Unlocking
        {
            get { return ResourceManager.GetString("Unlocking", resourceCulture); }
        }

        internal static string UnlockingFailed
        {
            get { return ResourceManager.GetString("UnlockingFailed", resourceCulture); }
        }

        internal static string UnsupportedDevice
        {
            get { return ResourceManager.GetString("UnsupportedDevice", resourceCulture); }
        }

        internal static string Upload
        {
            get { return ResourceManager.GetString("Upload", resourceCulture); }
        }

        internal static string UploadFailed
        {
            get { return ResourceManager.GetString("UploadFailed", resourceCulture); }
        }

        internal static string UploadSuccessful
        {
            get { return ResourceManager.GetString("UploadSuccessful", resourceCulture); }
        }

        internal static string Uploaded
        {
            get { return ResourceManager.GetString("Uploaded", resourceCulture); }
        }

        internal static string UploadingDatalog
        {
            get { return ResourceManager.GetString("UploadingDatalog", resourceCulture); }
        }

        internal static string ValidateCompressorLater
        {
            get { return ResourceManager.GetString("ValidateCompressorLater", resourceCulture); }
        }

        internal static string ValidatedQRCode
        {
            get { return ResourceManager.GetString("ValidatedQRCode", resourceCulture); }
        }

        internal static string ValidatingQRCode
        {
            get { return ResourceManager.GetString("ValidatingQRCode", resourceCulture); }
        }

        internal static string ValueChangeNotAllowed
        {
            get { return ResourceManager.GetString("ValueChangeNotAllowed", resourceCulture); }
        }

        internal static string Version
        {
            get { return ResourceManager.GetString("Version", resourceCulture); }
        }

        internal static string Vibrations
        {
            get { return ResourceManager.GetString("Vibrations", resourceCulture); }
        }

        internal static string WrongPassword
        {
            get { return ResourceManager.GetString("WrongPassword", resourceCulture); }
        }

        internal static string Yes
        {
            get { return ResourceManager.GetString("Yes", resourceCulture); }
        }

        internal static string ZoomArea
        {
            get { return ResourceManager.GetString("ZoomArea", resourceCulture); }
        }

        internal static string SystemDesription
        {
            get { return ResourceManager.GetString("SystemDesription", resourceCulture); }
        }
    }
}
