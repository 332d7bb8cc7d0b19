namespace Ixnemex.Best.Zalmefen.LHV5E7E.Properties {
    /// <summary>
    ///   En klasse til fremstilling af stærkt typede ressourcer m.m.
    /// </summary>
    // Klassen er automatisk genereret af klassen StronglyTypedResourceBuilder
    // via et værktøj som f.eks. ResGen eller Visual Studio.
    // Du kan tilføje eller fjerne et medlem ved at redigere ResX-filen og derefter køre ResGen
    // igen med /str, eller du kan genopbygge dit VS-projekt.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returnerer den cachelagrede ResourceManager-instans, som denne klasse bruger.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Ixnemex.Best.Zalmefen.LHV5E7E.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Tilsidesætter CurrentUICulture-egenskaben for den aktuelle tråd for alle
        ///   ressourceopslag, der bruger denne stærkt typede ressourceklasse.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string ActualSettingText {
            get {
                return ResourceManager.GetString("ActualSettingText", resourceCulture);
            }
        }
        
        public static string ALARM_GROUPNAME_FMT_SLAVE {
            get {
                return ResourceManager.GetString("ALARM_GROUPNAME_FMT_SLAVE", resourceCulture);
            }
        }
        
        public static string ALARM_GROUPNAME_MASTER {
            get {
                return ResourceManager.GetString("ALARM_GROUPNAME_MASTER", resourceCulture);
            }
        }
        
        public static string ALARMTYPES_999998 {
            get {
                return ResourceManager.GetString("ALARMTYPES_999998", resourceCulture);
            }
        }
        
        public static string ALARMTYPES_999999 {
            get {
                return ResourceManager.GetString("ALARMTYPES_999999", resourceCulture);
            }
        }
        
        public static string ChoiceProductZalmefen {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefen", resourceCulture);
            }
        }
        
        public static string ChoiceProductZalmefenDescription {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefenDescription", resourceCulture);
            }
        }
        
        public static string ChoiceProductZalmefenLHV5E7EDetails {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefenLHV5E7EDetails", resourceCulture);
            }
        }
        
        public static string ChoiceProductZalmefenLHV6Details {
            get {
                return ResourceManager.GetString("ChoiceProductZalmefenLHV6Details", resourceCulture);
            }
        }
        
        public static string ChoiceProductGroup {
            get {
                return ResourceManager.GetString("ChoiceProductGroup", resourceCulture);
            }
        }
        
        public static string ChoiceTypeProduct {
            get {
                return ResourceManager.GetString("ChoiceTypeProduct", resourceCulture);
            }
        }
        
        public static string CondenserFanSpeed {
            get {
                return ResourceManager.GetString("CondenserFanSpeed", resourceCulture);
            }
        }
        
        public static string ConnectCable {
            get {
                return ResourceManager.GetString("ConnectCable", resourceCulture);
            }
        }
        
        public static string ConnectCableDescription {
            get {
                return ResourceManager.GetString("ConnectCableDescription", resourceCulture);
            }
        }
        
        public static string DefaultSettingText {
            get {
                return ResourceManager.GetString("DefaultSettingText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideBrowseFirmware {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideBrowseFirmware", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideCurrentFirmwareVersion {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideCurrentFirmwareVersion", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideFirmwareImageFilter {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideFirmwareImageFilter", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideFirmwareVersion {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideFirmwareVersion", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideRemovableDriveDefaultText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideRemovableDriveDefaultText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideSelectDriveText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideSelectDriveText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideShowUSBHostImage {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideShowUSBHostImage", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageCopyFirmwareText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageCopyFirmwareText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageEndText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageEndText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageEndTextLHV6 {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageEndTextLHV6", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageEndWarningText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageEndWarningText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageEndWarningTextLHV6 {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageEndWarningTextLHV6", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageFailedText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageFailedText", resourceCulture);
            }
        }
        
        public static string ZalmefenUpdateGuideStageStartText {
            get {
                return ResourceManager.GetString("ZalmefenUpdateGuideStageStartText", resourceCulture);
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
        
        public static string EditProfileTitle {
            get {
                return ResourceManager.GetString("EditProfileTitle", resourceCulture);
            }
        }
        
        public static string EditScheduleTitle {
            get {
                return ResourceManager.GetString("EditScheduleTitle", resourceCulture);
            }
        }
        
        public static string FanModeText {
            get {
                return ResourceManager.GetString("FanModeText", resourceCulture);
            }
        }
        
        public static string FirmwareConfigureApipa {
            get {
                return ResourceManager.GetString("FirmwareConfigureApipa", resourceCulture);
            }
        }
        
        public static string ErrorDeviceInvalid {
            get {
                return ResourceManager.GetString("ErrorDeviceInvalid", resourceCulture);
            }
        }
        
        public static string ErrorDeviceNoAnswer {
            get {
                return ResourceManager.GetString("ErrorDeviceNoAnswer", resourceCulture);
            }
        }
        
        public static string FirmwareDowngradeErrorCaption {
            get {
                return ResourceManager.GetString("FirmwareDowngradeErrorCaption", resourceCulture);
            }
        }
        
        public static string FirmwareDowngradeErrorText {
            get {
                return ResourceManager.GetString("FirmwareDowngradeErrorText", resourceCulture);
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
        
        public static string FirmwarePassword {
            get {
                return ResourceManager.GetString("FirmwarePassword", resourceCulture);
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
        
        public static string FirmwareSelectEthernetDescription {
            get {
                return ResourceManager.GetString("FirmwareSelectEthernetDescription", resourceCulture);
            }
        }
        
        public static string FirmwareSelectUSB {
            get {
                return ResourceManager.GetString("FirmwareSelectUSB", resourceCulture);
            }
        }
        
        public static string FirmwareSelectUSBDescription {
            get {
                return ResourceManager.GetString("FirmwareSelectUSBDescription", resourceCulture);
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
        
        public static string FirmwareUpdateApipa {
            get {
                return ResourceManager.GetString("FirmwareUpdateApipa", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateDone {
            get {
                return ResourceManager.GetString("FirmwareUpdateDone", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateEthernet {
            get {
                return ResourceManager.GetString("FirmwareUpdateEthernet", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateFailed {
            get {
                return ResourceManager.GetString("FirmwareUpdateFailed", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateGuidePartialUpgrade {
            get {
                return ResourceManager.GetString("FirmwareUpdateGuidePartialUpgrade", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateGuidePartialUpgradeWarning {
            get {
                return ResourceManager.GetString("FirmwareUpdateGuidePartialUpgradeWarning", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateLogin {
            get {
                return ResourceManager.GetString("FirmwareUpdateLogin", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateSuccess {
            get {
                return ResourceManager.GetString("FirmwareUpdateSuccess", resourceCulture);
            }
        }
        
        public static string FirmwareUpdateWarning {
            get {
                return ResourceManager.GetString("FirmwareUpdateWarning", resourceCulture);
            }
        }
        
        public static string FirmwareUpgradeWarningLHV6 {
            get {
                return ResourceManager.GetString("FirmwareUpgradeWarningLHV6", resourceCulture);
            }
        }
        
        public static string FirmwareUsername {
            get {
                return ResourceManager.GetString("FirmwareUsername", resourceCulture);
            }
        }
        
        public static string FridayTitle {
            get {
                return ResourceManager.GetString("FridayTitle", resourceCulture);
            }
        }
        
        public static string MondayTitle {
            get {
                return ResourceManager.GetString("MondayTitle", resourceCulture);
            }
        }
        
        public static string NetworkConfiguration {
            get {
                return ResourceManager.GetString("NetworkConfiguration", resourceCulture);
            }
        }
        
        public static string PARAMETER_DEVICERUN {
            get {
                return ResourceManager.GetString("PARAMETER_DEVICERUN", resourceCulture);
            }
        }
        
        public static string ProfileDialogMissingFanMode {
            get {
                return ResourceManager.GetString("ProfileDialogMissingFanMode", resourceCulture);
            }
        }
        
        public static string ProfileDialogNotANumericValue {
            get {
                return ResourceManager.GetString("ProfileDialogNotANumericValue", resourceCulture);
            }
        }
        
        public static string ProfileDialogNotValidRange {
            get {
                return ResourceManager.GetString("ProfileDialogNotValidRange", resourceCulture);
            }
        }
        
        public static string ProfilesTitle {
            get {
                return ResourceManager.GetString("ProfilesTitle", resourceCulture);
            }
        }
        
        public static string ProfileText {
            get {
                return ResourceManager.GetString("ProfileText", resourceCulture);
            }
        }
        
        public static string SaturdayTitle {
            get {
                return ResourceManager.GetString("SaturdayTitle", resourceCulture);
            }
        }
        
        public static string SeftTestReportValueHeader {
            get {
                return ResourceManager.GetString("SeftTestReportValueHeader", resourceCulture);
            }
        }
        
        public static string SelfTestAnswer {
            get {
                return ResourceManager.GetString("SelfTestAnswer", resourceCulture);
            }
        }
        
        public static string SelfTestCancel {
            get {
                return ResourceManager.GetString("SelfTestCancel", resourceCulture);
            }
        }
        
        public static string SelfTestFileName {
            get {
                return ResourceManager.GetString("SelfTestFileName", resourceCulture);
            }
        }
        
        public static string SelfTestLastPerformed {
            get {
                return ResourceManager.GetString("SelfTestLastPerformed", resourceCulture);
            }
        }
        
        public static string SelfTestNumberLabel {
            get {
                return ResourceManager.GetString("SelfTestNumberLabel", resourceCulture);
            }
        }
        
        public static string SelfTestNumberLabelPct {
            get {
                return ResourceManager.GetString("SelfTestNumberLabelPct", resourceCulture);
            }
        }
        
        public static string SelfTestPrint {
            get {
                return ResourceManager.GetString("SelfTestPrint", resourceCulture);
            }
        }
        
        public static string SelfTestQuestion {
            get {
                return ResourceManager.GetString("SelfTestQuestion", resourceCulture);
            }
        }
        
        public static string SelfTestReportParameterHeader {
            get {
                return ResourceManager.GetString("SelfTestReportParameterHeader", resourceCulture);
            }
        }
        
        public static string SelfTestReportTitleFormatString {
            get {
                return ResourceManager.GetString("SelfTestReportTitleFormatString", resourceCulture);
            }
        }
        
        public static string SelfTestRunning {
            get {
                return ResourceManager.GetString("SelfTestRunning", resourceCulture);
            }
        }
        
        public static string SelfTestSaveFilterCSV {
            get {
                return ResourceManager.GetString("SelfTestSaveFilterCSV", resourceCulture);
            }
        }
        
        public static string SelfTestSaveFilterPDF {
            get {
                return ResourceManager.GetString("SelfTestSaveFilterPDF", resourceCulture);
            }
        }
        
        public static string SelfTestSaveTitle {
            get {
                return ResourceManager.GetString("SelfTestSaveTitle", resourceCulture);
            }
        }
        
        public static string SelfTestStart {
            get {
                return ResourceManager.GetString("SelfTestStart", resourceCulture);
            }
        }
        
        public static string SelfTestStartFromDisplay {
            get {
                return ResourceManager.GetString("SelfTestStartFromDisplay", resourceCulture);
            }
        }
        
        public static string SelfTestStepName {
            get {
                return ResourceManager.GetString("SelfTestStepName", resourceCulture);
            }
        }
        
        public static string SelfTestStepNr {
            get {
                return ResourceManager.GetString("SelfTestStepNr", resourceCulture);
            }
        }
        
        public static string SelfTestStepResult {
            get {
                return ResourceManager.GetString("SelfTestStepResult", resourceCulture);
            }
        }
        
        public static string SelfTestStopUnit {
            get {
                return ResourceManager.GetString("SelfTestStopUnit", resourceCulture);
            }
        }
        
        public static string SelfTestSubmit {
            get {
                return ResourceManager.GetString("SelfTestSubmit", resourceCulture);
            }
        }
        
        public static string SelfTestTestRunning {
            get {
                return ResourceManager.GetString("SelfTestTestRunning", resourceCulture);
            }
        }
        
        public static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        public static string SundayTitle {
            get {
                return ResourceManager.GetString("SundayTitle", resourceCulture);
            }
        }
        
        public static string SysdwgAmbientTemp {
            get {
                return ResourceManager.GetString("SysdwgAmbientTemp", resourceCulture);
            }
        }
        
        public static string SysdwgCondensingTemp {
            get {
                return ResourceManager.GetString("SysdwgCondensingTemp", resourceCulture);
            }
        }
        
        public static string SysdwgDischargeGasTemp {
            get {
                return ResourceManager.GetString("SysdwgDischargeGasTemp", resourceCulture);
            }
        }
        
        public static string SysdwgEvapoTemp {
            get {
                return ResourceManager.GetString("SysdwgEvapoTemp", resourceCulture);
            }
        }
        
        public static string SysdwgFan1Speed {
            get {
                return ResourceManager.GetString("SysdwgFan1Speed", resourceCulture);
            }
        }
        
        public static string SysdwgFan2Speed {
            get {
                return ResourceManager.GetString("SysdwgFan2Speed", resourceCulture);
            }
        }
        
        public static string SysdwgFanSpeed {
            get {
                return ResourceManager.GetString("SysdwgFanSpeed", resourceCulture);
            }
        }
        
        public static string SysdwgFrequency {
            get {
                return ResourceManager.GetString("SysdwgFrequency", resourceCulture);
            }
        }
        
        public static string SysdwgNameMaster {
            get {
                return ResourceManager.GetString("SysdwgNameMaster", resourceCulture);
            }
        }
        
        public static string SysdwgNameSlave1 {
            get {
                return ResourceManager.GetString("SysdwgNameSlave1", resourceCulture);
            }
        }
        
        public static string SysdwgNameSlave2 {
            get {
                return ResourceManager.GetString("SysdwgNameSlave2", resourceCulture);
            }
        }
        
        public static string SysdwgNameSlave3 {
            get {
                return ResourceManager.GetString("SysdwgNameSlave3", resourceCulture);
            }
        }
        
        public static string SysdwgSlaveCapacity {
            get {
                return ResourceManager.GetString("SysdwgSlaveCapacity", resourceCulture);
            }
        }
        
        public static string SysdwgSlaveConnLost {
            get {
                return ResourceManager.GetString("SysdwgSlaveConnLost", resourceCulture);
            }
        }
        
        public static string SysdwgSolenoidValve {
            get {
                return ResourceManager.GetString("SysdwgSolenoidValve", resourceCulture);
            }
        }
        
        public static string SysdwgSuctionPressure {
            get {
                return ResourceManager.GetString("SysdwgSuctionPressure", resourceCulture);
            }
        }
        
        public static string SysdwgSuctionTemp {
            get {
                return ResourceManager.GetString("SysdwgSuctionTemp", resourceCulture);
            }
        }
        
        public static string TemperatureText {
            get {
                return ResourceManager.GetString("TemperatureText", resourceCulture);
            }
        }
        
        public static string TextErrorConnectionAccessDenied {
            get {
                return ResourceManager.GetString("TextErrorConnectionAccessDenied", resourceCulture);
            }
        }
        
        public static string TextErrorConnectionNoPortsFound {
            get {
                return ResourceManager.GetString("TextErrorConnectionNoPortsFound", resourceCulture);
            }
        }
        
        public static string TextFirmwareUpdateRequiresStop {
            get {
                return ResourceManager.GetString("TextFirmwareUpdateRequiresStop", resourceCulture);
            }
        }
        
        public static string TextNoTestResults {
            get {
                return ResourceManager.GetString("TextNoTestResults", resourceCulture);
            }
        }
        
        public static string TextWhatsNewString {
            get {
                return ResourceManager.GetString("TextWhatsNewString", resourceCulture);
            }
        }
        
        public static string ThursdayTitle {
            get {
                return ResourceManager.GetString("ThursdayTitle", resourceCulture);
            }
        }
        
        public static string TitleSelfTestDialog {
            get {
                return ResourceManager.GetString("TitleSelfTestDialog", resourceCulture);
            }
        }
        
        public static string TuesdayTitle {
            get {
                return ResourceManager.GetString("TuesdayTitle", resourceCulture);
            }
        }
        
        public static string TXT_DONT_CHANGE_WHEN_ON {
            get {
                return ResourceManager.GetString("TXT_DONT_CHANGE_WHEN_ON", resourceCulture);
            }
        }
        
        public static string TXT_HINT_MODELCODE_FC {
            get {
                return ResourceManager.GetString("TXT_HINT_MODELCODE_FC", resourceCulture);
            }
        }
        
        public static string TXT_NEW_REFRIGERANTS_NEW_FIRMWARE {
            get {
                return ResourceManager.GetString("TXT_NEW_REFRIGERANTS_NEW_FIRMWARE", resourceCulture);
            }
        }
        
        public static string UserSettingText {
            get {
                return ResourceManager.GetString("UserSettingText", resourceCulture);
            }
        }
        
        public static string WednesdayTitle {
            get {
                return ResourceManager.GetString("WednesdayTitle", resourceCulture);
            }
        }
        
        public static string WeekProgramEditMonToFri {
            get {
                return ResourceManager.GetString("WeekProgramEditMonToFri", resourceCulture);
            }
        }
        
        public static string WeekProgramEditSatSun {
            get {
                return ResourceManager.GetString("WeekProgramEditSatSun", resourceCulture);
            }
        }
        
        public static string WeekProgramSetupTitle {
            get {
                return ResourceManager.GetString("WeekProgramSetupTitle", resourceCulture);
            }
        }
        
        public static string WeekProgramTitle {
            get {
                return ResourceManager.GetString("WeekProgramTitle", resourceCulture);
            }
        }
        
        public static string CustomFirmwareVersion {
            get {
                return ResourceManager.GetString("CustomFirmwareVersion", resourceCulture);
            }
        }
        
        public static string SeftTestReportPdfFileExtension {
            get {
                return ResourceManager.GetString("SeftTestReportPdfFileExtension", resourceCulture);
            }
        }
        
        public static string SeftTestReportCsvFileExtension {
            get {
                return ResourceManager.GetString("SeftTestReportCsvFileExtension", resourceCulture);
            }
        }
        
        public static string TwoStringFormat {
            get {
                return ResourceManager.GetString("TwoStringFormat", resourceCulture);
            }
        }
        
        public static string SetupCodeGroupNameForCO {
            get {
                return ResourceManager.GetString("SetupCodeGroupNameForCO", resourceCulture);
            }
        }
        
        public static string ParameterNameMetalFreqGround {
            get {
                return ResourceManager.GetString("ParameterNameMetalFreqGround", resourceCulture);
            }
        }
        
        public static string ParameterNameNeckFreqGround {
            get {
                return ResourceManager.GetString("ParameterNameNeckFreqGround", resourceCulture);
            }
        }
        
        public static string ParameterNameArmFreqGround {
            get {
                return ResourceManager.GetString("ParameterNameArmFreqGround", resourceCulture);
            }
        }
        
        public static string ParameterNameChestFreqGround {
            get {
                return ResourceManager.GetString("ParameterNameChestFreqGround", resourceCulture);
            }
        }
        
        public static string ParameterNameMetalFreqIron {
            get {
                return ResourceManager.GetString("ParameterNameMetalFreqIron", resourceCulture);
            }
        }
        
        public static string ParameterNameArmFreqIron {
            get {
                return ResourceManager.GetString("ParameterNameArmFreqIron", resourceCulture);
            }
        }
        
        public static string ParameterNameNeckFreqIron {
            get {
                return ResourceManager.GetString("ParameterNameNeckFreqIron", resourceCulture);
            }
        }
    }
}
