namespace Ixnemex.Best.Zalmefen.LHV6.Properties {
    /// <summary>
    ///   The string resources of this extension (Resources.resx beside it).
    /// </summary>
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Ixnemex.Best.Zalmefen.LHV6.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string ButtonConnectString {
            get {
                return ResourceManager.GetString("ButtonConnectString", resourceCulture);
            }
        }

        public static string ButtonFinishString {
            get {
                return ResourceManager.GetString("ButtonFinishString", resourceCulture);
            }
        }

        public static string ButtonNextString {
            get {
                return ResourceManager.GetString("ButtonNextString", resourceCulture);
            }
        }

        public static string ChoiceProductGroup {
            get {
                return ResourceManager.GetString("ChoiceProductGroup", resourceCulture);
            }
        }

        public static string ChoiceProductZalmefen {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefen", resourceCulture);
            }
        }

        public static string ChoiceProductZalmefenLHV6Details {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefenLHV6Details", resourceCulture);
            }
        }

        public static string ChoiceTypeProduct {
            get {
                return ResourceManager.GetString("ChoiceTypeProduct", resourceCulture);
            }
        }

        public static string ExitBootMode {
            get {
                return ResourceManager.GetString("ExitBootMode", resourceCulture);
            }
        }

        public static string FirmwareConfigureApipa {
            get {
                return ResourceManager.GetString("FirmwareConfigureApipa", resourceCulture);
            }
        }

        public static string FirmwareDowngradeWarningCaption {
            get {
                return ResourceManager.GetString("FirmwareDowngradeWarningCaption", resourceCulture);
            }
        }

        public static string FirmwareDowngradeWarningText {
            get {
                return ResourceManager.GetString("FirmwareDowngradeWarningText", resourceCulture);
            }
        }

        public static string FirmwarePleaseCheckCables {
            get {
                return ResourceManager.GetString("FirmwarePleaseCheckCables", resourceCulture);
            }
        }

        public static string FirmwarePleaseCheckUsernameAndPassword {
            get {
                return ResourceManager.GetString("FirmwarePleaseCheckUsernameAndPassword", resourceCulture);
            }
        }

        public static string FirmwareSelectEthernet {
            get {
                return ResourceManager.GetString("FirmwareSelectEthernet", resourceCulture);
            }
        }

        public static string FirmwareTransferDone {
            get {
                return ResourceManager.GetString("FirmwareTransferDone", resourceCulture);
            }
        }

        public static string FirmwareTransferFailed {
            get {
                return ResourceManager.GetString("FirmwareTransferFailed", resourceCulture);
            }
        }

        public static string FirmwareTransferfirmware {
            get {
                return ResourceManager.GetString("FirmwareTransferfirmware", resourceCulture);
            }
        }

        public static string FirmwareUnableToConnect {
            get {
                return ResourceManager.GetString("FirmwareUnableToConnect", resourceCulture);
            }
        }

        public static string FirmwareUpdateDone {
            get {
                return ResourceManager.GetString("FirmwareUpdateDone", resourceCulture);
            }
        }

        public static string FirmwareUpdateFailed {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailed", resourceCulture);
            }
        }

        public static string TextFirmwareUpgradeFail {
            get {
                return ResourceManager.GetString("TextFirmwareUpgradeFail", resourceCulture);
            }
        }

        public static string TextFirmwareUpgradeOk {
            get {
                return ResourceManager.GetString("TextFirmwareUpgradeOk", resourceCulture);
            }
        }

        public static string TextSendingDeviceBootloaderCommand {
            get {
                return ResourceManager.GetString("TextSendingDeviceBootloaderCommand", resourceCulture);
            }
        }

        public static string TextTransferringFirmwareFile {
            get {
                return ResourceManager.GetString("TextTransferringFirmwareFile", resourceCulture);
            }
        }

        public static string ZalmefenUpdateGuideFirmwareImageFilter {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideFirmwareImageFilter", resourceCulture);
            }
        }

        public static string ZalmefenUpdateGuideRemovableDriveDefaultText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideRemovableDriveDefaultText", resourceCulture);
            }
        }

        public static string ZalmefenUpdateGuideRemovableDriveFormatText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideRemovableDriveFormatText", resourceCulture);
            }
        }

        public static string ZalmefenUpdateGuideWrongFirmware {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideWrongFirmware", resourceCulture);
            }
        }

        public static string ZalmefenUpdateGuideWrongFirmwareWarning {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideWrongFirmwareWarning", resourceCulture);
            }
        }
    }
}
