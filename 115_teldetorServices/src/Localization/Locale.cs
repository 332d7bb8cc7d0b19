/*
 * Gives the rest of the app one static entry point for localized text. Each property reads the
 * member of `locale` with the matching name, or in one case a near-matching name, and returns it
 * unchanged, with no caching, checks or formatting. The Culture setter is the one write path: it
 * stores the culture on `locale`, so every caller of this class shares it. GetStringWithId covers
 * keys chosen at run time by asking the exposed ResourceManager for the id under the exposed
 * Culture. A new culture only affects GetStringWithId lookups made after it is assigned.
 */
namespace teldetor.Services.Localization
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// Static, so it is never instantiated and holds no state of its own; all it owns are
    /// forwarding members. Adding a text means adding a property here that reads the corresponding
    /// member of `locale`. The compiler then rejects the build if that member is absent, which a
    /// GetStringWithId lookup would not do.
    /// </summary>
    public static class Locale
    {
        /// <summary>
        /// Hands out the same ResourceManager that `locale` exposes rather than building one, so
        /// GetStringWithId and any direct caller read from one resource set. Each read goes back to
        /// `locale`, so this property keeps no copy that could drift from it.
        /// </summary>
        public static ResourceManager ResourceManager
        {
            get
            {
                return locale.ResourceManager;
            }
        }

        /// <summary>
        /// Passes the culture straight through in both directions. Code that reads Culture sees
        /// whatever was last stored on `locale`, whether this class or something else stored it.
        /// </summary>
        public static CultureInfo Culture
        {
            get
            {
                return locale.Culture;
            }
            // Writes through to `locale` with no check, and Locale keeps no copy to go stale.
            // Because this is reached through a static class, one assignment changes the culture
            // seen by every later caller, not just the one that set it. GetStringWithId passes
            // this value to ResourceManager.GetString, so its lookups follow the change from the
            // next call on.
            set
            {
                locale.Culture = value;
            }
        }

        /// <summary>
        /// This and all the string properties below follow one pattern: a getter that returns the
        /// member of the same name on `locale`. The value is read at the moment of access, so a
        /// caller that stores the returned string keeps that text even if Culture changes later.
        /// This class never calls string.Format or fills in placeholders, so any values a text
        /// needs are substituted by the caller.
        /// </summary>
        public static string LocationPermissionDescription
        {
            get
            {
                return locale.LocationPermissionDescription;
            }
        }

        public static string Cancel
        {
            get
            {
                return locale.Cancel;
            }
        }

        public static string Connect
        {
            get
            {
                return locale.Connect;
            }
        }

        public static string DownloadDatalog
        {
            get
            {
                return locale.DownloadDatalog;
            }
        }

        public static string DownloadingDatalog
        {
            get
            {
                return locale.DownloadingDatalog;
            }
        }

        public static string UploadingDatalog
        {
            get
            {
                return locale.UploadingDatalog;
            }
        }

        public static string Success
        {
            get
            {
                return locale.Success;
            }
        }

        public static string Fail
        {
            get
            {
                return locale.Fail;
            }
        }

        public static string Disconnect
        {
            get
            {
                return locale.Disconnect;
            }
        }

        public static string Dashboard
        {
            get
            {
                return locale.Dashboard;
            }
        }

        public static string Connecting
        {
            get
            {
                return locale.Connecting;
            }
        }

        public static string ConnectionFailed
        {
            get
            {
                return locale.ConnectionFailed;
            }
        }

        public static string DisconnectionFailed
        {
            get
            {
                return locale.DisconnectionFailed;
            }
        }

        public static string DeviceOptions
        {
            get
            {
                return locale.DeviceOptions;
            }
        }

        public static string DatalogDownloadCancelled
        {
            get
            {
                return locale.DatalogDownloadCancelled;
            }
        }

        /// <summary>
        /// NoInternetConnection and NoWiFiConnection read separate members, so each text can be
        /// changed without affecting the other.
        /// </summary>
        public static string NoInternetConnection
        {
            get
            {
                return locale.NoInternetConnection;
            }
        }

        public static string NoWiFiConnection
        {
            get
            {
                return locale.NoWiFiConnection;
            }
        }

        public static string DeviceSettings
        {
            get
            {
                return locale.DeviceSettings;
            }
        }

        public static string AppSettings
        {
            get
            {
                return locale.AppSettings;
            }
        }

        public static string Language
        {
            get
            {
                return locale.Language;
            }
        }

        public static string Back
        {
            get
            {
                return locale.Back;
            }
        }

        public static string Done
        {
            get
            {
                return locale.Done;
            }
        }

        /// <summary>
        /// TryReconnecting, TryingToReconnect and Reconnecting are three separate members reading
        /// three separate sources. Changing the wording of one leaves the other two as they are.
        /// </summary>
        public static string TryReconnecting
        {
            get
            {
                return locale.TryReconnecting;
            }
        }

        /// <summary>
        /// The public name here is TransferFaild, but the getter reads locale.TransferFailed.
        /// Callers must use the spelling on this line, and a text search for one name will not find
        /// the other.
        /// </summary>
        public static string TransferFaild
        {
            get
            {
                return locale.TransferFailed;
            }
        }

        public static string TransferSuccessful
        {
            get
            {
                return locale.TransferSuccessful;
            }
        }

        public static string RecommisionRequired
        {
            get
            {
                return locale.RecommisionRequired;
            }
        }

        public static string Continue
        {
            get
            {
                return locale.Continue;
            }
        }

        public static string EnterValueHint
        {
            get
            {
                return locale.EnterValueHint;
            }
        }

        public static string TransferFailedWithError
        {
            get
            {
                return locale.TransferFailedWithError;
            }
        }

        public static string Submit
        {
            get
            {
                return locale.Submit;
            }
        }

        public static string TransferRejectedByDevice
        {
            get
            {
                return locale.TransferRejectedByDevice;
            }
        }

        public static string TransferNotAllowedWhileSystemIsInOperation
        {
            get
            {
                return locale.TransferNotAllowedWhileSystemIsInOperation;
            }
        }

        public static string EnterDevicePin
        {
            get
            {
                return locale.EnterDevicePin;
            }
        }

        /// <summary>
        /// Despite the name, this returns a text like every other property here; it neither creates
        /// nor throws an exception.
        /// </summary>
        public static string PinEntryCancelException
        {
            get
            {
                return locale.PinEntryCancelException;
            }
        }

        public static string Version
        {
            get
            {
                return locale.Version;
            }
        }

        public static string LeaveFeedback
        {
            get
            {
                return locale.LeaveFeedback;
            }
        }

        public static string EnterFeedbackHere
        {
            get
            {
                return locale.EnterFeedbackHere;
            }
        }

        public static string FeedbackSendingSuccess
        {
            get
            {
                return locale.FeedbackSendingSuccess;
            }
        }

        public static string FeedbackSendingFailed
        {
            get
            {
                return locale.FeedbackSendingFailed;
            }
        }

        public static string Synchronizing
        {
            get
            {
                return locale.Synchronizing;
            }
        }

        public static string DemoMode
        {
            get
            {
                return locale.DemoMode;
            }
        }

        public static string Vibrations
        {
            get
            {
                return locale.Vibrations;
            }
        }

        public static string DisconnectBeforeDemoMode
        {
            get
            {
                return locale.DisconnectBeforeDemoMode;
            }
        }

        public static string NoAlarms
        {
            get
            {
                return locale.NoAlarms;
            }
        }

        public static string More
        {
            get
            {
                return locale.More;
            }
        }

        public static string DiscardChanges
        {
            get
            {
                return locale.DiscardChanges;
            }
        }

        public static string Discard
        {
            get
            {
                return locale.Discard;
            }
        }

        public static string Stay
        {
            get
            {
                return locale.Stay;
            }
        }

        public static string ConfigurationUnavailable
        {
            get
            {
                return locale.ConfigurationUnavailable;
            }
        }

        public static string FeedSwitchMessage
        {
            get
            {
                return locale.FeedSwitchMessage;
            }
        }

        public static string TransferDefaultParameters
        {
            get
            {
                return locale.TransferDefaultParameters;
            }
        }

        public static string TransferModeNormal
        {
            get
            {
                return locale.TransferModeNormal;
            }
        }

        public static string TransferModeFull
        {
            get
            {
                return locale.TransferModeFull;
            }
        }

        public static string AllowPermissions
        {
            get
            {
                return locale.AllowPermissions;
            }
        }

        public static string LoginTitle
        {
            get
            {
                return locale.LoginTitle;
            }
        }

        public static string FileManagement
        {
            get
            {
                return locale.FileManagement;
            }
        }

        public static string Share
        {
            get
            {
                return locale.Share;
            }
        }

        public static string Delete
        {
            get
            {
                return locale.Delete;
            }
        }

        public static string DeleteDatalogPrompt
        {
            get
            {
                return locale.DeleteDatalogPrompt;
            }
        }

        public static string Yes
        {
            get
            {
                return locale.Yes;
            }
        }

        public static string No
        {
            get
            {
                return locale.No;
            }
        }

        public static string Upload
        {
            get
            {
                return locale.Upload;
            }
        }

        public static string Local
        {
            get
            {
                return locale.Local;
            }
        }

        public static string Uploaded
        {
            get
            {
                return locale.Uploaded;
            }
        }

        public static string UnlockingFailed
        {
            get
            {
                return locale.UnlockingFailed;
            }
        }

        public static string Unlocking
        {
            get
            {
                return locale.Unlocking;
            }
        }

        public static string DatalogFrom
        {
            get
            {
                return locale.DatalogFrom;
            }
        }

        public static string DatalogSubject
        {
            get
            {
                return locale.DatalogSubject;
            }
        }

        public static string ShareDatalog
        {
            get
            {
                return locale.ShareDatalog;
            }
        }

        public static string Disconnecting
        {
            get
            {
                return locale.Disconnecting;
            }
        }

        public static string ParameterDifferences
        {
            get
            {
                return locale.ParameterDifferences;
            }
        }

        public static string HiddenDifferencesMessage
        {
            get
            {
                return locale.HiddenDifferencesMessage;
            }
        }

        public static string NoHiddenDifferencesMessage
        {
            get
            {
                return locale.NoHiddenDifferencesMessage;
            }
        }

        public static string Login
        {
            get
            {
                return locale.Login;
            }
        }

        public static string Logout
        {
            get
            {
                return locale.Logout;
            }
        }

        public static string LogoutSuccessful
        {
            get
            {
                return locale.LogoutSuccessful;
            }
        }

        public static string BTPassChangeMessage
        {
            get
            {
                return locale.BTPassChangeMessage;
            }
        }

        public static string OK
        {
            get
            {
                return locale.OK;
            }
        }

        public static string LoginSuccess
        {
            get
            {
                return locale.LoginSuccess;
            }
        }

        public static string LoginCanceled
        {
            get
            {
                return locale.LoginCanceled;
            }
        }

        public static string LoginFailed
        {
            get
            {
                return locale.LoginFailed;
            }
        }

        public static string UnauthorizedUser
        {
            get
            {
                return locale.UnauthorizedUser;
            }
        }

        public static string UploadSuccessful
        {
            get
            {
                return locale.UploadSuccessful;
            }
        }

        public static string UploadFailed
        {
            get
            {
                return locale.UploadFailed;
            }
        }

        public static string TordalioLoginMessage
        {
            get
            {
                return locale.TordalioLoginMessage;
            }
        }

        public static string RememberMe
        {
            get
            {
                return locale.RememberMe;
            }
        }

        public static string RememberMeMessage
        {
            get
            {
                return locale.RememberMeMessage;
            }
        }

        public static string Graph
        {
            get
            {
                return locale.Graph;
            }
        }

        public static string ProcessingDatalog
        {
            get
            {
                return locale.ProcessingDatalog;
            }
        }

        public static string DecodingDatalog
        {
            get
            {
                return locale.DecodingDatalog;
            }
        }

        public static string ShowLegend
        {
            get
            {
                return locale.ShowLegend;
            }
        }

        public static string HideLegend
        {
            get
            {
                return locale.HideLegend;
            }
        }

        public static string OperationalBehaviorGraph
        {
            get
            {
                return locale.OperationalBehaviorGraph;
            }
        }

        public static string NoVisibleDataForLegends
        {
            get
            {
                return locale.NoVisibleDataForLegends;
            }
        }

        public static string ProductActivation
        {
            get
            {
                return locale.ProductActivation;
            }
        }

        public static string AddProduct
        {
            get
            {
                return locale.AddProduct;
            }
        }

        public static string ScanCompressor
        {
            get
            {
                return locale.ScanCompressor;
            }
        }

        public static string ScanQRCode
        {
            get
            {
                return locale.ScanQRCode;
            }
        }

        public static string ValidatingQRCode
        {
            get
            {
                return locale.ValidatingQRCode;
            }
        }

        public static string ValidatedQRCode
        {
            get
            {
                return locale.ValidatedQRCode;
            }
        }

        public static string QRValidationFailed
        {
            get
            {
                return locale.QRValidationFailed;
            }
        }

        public static string ScanBarcodeInstead
        {
            get
            {
                return locale.ScanBarcodeInstead;
            }
        }

        public static string DevicesList
        {
            get
            {
                return locale.DevicesList;
            }
        }

        public static string ChangeBluetoothPin
        {
            get
            {
                return locale.ChangeBluetoothPin;
            }
        }

        /// <summary>
        /// The misspelled name is repeated on both sides, here and on `locale`. Renaming it means
        /// changing both, or the build fails at this line.
        /// </summary>
        public static string PinInvalidLenght
        {
            get
            {
                return locale.PinInvalidLenght;
            }
        }

        public static string PinInvalidRange
        {
            get
            {
                return locale.PinInvalidRange;
            }
        }

        public static string PinInvalidInputs
        {
            get
            {
                return locale.PinInvalidInputs;
            }
        }

        public static string PinValidationFailed
        {
            get
            {
                return locale.PinValidationFailed;
            }
        }

        public static string PinChangeSuccessful
        {
            get
            {
                return locale.PinChangeSuccessful;
            }
        }

        public static string OperationError
        {
            get
            {
                return locale.OperationError;
            }
        }

        public static string Confirm
        {
            get
            {
                return locale.Confirm;
            }
        }

        public static string ConfirmDownloadingDatalogCancelation
        {
            get
            {
                return locale.ConfirmDownloadingDatalogCancelation;
            }
        }

        public static string UnlockFeature
        {
            get
            {
                return locale.UnlockFeature;
            }
        }

        public static string UnlockedFeature
        {
            get
            {
                return locale.UnlockedFeature;
            }
        }

        public static string EnterPassword
        {
            get
            {
                return locale.EnterPassword;
            }
        }

        public static string CompressorAlreadyAdded
        {
            get
            {
                return locale.CompressorAlreadyAdded;
            }
        }

        public static string Next
        {
            get
            {
                return locale.Next;
            }
        }

        public static string Skip
        {
            get
            {
                return locale.Skip;
            }
        }

        public static string EnterCompressorName
        {
            get
            {
                return locale.EnterCompressorName;
            }
        }

        public static string InfoCompressorName
        {
            get
            {
                return locale.InfoCompressorName;
            }
        }

        public static string CompressorType
        {
            get
            {
                return locale.CompressorType;
            }
        }

        public static string SerialNumber
        {
            get
            {
                return locale.SerialNumber;
            }
        }

        public static string FieldCannotBeEmpty
        {
            get
            {
                return locale.FieldCannotBeEmpty;
            }
        }

        public static string WrongPassword
        {
            get
            {
                return locale.WrongPassword;
            }
        }

        public static string AlreadyUnlocked
        {
            get
            {
                return locale.AlreadyUnlocked;
            }
        }

        /// <summary>
        /// As with PinInvalidLenght, the spelling is shared with the member on `locale`, so a
        /// rename has to change both sides together.
        /// </summary>
        public static string OperationNotAllowedWhileDowlnoadingInProgress
        {
            get
            {
                return locale.OperationNotAllowedWhileDowlnoadingInProgress;
            }
        }

        public static string PinFormNotCompleted
        {
            get
            {
                return locale.PinFormNotCompleted;
            }
        }

        public static string Unlocked
        {
            get
            {
                return locale.Unlocked;
            }
        }

        public static string AssociatedParameters
        {
            get
            {
                return locale.AssociatedParameters;
            }
        }

        public static string SystemInformation
        {
            get
            {
                return locale.SystemInformation;
            }
        }

        public static string AdditionalInformation
        {
            get
            {
                return locale.AdditionalInformation;
            }
        }

        public static string Location
        {
            get
            {
                return locale.Location;
            }
        }

        public static string SystemName
        {
            get
            {
                return locale.SystemName;
            }
        }

        public static string Refrigerant
        {
            get
            {
                return locale.Refrigerant;
            }
        }

        public static string SystemType
        {
            get
            {
                return locale.SystemType;
            }
        }

        public static string Products
        {
            get
            {
                return locale.Products;
            }
        }

        public static string Authenticate
        {
            get
            {
                return locale.Authenticate;
            }
        }

        public static string CurrentPin
        {
            get
            {
                return locale.CurrentPin;
            }
        }

        public static string NewPin
        {
            get
            {
                return locale.NewPin;
            }
        }

        public static string ConfirmNewPin
        {
            get
            {
                return locale.ConfirmNewPin;
            }
        }

        public static string ConfirmDeleteAllProducts
        {
            get
            {
                return locale.ConfirmDeleteAllProducts;
            }
        }

        public static string UnsupportedDevice
        {
            get
            {
                return locale.UnsupportedDevice;
            }
        }

        public static string EnterCompressorSerialNumber
        {
            get
            {
                return locale.EnterCompressorSerialNumber;
            }
        }

        public static string StartTyping
        {
            get
            {
                return locale.StartTyping;
            }
        }

        public static string CompressorSerialNumber
        {
            get
            {
                return locale.CompressorSerialNumber;
            }
        }

        /// <summary>
        /// C# names are case-sensitive, so IqProductSerialNumber, IQProductScan and ScanIQBarcode
        /// must be typed with exactly the casing shown. Each reads a member with identical casing.
        /// </summary>
        public static string IqProductSerialNumber
        {
            get
            {
                return locale.IqProductSerialNumber;
            }
        }

        public static string RefrigerantCannotBeEmpty
        {
            get
            {
                return locale.RefrigerantCannotBeEmpty;
            }
        }

        public static string DefaultCompressorName
        {
            get
            {
                return locale.DefaultCompressorName;
            }
        }

        public static string DeleteCompressor
        {
            get
            {
                return locale.DeleteCompressor;
            }
        }

        public static string ConfirmDeleteCompressor
        {
            get
            {
                return locale.ConfirmDeleteCompressor;
            }
        }

        public static string PleaseAddCompressors
        {
            get
            {
                return locale.PleaseAddCompressors;
            }
        }

        public static string Activate
        {
            get
            {
                return locale.Activate;
            }
        }

        /// <summary>
        /// SystemDescription and SystemDesription, near the end, are two distinct properties
        /// reading two distinct members of `locale`. Editing the text behind one does not change
        /// the other.
        /// </summary>
        public static string SystemDescription
        {
            get
            {
                return locale.SystemDescription;
            }
        }

        public static string DefaultSystemName
        {
            get
            {
                return locale.DefaultSystemName;
            }
        }

        public static string CompressorScan
        {
            get
            {
                return locale.CompressorScan;
            }
        }

        public static string NoLuckScanning
        {
            get
            {
                return locale.NoLuckScanning;
            }
        }

        public static string IQProductScan
        {
            get
            {
                return locale.IQProductScan;
            }
        }

        public static string PleaseSelect
        {
            get
            {
                return locale.PleaseSelect;
            }
        }

        public static string TypeOfSystem
        {
            get
            {
                return locale.TypeOfSystem;
            }
        }

        public static string RequiredFields
        {
            get
            {
                return locale.RequiredFields;
            }
        }

        public static string DeveloperMode
        {
            get
            {
                return locale.DeveloperMode;
            }
        }

        public static string DeleteNotActivatedCompressor
        {
            get
            {
                return locale.DeleteNotActivatedCompressor;
            }
        }

        public static string ClearActivatedCompressor
        {
            get
            {
                return locale.ClearActivatedCompressor;
            }
        }

        public static string Clear
        {
            get
            {
                return locale.Clear;
            }
        }

        public static string ScanBarcode
        {
            get
            {
                return locale.ScanBarcode;
            }
        }

        public static string EnterSerialNumber
        {
            get
            {
                return locale.EnterSerialNumber;
            }
        }

        public static string SetCompressorType
        {
            get
            {
                return locale.SetCompressorType;
            }
        }

        public static string AddIqProductToCompressor
        {
            get
            {
                return locale.AddIqProductToCompressor;
            }
        }

        /// <summary>
        /// The spelling AddAditionalCompressor is used both here and on `locale`. Callers must
        /// match it exactly.
        /// </summary>
        public static string AddAditionalCompressor
        {
            get
            {
                return locale.AddAditionalCompressor;
            }
        }

        public static string CompressorTypeNotValid
        {
            get
            {
                return locale.CompressorTypeNotValid;
            }
        }

        public static string Later
        {
            get
            {
                return locale.Later;
            }
        }

        public static string LoginRequired
        {
            get
            {
                return locale.LoginRequired;
            }
        }

        public static string ScanBarcodeOnCompressor
        {
            get
            {
                return locale.ScanBarcodeOnCompressor;
            }
        }

        public static string ScanIQBarcode
        {
            get
            {
                return locale.ScanIQBarcode;
            }
        }

        public static string NotValidatedCompressor
        {
            get
            {
                return locale.NotValidatedCompressor;
            }
        }

        public static string CannotFetchProducts
        {
            get
            {
                return locale.CannotFetchProducts;
            }
        }

        public static string ValidateCompressorLater
        {
            get
            {
                return locale.ValidateCompressorLater;
            }
        }

        public static string Status
        {
            get
            {
                return locale.Status;
            }
        }

        public static string InvalidBarcode
        {
            get
            {
                return locale.InvalidBarcode;
            }
        }

        /// <summary>
        /// BarcodeIsInvalid and InvalidBarcode are separate properties with separate sources, so
        /// their texts may differ; choosing one over the other is the caller's decision.
        /// </summary>
        public static string BarcodeIsInvalid
        {
            get
            {
                return locale.BarcodeIsInvalid;
            }
        }

        public static string InvalidSerialNumber
        {
            get
            {
                return locale.InvalidSerialNumber;
            }
        }

        public static string Disconnected
        {
            get
            {
                return locale.Disconnected;
            }
        }

        public static string UnitSystems
        {
            get
            {
                return locale.UnitSystems;
            }
        }

        public static string UnitSystem
        {
            get
            {
                return locale.UnitSystem;
            }
        }

        public static string Imperial
        {
            get
            {
                return locale.Imperial;
            }
        }

        public static string Custom
        {
            get
            {
                return locale.Custom;
            }
        }

        public static string SI
        {
            get
            {
                return locale.SI;
            }
        }

        public static string Temperature
        {
            get
            {
                return locale.Temperature;
            }
        }

        public static string Pressure
        {
            get
            {
                return locale.Pressure;
            }
        }

        public static string PressureRelation
        {
            get
            {
                return locale.PressureRelation;
            }
        }

        public static string Absolute
        {
            get
            {
                return locale.Absolute;
            }
        }

        public static string Gauge
        {
            get
            {
                return locale.Gauge;
            }
        }

        public static string LoginToUploadFile
        {
            get
            {
                return locale.LoginToUploadFile;
            }
        }

        public static string ConnectToDevice
        {
            get
            {
                return locale.ConnectToDevice;
            }
        }

        public static string HistoricalData
        {
            get
            {
                return locale.HistoricalData;
            }
        }

        public static string ShowAlarms
        {
            get
            {
                return locale.ShowAlarms;
            }
        }

        public static string HideAlarms
        {
            get
            {
                return locale.HideAlarms;
            }
        }

        public static string NoVisibleAlarms
        {
            get
            {
                return locale.NoVisibleAlarms;
            }
        }

        public static string ErrorGatheringData
        {
            get
            {
                return locale.ErrorGatheringData;
            }
        }

        public static string ZoomArea
        {
            get
            {
                return locale.ZoomArea;
            }
        }

        public static string From
        {
            get
            {
                return locale.From;
            }
        }

        public static string To
        {
            get
            {
                return locale.To;
            }
        }

        public static string Overview
        {
            get
            {
                return locale.Overview;
            }
        }

        public static string Monitoring
        {
            get
            {
                return locale.Monitoring;
            }
        }

        public static string Configuration
        {
            get
            {
                return locale.Configuration;
            }
        }

        public static string Alarms
        {
            get
            {
                return locale.Alarms;
            }
        }

        public static string NoVisibleDataSeries
        {
            get
            {
                return locale.NoVisibleDataSeries;
            }
        }

        public static string ValueChangeNotAllowed
        {
            get
            {
                return locale.ValueChangeNotAllowed;
            }
        }

        public static string SystemTypeCannotBeEmpty
        {
            get
            {
                return locale.SystemTypeCannotBeEmpty;
            }
        }

        public static string LocationCannotBeEmpty
        {
            get
            {
                return locale.LocationCannotBeEmpty;
            }
        }

        public static string TryingToReconnect
        {
            get
            {
                return locale.TryingToReconnect;
            }
        }

        public static string Reconnecting
        {
            get
            {
                return locale.Reconnecting;
            }
        }

        public static string ReconnectionFailed
        {
            get
            {
                return locale.ReconnectionFailed;
            }
        }

        public static string TimeDeviationTitle
        {
            get
            {
                return locale.TimeDeviationTitle;
            }
        }

        public static string TimeDeviationDescription
        {
            get
            {
                return locale.TimeDeviationDescription;
            }
        }

        public static string Name
        {
            get
            {
                return locale.Name;
            }
        }

        public static string Email
        {
            get
            {
                return locale.Email;
            }
        }

        public static string InvalidEmailAddress
        {
            get
            {
                return locale.InvalidEmailAddress;
            }
        }

        public static string TextUnknownFirmware
        {
            get
            {
                return locale.TextUnknownFirmware;
            }
        }

        public static string Register
        {
            get
            {
                return locale.Register;
            }
        }

        public static string Registered
        {
            get
            {
                return locale.Registered;
            }
        }

        public static string RegistrationSuccessful
        {
            get
            {
                return locale.RegistrationSuccessful;
            }
        }

        public static string ProductRegistrationInfo
        {
            get
            {
                return locale.ProductRegistrationInfo;
            }
        }

        public static string ConnectionInfoNote
        {
            get
            {
                return locale.ConnectionInfoNote;
            }
        }

        public static string CannotConnectToCloud
        {
            get
            {
                return locale.CannotConnectToCloud;
            }
        }

        public static string FixError
        {
            get
            {
                return locale.FixError;
            }
        }

        public static string DeviceReconnected
        {
            get
            {
                return locale.DeviceReconnected;
            }
        }

        public static string OpenInSOLDETIX
        {
            get
            {
                return locale.OpenInSOLDETIX;
            }
        }

        public static string ParametersNotLoaded
        {
            get
            {
                return locale.ParametersNotLoaded;
            }
        }

        /// <summary>
        /// This reads locale.SystemDesription, not locale.SystemDescription, so its text is
        /// whatever is stored under that spelling and is independent of the SystemDescription
        /// property.
        /// </summary>
        public static string SystemDesription
        {
            get
            {
                return locale.SystemDesription;
            }
        }

        /// <summary>
        /// Looks up a text by a key chosen at run time instead of through a compiled property, so a
        /// mistyped key is not caught by the compiler. It goes through this class's own
        /// ResourceManager and Culture properties, so it follows the same culture the setter above
        /// stores.
        /// </summary>
        public static string GetStringWithId(string id)
        {
            // ResourceManager.GetString returns null when no resource with this key exists for the
            // culture or its fallback chain, and throws ArgumentNullException when id is null. Key
            // matching is case-sensitive unless IgnoreCase is set on the manager. If Culture is
            // null, the lookup uses the calling thread's current UI culture.
            return ResourceManager.GetString(id, Culture);
        }
    }
}
