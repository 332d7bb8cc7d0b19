// Resource ids of the app's own resources (Resources/res), made by aapt through Resources/make_ids.py.
// The library ids stay in the designer files with their values.
#pragma warning disable 1591

namespace teldetor.Droid
{
    public partial class Resource
    {
        public partial class Animation
        {
            // aapt resource value: 0x7f200000
            public const int anim_slide_in_end = 2132803584;

            // aapt resource value: 0x7f200001
            public const int anim_slide_out_start = 2132803585;

            // aapt resource value: 0x7f200002
            public const int enter_side_from_right = 2132803586;

            // aapt resource value: 0x7f200003
            public const int enter_side_out_left = 2132803587;

            // aapt resource value: 0x7f200004
            public const int pinshake = 2132803588;

            // aapt resource value: 0x7f200005
            public const int slide_in = 2132803589;

            // aapt resource value: 0x7f200006
            public const int slide_in_left = 2132803590;

            // aapt resource value: 0x7f200007
            public const int slide_out = 2132803591;

            // aapt resource value: 0x7f200008
            public const int slide_out_left = 2132803592;

            // aapt resource value: 0x7f200009
            public const int wizard_push_left_in = 2132803593;

            // aapt resource value: 0x7f20000a
            public const int wizard_push_left_out = 2132803594;

            // aapt resource value: 0x7f20000b
            public const int wizard_push_right_in = 2132803595;

            // aapt resource value: 0x7f20000c
            public const int wizard_push_right_out = 2132803596;
        }

        public partial class Boolean
        {
            // aapt resource value: 0x7f210000
            public const int IS_TABLET = 2132869120;

            // aapt resource value: 0x7f210001
            public const int is_tablet = 2132869121;
        }

        public partial class Color
        {
            // aapt resource value: 0x7f220000
            public const int colorCritical = 2132934656;

            // aapt resource value: 0x7f220001
            public const int colorMinor = 2132934657;

            // aapt resource value: 0x7f220002
            public const int colorNormal = 2132934658;

            // aapt resource value: 0x7f220003
            public const int colorPrimaryDark = 2132934659;

            // aapt resource value: 0x7f220004
            public const int colorSerious = 2132934660;

            // aapt resource value: 0x7f220005
            public const int itemBackgroundColor = 2132934661;

            // aapt resource value: 0x7f220006
            public const int itemBackgroundDisabled = 2132934662;

            // aapt resource value: 0x7f220007
            public const int itemHighlightColor = 2132934663;

            // aapt resource value: 0x7f220008
            public const int itemSeparatorColor = 2132934664;

            // aapt resource value: 0x7f220009
            public const int itemTextColor = 2132934665;

            // aapt resource value: 0x7f22000a
            public const int itemTextDisabled = 2132934666;

            // aapt resource value: 0x7f22000b
            public const int m_primary = 2132934667;

            // aapt resource value: 0x7f22000c
            public const int scanner_background_color = 2132934668;

            // aapt resource value: 0x7f22000d
            public const int transparent = 2132934669;

            // aapt resource value: 0x7f22000e
            public const int white = 2132934670;
        }

        public partial class Drawable
        {
            // aapt resource value: 0x7f230000
            public const int addWhite = 2133000192;

            // aapt resource value: 0x7f230001
            public const int arrow = 2133000193;

            // aapt resource value: 0x7f230002
            public const int arrow_collapsed = 2133000194;

            // aapt resource value: 0x7f230003
            public const int black_placeholder = 2133000195;

            // aapt resource value: 0x7f230004
            public const int briefcaseWhite = 2133000196;

            // aapt resource value: 0x7f230005
            public const int cc_gradient_axisbackground = 2133000197;

            // aapt resource value: 0x7f230006
            public const int cycle = 2133000198;

            // aapt resource value: 0x7f230007
            public const int cycle_alert = 2133000199;

            // aapt resource value: 0x7f230008
            public const int dashed_trace = 2133000200;

            // aapt resource value: 0x7f230009
            public const int delete = 2133000201;

            // aapt resource value: 0x7f23000a
            public const int dotted_line_square_transparent = 2133000202;

            // aapt resource value: 0x7f23000b
            public const int drawer_shadow = 2133000203;

            // aapt resource value: 0x7f23000c
            public const int error = 2133000204;

            // aapt resource value: 0x7f23000d
            public const int eye_off = 2133000205;

            // aapt resource value: 0x7f23000e
            public const int eye_on = 2133000206;

            // aapt resource value: 0x7f23000f
            public const int flashlight_off = 2133000207;

            // aapt resource value: 0x7f230010
            public const int flashlight_on = 2133000208;

            // aapt resource value: 0x7f230011
            public const int graph = 2133000209;

            // aapt resource value: 0x7f230012
            public const int hamburger_icon = 2133000210;

            // aapt resource value: 0x7f230013
            public const int ic_action_feedback_white = 2133000211;

            // aapt resource value: 0x7f230014
            public const int ic_arrow_back_black_24dp = 2133000212;

            // aapt resource value: 0x7f230015
            public const int ic_flash_off_white = 2133000213;

            // aapt resource value: 0x7f230016
            public const int ic_flash_on_white = 2133000214;

            // aapt resource value: 0x7f230017
            public const int ic_help_white = 2133000215;

            // aapt resource value: 0x7f230018
            public const int ic_ic_account = 2133000216;

            // aapt resource value: 0x7f230019
            public const int ic_more = 2133000217;

            // aapt resource value: 0x7f23001a
            public const int ic_padlock = 2133000218;

            // aapt resource value: 0x7f23001b
            public const int ic_padlock_red = 2133000219;

            // aapt resource value: 0x7f23001c
            public const int ic_recyclerview_divider = 2133000220;

            // aapt resource value: 0x7f23001d
            public const int ic_refresh_material_24px = 2133000221;

            // aapt resource value: 0x7f23001e
            public const int ic_ruler = 2133000222;

            // aapt resource value: 0x7f23001f
            public const int ic_up_arrow = 2133000223;

            // aapt resource value: 0x7f230020
            public const int icon_check = 2133000224;

            // aapt resource value: 0x7f230021
            public const int icon_menu = 2133000225;

            // aapt resource value: 0x7f230022
            public const int marked_dotted_trace = 2133000226;

            // aapt resource value: 0x7f230023
            public const int marked_trace = 2133000227;

            // aapt resource value: 0x7f230024
            public const int minus = 2133000228;

            // aapt resource value: 0x7f230025
            public const int ok = 2133000229;

            // aapt resource value: 0x7f230026
            public const int plus = 2133000230;

            // aapt resource value: 0x7f230027
            public const int point_fill = 2133000231;

            // aapt resource value: 0x7f230028
            public const int round_chevron_left_24px = 2133000232;

            // aapt resource value: 0x7f230029
            public const int round_error_24px = 2133000233;

            // aapt resource value: 0x7f23002a
            public const int round_verticalalignmentbottom_24px = 2133000234;

            // aapt resource value: 0x7f23002b
            public const int squared_trace = 2133000235;

            // aapt resource value: 0x7f23002c
            public const int surplus_drop_down_caret = 2133000236;

            // aapt resource value: 0x7f23002d
            public const int surplus_drop_down_caret_up = 2133000237;

            // aapt resource value: 0x7f23002e
            public const int triangle_fill = 2133000238;

            // aapt resource value: 0x7f23002f
            public const int upgrade = 2133000239;

            // aapt resource value: 0x7f230030
            public const int upload = 2133000240;

            // aapt resource value: 0x7f230031
            public const int wizard_step_selected = 2133000241;

            // aapt resource value: 0x7f230032
            public const int wizard_step_unselected = 2133000242;
        }

        public partial class Id
        {
            // aapt resource value: 0x7f240000
            public const int AlertDialog_SingleItem = 2133065728;

            // aapt resource value: 0x7f240001
            public const int AppMenuAlarm = 2133065729;

            // aapt resource value: 0x7f240002
            public const int AppMenuConfig = 2133065730;

            // aapt resource value: 0x7f240003
            public const int AppMenuMonitoring = 2133065731;

            // aapt resource value: 0x7f240004
            public const int AppMenuOverview = 2133065732;

            // aapt resource value: 0x7f240005
            public const int CompressorNameFragment_CvAddIqModule = 2133065733;

            // aapt resource value: 0x7f240006
            public const int CompressorNameFragment_EtCompressorName = 2133065734;

            // aapt resource value: 0x7f240007
            public const int CompressorNameFragment_IqProductsView = 2133065735;

            // aapt resource value: 0x7f240008
            public const int CompressorNameFragment_TvAddIq = 2133065736;

            // aapt resource value: 0x7f240009
            public const int CompressorNameFragment_TvDetails = 2133065737;

            // aapt resource value: 0x7f24000a
            public const int CompressorNameFragment_TvLabel = 2133065738;

            // aapt resource value: 0x7f24000b
            public const int CompressorNameFragment_TvOrderNumber = 2133065739;

            // aapt resource value: 0x7f24000d
            public const int DatePicker = 2133065741;

            // aapt resource value: 0x7f24000e
            public const int DetailFragment = 2133065742;

            // aapt resource value: 0x7f24000f
            public const int DeviceMenuNavigationView = 2133065743;

            // aapt resource value: 0x7f240010
            public const int FragmentStep_CvFlashlight = 2133065744;

            // aapt resource value: 0x7f240012
            public const int IVBetaBadge = 2133065746;

            // aapt resource value: 0x7f240013
            public const int IVImage = 2133065747;

            // aapt resource value: 0x7f240014
            public const int IqProductScannerFragment_BtnEnterSerial = 2133065748;

            // aapt resource value: 0x7f240015
            public const int IqProductScannerFragment_IvBackground = 2133065749;

            // aapt resource value: 0x7f240016
            public const int IqProductScannerFragment_RlScanner = 2133065750;

            // aapt resource value: 0x7f240017
            public const int IqProductScannerFragment_TvDetails = 2133065751;

            // aapt resource value: 0x7f240018
            public const int IqProductScannerFragment_TvLabel = 2133065752;

            // aapt resource value: 0x7f240019
            public const int IqProductScannerFragment_TvOrderNumber = 2133065753;

            // aapt resource value: 0x7f24001a
            public const int IqProductScannerFragment_tvHelpText = 2133065754;

            // aapt resource value: 0x7f24001b
            public const int LeftLegend = 2133065755;

            // aapt resource value: 0x7f24001c
            public const int LeftLegendCardView = 2133065756;

            // aapt resource value: 0x7f24001d
            public const int LeftLegendScrollView = 2133065757;

            // aapt resource value: 0x7f24001e
            public const int LlLocalLine = 2133065758;

            // aapt resource value: 0x7f24001f
            public const int LlNotConnected = 2133065759;

            // aapt resource value: 0x7f240020
            public const int LlTransferProgress = 2133065760;

            // aapt resource value: 0x7f240021
            public const int LlUploadedLine = 2133065761;

            // aapt resource value: 0x7f240022
            public const int LocalTab = 2133065762;

            // aapt resource value: 0x7f240023
            public const int MainFragment = 2133065763;

            // aapt resource value: 0x7f240024
            public const int MarkdownView = 2133065764;

            // aapt resource value: 0x7f240025
            public const int PbTransferIndicator = 2133065765;

            // aapt resource value: 0x7f240026
            public const int PinInput = 2133065766;

            // aapt resource value: 0x7f240027
            public const int PinNum0 = 2133065767;

            // aapt resource value: 0x7f240028
            public const int PinNum1 = 2133065768;

            // aapt resource value: 0x7f240029
            public const int PinNum2 = 2133065769;

            // aapt resource value: 0x7f24002a
            public const int PinNum3 = 2133065770;

            // aapt resource value: 0x7f24002b
            public const int RLTitleImageItem = 2133065771;

            // aapt resource value: 0x7f24002c
            public const int RightLegend = 2133065772;

            // aapt resource value: 0x7f24002d
            public const int RightLegendCardView = 2133065773;

            // aapt resource value: 0x7f24002e
            public const int RightLegendScrollView = 2133065774;

            // aapt resource value: 0x7f24002f
            public const int RootLayout = 2133065775;

            // aapt resource value: 0x7f240030
            public const int RvDashboardDrawer = 2133065776;

            // aapt resource value: 0x7f240031
            public const int SingleChoiceDialog_Cancel = 2133065777;

            // aapt resource value: 0x7f240032
            public const int SingleChoiceDialog_Error = 2133065778;

            // aapt resource value: 0x7f240033
            public const int SingleChoiceDialog_HelpText = 2133065779;

            // aapt resource value: 0x7f240034
            public const int SingleChoiceDialog_LvChoices = 2133065780;

            // aapt resource value: 0x7f240035
            public const int SingleChoiceDialog_Submit = 2133065781;

            // aapt resource value: 0x7f240036
            public const int SingleChoiceDialog_Title = 2133065782;

            // aapt resource value: 0x7f240037
            public const int TVTitle = 2133065783;

            // aapt resource value: 0x7f240038
            public const int TimePickerDialog_Cancel = 2133065784;

            // aapt resource value: 0x7f240039
            public const int TimePickerDialog_Error = 2133065785;

            // aapt resource value: 0x7f24003a
            public const int TimePickerDialog_HelpText = 2133065786;

            // aapt resource value: 0x7f24003b
            public const int TimePickerDialog_Submit = 2133065787;

            // aapt resource value: 0x7f24003c
            public const int ToastMessage_CvHolder = 2133065788;

            // aapt resource value: 0x7f24003d
            public const int ToastMessage_IvIcon = 2133065789;

            // aapt resource value: 0x7f24003e
            public const int ToastMessage_LlRoot = 2133065790;

            // aapt resource value: 0x7f24003f
            public const int ToastMessage_TvMessage = 2133065791;

            // aapt resource value: 0x7f240040
            public const int TrendGraph = 2133065792;

            // aapt resource value: 0x7f240041
            public const int TvAlarmsBadge = 2133065793;

            // aapt resource value: 0x7f240042
            public const int TvLocal = 2133065794;

            // aapt resource value: 0x7f240043
            public const int TvNotConnected = 2133065795;

            // aapt resource value: 0x7f240044
            public const int TvReconnectingTimer = 2133065796;

            // aapt resource value: 0x7f240045
            public const int TvUploaded = 2133065797;

            // aapt resource value: 0x7f240046
            public const int UploadedTab = 2133065798;

            // aapt resource value: 0x7f240047
            public const int WizardAppCompatActivity_BtnLeft = 2133065799;

            // aapt resource value: 0x7f240048
            public const int WizardAppCompatActivity_BtnRight = 2133065800;

            // aapt resource value: 0x7f240049
            public const int WizardAppCompatActivity_FlWizardHolder = 2133065801;

            // aapt resource value: 0x7f24004a
            public const int WizardAppCompatActivity_LlNavigationDots = 2133065802;

            // aapt resource value: 0x7f24004b
            public const int WizardAppCompatActivity_Progress = 2133065803;

            // aapt resource value: 0x7f24004c
            public const int WizardAppCompatActivity_RlNavigationBar = 2133065804;

            // aapt resource value: 0x7f24004d
            public const int WizardFragments_IvFlashlight = 2133065805;

            // aapt resource value: 0x7f24004e
            public const int acTvRefrigerant = 2133065806;

            // aapt resource value: 0x7f24004f
            public const int action_refresh_alarms = 2133065807;

            // aapt resource value: 0x7f240050
            public const int action_send_feedback = 2133065808;

            // aapt resource value: 0x7f240051
            public const int activityToolbar = 2133065809;

            // aapt resource value: 0x7f240053
            public const int bLogin = 2133065811;

            // aapt resource value: 0x7f240055
            public const int btnCancelPinDialog = 2133065813;

            // aapt resource value: 0x7f240056
            public const int btnDeviceConnectedCancelDatalog = 2133065814;

            // aapt resource value: 0x7f240057
            public const int btnDeviceReconnectingCancel = 2133065815;

            // aapt resource value: 0x7f240058
            public const int btnEnterSerialNumber = 2133065816;

            // aapt resource value: 0x7f240059
            public const int btnError = 2133065817;

            // aapt resource value: 0x7f24005a
            public const int btnGrantPermissions = 2133065818;

            // aapt resource value: 0x7f24005b
            public const int btnHelpText = 2133065819;

            // aapt resource value: 0x7f24005c
            public const int btnOpenBluetoothSettings = 2133065820;

            // aapt resource value: 0x7f24005d
            public const int btnScanAgain = 2133065821;

            // aapt resource value: 0x7f24005e
            public const int btnScanBarcode = 2133065822;

            // aapt resource value: 0x7f240060
            public const int btn_enter_sn = 2133065824;

            // aapt resource value: 0x7f240061
            public const int btn_negative_action = 2133065825;

            // aapt resource value: 0x7f240062
            public const int btn_ok = 2133065826;

            // aapt resource value: 0x7f240063
            public const int btn_positive_action = 2133065827;

            // aapt resource value: 0x7f240064
            public const int btn_scan_barcode = 2133065828;

            // aapt resource value: 0x7f240065
            public const int btnchangepinbluetooth = 2133065829;

            // aapt resource value: 0x7f240066
            public const int cancelBtn = 2133065830;

            // aapt resource value: 0x7f240067
            public const int card_flashlight = 2133065831;

            // aapt resource value: 0x7f240068
            public const int cdialog_btnError = 2133065832;

            // aapt resource value: 0x7f240069
            public const int cdialog_btnHelpText = 2133065833;

            // aapt resource value: 0x7f24006a
            public const int changebluetoothPin = 2133065834;

            // aapt resource value: 0x7f24006b
            public const int confirm_new_pin = 2133065835;

            // aapt resource value: 0x7f24006d
            public const int content_ll = 2133065837;

            // aapt resource value: 0x7f24006e
            public const int current_pin = 2133065838;

            // aapt resource value: 0x7f24006f
            public const int cvAddCompressorss = 2133065839;

            // aapt resource value: 0x7f240070
            public const int cvAddProduct = 2133065840;

            // aapt resource value: 0x7f240071
            public const int cvDeviceConnectedButton = 2133065841;

            // aapt resource value: 0x7f240072
            public const int cvDeviceConnectedDetailsButton = 2133065842;

            // aapt resource value: 0x7f240073
            public const int cvDeviceConnectedItem = 2133065843;

            // aapt resource value: 0x7f240074
            public const int cvDeviceConnectingButton = 2133065844;

            // aapt resource value: 0x7f240075
            public const int cvDeviceConnectingItem = 2133065845;

            // aapt resource value: 0x7f240076
            public const int cvDeviceDisconnectedButton = 2133065846;

            // aapt resource value: 0x7f240077
            public const int cvDeviceDisconnectedItem = 2133065847;

            // aapt resource value: 0x7f240078
            public const int cvDeviceReconnectingButton = 2133065848;

            // aapt resource value: 0x7f240079
            public const int cvDeviceReconnectingItem = 2133065849;

            // aapt resource value: 0x7f24007a
            public const int cvFlashlight = 2133065850;

            // aapt resource value: 0x7f24007b
            public const int cvUnlockFeatureButton = 2133065851;

            // aapt resource value: 0x7f24007c
            public const int cv_product_item = 2133065852;

            // aapt resource value: 0x7f24007d
            public const int dashboardRecyclerView = 2133065853;

            // aapt resource value: 0x7f24007e
            public const int deleteDatalogItem = 2133065854;

            // aapt resource value: 0x7f24007f
            public const int deviceDetails_MenuItem_options = 2133065855;

            // aapt resource value: 0x7f240080
            public const int deviceDetails_Options_Root = 2133065856;

            // aapt resource value: 0x7f240081
            public const int devicesContentFrame = 2133065857;

            // aapt resource value: 0x7f240082
            public const int dialog_timepicker_chooser = 2133065858;

            // aapt resource value: 0x7f240083
            public const int downloadDatalog = 2133065859;

            // aapt resource value: 0x7f240084
            public const int drawerLayout = 2133065860;

            // aapt resource value: 0x7f240085
            public const int etEnterPassword = 2133065861;

            // aapt resource value: 0x7f240086
            public const int etFeedbackEmail = 2133065862;

            // aapt resource value: 0x7f240087
            public const int etFeedbackName = 2133065863;

            // aapt resource value: 0x7f240088
            public const int etFeedbackText = 2133065864;

            // aapt resource value: 0x7f240089
            public const int etLocation = 2133065865;

            // aapt resource value: 0x7f24008a
            public const int etSystemName = 2133065866;

            // aapt resource value: 0x7f24008b
            public const int etSystemType = 2133065867;

            // aapt resource value: 0x7f24008c
            public const int etValue = 2133065868;

            // aapt resource value: 0x7f24008d
            public const int et_manual_serial_number = 2133065869;

            // aapt resource value: 0x7f24008e
            public const int etvalue = 2133065870;

            // aapt resource value: 0x7f24008f
            public const int flDeviceConnectingConnectionProgress = 2133065871;

            // aapt resource value: 0x7f240090
            public const int flDeviceReconnectingView = 2133065872;

            // aapt resource value: 0x7f240091
            public const int fl_DatalogProgressHolder = 2133065873;

            // aapt resource value: 0x7f240092
            public const int graphDatalogItem = 2133065874;

            // aapt resource value: 0x7f240093
            public const int gvDeviceConnectedData = 2133065875;

            // aapt resource value: 0x7f240094
            public const int ibAssociatedError = 2133065876;

            // aapt resource value: 0x7f240095
            public const int ibDatalogManagerItem = 2133065877;

            // aapt resource value: 0x7f240096
            public const int iconesNotifImg = 2133065878;

            // aapt resource value: 0x7f240097
            public const int iconesNotifTxt = 2133065879;

            // aapt resource value: 0x7f240098
            public const int ivAlarmDescriptionInfo = 2133065880;

            // aapt resource value: 0x7f240099
            public const int ivArrow = 2133065881;

            // aapt resource value: 0x7f24009a
            public const int ivBackground = 2133065882;

            // aapt resource value: 0x7f24009b
            public const int ivDashboardCellImage = 2133065883;

            // aapt resource value: 0x7f24009c
            public const int ivDatalogManagerItem = 2133065884;

            // aapt resource value: 0x7f24009d
            public const int ivDetailsDeviceSettingsAlarmImage = 2133065885;

            // aapt resource value: 0x7f24009e
            public const int ivDeviceConnectedButtonImage = 2133065886;

            // aapt resource value: 0x7f24009f
            public const int ivDeviceConnectedDetailsButton = 2133065887;

            // aapt resource value: 0x7f2400a0
            public const int ivDeviceConnectedImage = 2133065888;

            // aapt resource value: 0x7f2400a1
            public const int ivDeviceConnectingButtonImage = 2133065889;

            // aapt resource value: 0x7f2400a2
            public const int ivDeviceConnectingImage = 2133065890;

            // aapt resource value: 0x7f2400a3
            public const int ivDeviceDetailsHeaderArrow = 2133065891;

            // aapt resource value: 0x7f2400a4
            public const int ivDeviceDisconnectedButtonImage = 2133065892;

            // aapt resource value: 0x7f2400a5
            public const int ivDeviceDisconnectedImage = 2133065893;

            // aapt resource value: 0x7f2400a6
            public const int ivDeviceReconnectingImage = 2133065894;

            // aapt resource value: 0x7f2400a7
            public const int ivFlashlight = 2133065895;

            // aapt resource value: 0x7f2400a8
            public const int ivImageTitle = 2133065896;

            // aapt resource value: 0x7f2400a9
            public const int ivItemIcon = 2133065897;

            // aapt resource value: 0x7f2400aa
            public const int ivMasterDeviceSettingsIcon = 2133065898;

            // aapt resource value: 0x7f2400ab
            public const int ivMasterDeviceSettingsImage = 2133065899;

            // aapt resource value: 0x7f2400ac
            public const int ivOverviewMonitoringInfo = 2133065900;

            // aapt resource value: 0x7f2400ad
            public const int ivTextSwitchItemImage = 2133065901;

            // aapt resource value: 0x7f2400ae
            public const int ivUnlockPadlock = 2133065902;

            // aapt resource value: 0x7f2400af
            public const int ivUserImage = 2133065903;

            // aapt resource value: 0x7f2400b0
            public const int iv_ResizerLeft = 2133065904;

            // aapt resource value: 0x7f2400b1
            public const int iv_ResizerRight = 2133065905;

            // aapt resource value: 0x7f2400b2
            public const int iv_background = 2133065906;

            // aapt resource value: 0x7f2400b3
            public const int iv_compressor_status_icon = 2133065907;

            // aapt resource value: 0x7f2400b4
            public const int iv_delete = 2133065908;

            // aapt resource value: 0x7f2400b5
            public const int iv_delete_compressor = 2133065909;

            // aapt resource value: 0x7f2400b6
            public const int iv_edit = 2133065910;

            // aapt resource value: 0x7f2400b8
            public const int iv_fragment_graph_tooltip_alarm = 2133065912;

            // aapt resource value: 0x7f2400b9
            public const int iv_header = 2133065913;

            // aapt resource value: 0x7f2400ba
            public const int iv_legend_item_point = 2133065914;

            // aapt resource value: 0x7f2400bb
            public const int iv_toggle = 2133065915;

            // aapt resource value: 0x7f2400bc
            public const int laCheckmarkAnimation = 2133065916;

            // aapt resource value: 0x7f2400bd
            public const int laDeviceConnectedDatalogProgress = 2133065917;

            // aapt resource value: 0x7f2400be
            public const int laDeviceConnectingAnimation = 2133065918;

            // aapt resource value: 0x7f2400bf
            public const int laDeviceReconnectingProgress = 2133065919;

            // aapt resource value: 0x7f2400c0
            public const int laUnlockingFeatureAnimation = 2133065920;

            // aapt resource value: 0x7f2400c1
            public const int lavDeviceReconnectingView = 2133065921;

            // aapt resource value: 0x7f2400c2
            public const int lavValidation = 2133065922;

            // aapt resource value: 0x7f2400c3
            public const int lav_DecodingProgress = 2133065923;

            // aapt resource value: 0x7f2400c4
            public const int lav_compressor_status_icon = 2133065924;

            // aapt resource value: 0x7f2400c5
            public const int lav_header = 2133065925;

            // aapt resource value: 0x7f2400c6
            public const int leftTopLegend = 2133065926;

            // aapt resource value: 0x7f2400c7
            public const int leftTopLegendCardView = 2133065927;

            // aapt resource value: 0x7f2400c8
            public const int leftTopLegendScrollView = 2133065928;

            // aapt resource value: 0x7f2400c9
            public const int llConfigItemRoot = 2133065929;

            // aapt resource value: 0x7f2400ca
            public const int llConfigItemValue = 2133065930;

            // aapt resource value: 0x7f2400cb
            public const int llConfigurationEnumItem = 2133065931;

            // aapt resource value: 0x7f2400cc
            public const int llDetailsAlarm = 2133065932;

            // aapt resource value: 0x7f2400cd
            public const int llDetailsItem = 2133065933;

            // aapt resource value: 0x7f2400ce
            public const int llDeviceDetailsHeader = 2133065934;

            // aapt resource value: 0x7f2400cf
            public const int llDrawerListItemRoot = 2133065935;

            // aapt resource value: 0x7f2400d0
            public const int llDrawerRoot = 2133065936;

            // aapt resource value: 0x7f2400d1
            public const int llFullScreenItem = 2133065937;

            // aapt resource value: 0x7f2400d2
            public const int llImageTitleItem = 2133065938;

            // aapt resource value: 0x7f2400d3
            public const int llItem = 2133065939;

            // aapt resource value: 0x7f2400d4
            public const int llItemSeparator = 2133065940;

            // aapt resource value: 0x7f2400d5
            public const int llLoginBox = 2133065941;

            // aapt resource value: 0x7f2400d6
            public const int llMasterItem = 2133065942;

            // aapt resource value: 0x7f2400d7
            public const int llMasterItemSeparator = 2133065943;

            // aapt resource value: 0x7f2400d9
            public const int llSystemInformation = 2133065945;

            // aapt resource value: 0x7f2400da
            public const int llTextSwitchItem = 2133065946;

            // aapt resource value: 0x7f2400db
            public const int llUserImageRoot = 2133065947;

            // aapt resource value: 0x7f2400dc
            public const int ll_AlarmInfo = 2133065948;

            // aapt resource value: 0x7f2400dd
            public const int ll_DecodingProgress = 2133065949;

            // aapt resource value: 0x7f2400df
            public const int ll_header = 2133065951;

            // aapt resource value: 0x7f2400e0
            public const int ll_root = 2133065952;

            // aapt resource value: 0x7f2400e1
            public const int ll_root_layout = 2133065953;

            // aapt resource value: 0x7f2400e2
            public const int ll_settings_units_pressure = 2133065954;

            // aapt resource value: 0x7f2400e3
            public const int ll_settings_units_temperature = 2133065955;

            // aapt resource value: 0x7f2400e4
            public const int ll_status_indicator = 2133065956;

            // aapt resource value: 0x7f2400e5
            public const int llitemSeparatorColor = 2133065957;

            // aapt resource value: 0x7f2400e6
            public const int menu_action_toggle_alarms = 2133065958;

            // aapt resource value: 0x7f2400e7
            public const int menu_action_toggle_legend = 2133065959;

            // aapt resource value: 0x7f2400e8
            public const int menu_badge = 2133065960;

            // aapt resource value: 0x7f2400e9
            public const int menu_confirm = 2133065961;

            // aapt resource value: 0x7f2400ea
            public const int new_pin = 2133065962;

            // aapt resource value: 0x7f2400eb
            public const int pb_DecodingProgress = 2133065963;

            // aapt resource value: 0x7f2400ec
            public const int pintitle = 2133065964;

            // aapt resource value: 0x7f2400ed
            public const int pullToRefresh = 2133065965;

            // aapt resource value: 0x7f2400ee
            public const int rb_Absolute = 2133065966;

            // aapt resource value: 0x7f2400ef
            public const int rb_Bar = 2133065967;

            // aapt resource value: 0x7f2400f0
            public const int rb_Celsius = 2133065968;

            // aapt resource value: 0x7f2400f1
            public const int rb_Custom = 2133065969;

            // aapt resource value: 0x7f2400f2
            public const int rb_Fahrenheit = 2133065970;

            // aapt resource value: 0x7f2400f3
            public const int rb_Gauge = 2133065971;

            // aapt resource value: 0x7f2400f4
            public const int rb_Imperial = 2133065972;

            // aapt resource value: 0x7f2400f5
            public const int rb_Psi = 2133065973;

            // aapt resource value: 0x7f2400f6
            public const int rb_SI = 2133065974;

            // aapt resource value: 0x7f2400f7
            public const int recyclerView = 2133065975;

            // aapt resource value: 0x7f2400f8
            public const int recyclerViewSettingsDetails = 2133065976;

            // aapt resource value: 0x7f2400f9
            public const int recyclerview = 2133065977;

            // aapt resource value: 0x7f2400fe
            public const int rightTopLegend = 2133065982;

            // aapt resource value: 0x7f2400ff
            public const int rightTopLegendCardView = 2133065983;

            // aapt resource value: 0x7f240100
            public const int rightTopLegendScrollView = 2133065984;

            // aapt resource value: 0x7f240101
            public const int rlDashboardCell = 2133065985;

            // aapt resource value: 0x7f240102
            public const int rlDeviceConnectedButton = 2133065986;

            // aapt resource value: 0x7f240103
            public const int rlDeviceConnectedDatalog = 2133065987;

            // aapt resource value: 0x7f240104
            public const int rlDeviceConnectedDetailsButton = 2133065988;

            // aapt resource value: 0x7f240105
            public const int rlDeviceConnectedGridWrapper = 2133065989;

            // aapt resource value: 0x7f240106
            public const int rlDeviceConnectedHeader = 2133065990;

            // aapt resource value: 0x7f240107
            public const int rlDeviceConnectedMain = 2133065991;

            // aapt resource value: 0x7f240108
            public const int rlDeviceConnectingButton = 2133065992;

            // aapt resource value: 0x7f240109
            public const int rlDeviceConnectingGridWrapper = 2133065993;

            // aapt resource value: 0x7f24010a
            public const int rlDeviceConnectingItem = 2133065994;

            // aapt resource value: 0x7f24010b
            public const int rlDeviceDisconnectedButton = 2133065995;

            // aapt resource value: 0x7f24010c
            public const int rlDeviceDisconnectedGridWrapper = 2133065996;

            // aapt resource value: 0x7f24010d
            public const int rlDeviceDisconnectedItem = 2133065997;

            // aapt resource value: 0x7f24010e
            public const int rlDeviceReconnecting = 2133065998;

            // aapt resource value: 0x7f24010f
            public const int rlDeviceReconnectingButton = 2133065999;

            // aapt resource value: 0x7f240110
            public const int rlDeviceReconnectingGridWrapper = 2133066000;

            // aapt resource value: 0x7f240111
            public const int rlDeviceReconnectingHeader = 2133066001;

            // aapt resource value: 0x7f240112
            public const int rlDeviceReconnectingMain = 2133066002;

            // aapt resource value: 0x7f240113
            public const int rlRoot = 2133066003;

            // aapt resource value: 0x7f240114
            public const int rlScanner = 2133066004;

            // aapt resource value: 0x7f240115
            public const int rl_BottomGraphHolder = 2133066005;

            // aapt resource value: 0x7f240116
            public const int rl_Resizer = 2133066006;

            // aapt resource value: 0x7f240117
            public const int rl_Root2 = 2133066007;

            // aapt resource value: 0x7f240118
            public const int rl_TopGraphHolder = 2133066008;

            // aapt resource value: 0x7f240119
            public const int rl_bottom_bar = 2133066009;

            // aapt resource value: 0x7f24011b
            public const int root_layout = 2133066011;

            // aapt resource value: 0x7f24011c
            public const int root_optionsMenu = 2133066012;

            // aapt resource value: 0x7f24011d
            public const int rvActivatedProducts = 2133066013;

            // aapt resource value: 0x7f24011e
            public const int rvDevicesList = 2133066014;

            // aapt resource value: 0x7f24011f
            public const int rvProducts = 2133066015;

            // aapt resource value: 0x7f240120
            public const int rvUnlockedFeatures = 2133066016;

            // aapt resource value: 0x7f240121
            public const int rv_AlarmTooltips = 2133066017;

            // aapt resource value: 0x7f240122
            public const int rv_content = 2133066018;

            // aapt resource value: 0x7f240123
            public const int settingsList = 2133066019;

            // aapt resource value: 0x7f240124
            public const int shareDatalogItem = 2133066020;

            // aapt resource value: 0x7f240125
            public const int showDifferences = 2133066021;

            // aapt resource value: 0x7f240126
            public const int singleChoiceDialog_RootLayout = 2133066022;

            // aapt resource value: 0x7f240128
            public const int sw_button = 2133066024;

            // aapt resource value: 0x7f240129
            public const int system_information_ll = 2133066025;

            // aapt resource value: 0x7f24012a
            public const int tileTextDescription = 2133066026;

            // aapt resource value: 0x7f24012b
            public const int tileTextMeasure = 2133066027;

            // aapt resource value: 0x7f24012c
            public const int tileTxtValue = 2133066028;

            // aapt resource value: 0x7f24012d
            public const int timePickerDialog_RootLayout = 2133066029;

            // aapt resource value: 0x7f240130
            public const int topGraph = 2133066032;

            // aapt resource value: 0x7f240131
            public const int transferValues = 2133066033;

            // aapt resource value: 0x7f240132
            public const int transferdefaultvalues = 2133066034;

            // aapt resource value: 0x7f240133
            public const int tvAddCompressorss = 2133066035;

            // aapt resource value: 0x7f240134
            public const int tvAddProduct = 2133066036;

            // aapt resource value: 0x7f240136
            public const int tvCancelFailed = 2133066038;

            // aapt resource value: 0x7f240137
            public const int tvCancelValidation = 2133066039;

            // aapt resource value: 0x7f240138
            public const int tvConfigurationEnumTitleLabel = 2133066040;

            // aapt resource value: 0x7f240139
            public const int tvConfigurationValue = 2133066041;

            // aapt resource value: 0x7f24013a
            public const int tvDashboardCellTitle = 2133066042;

            // aapt resource value: 0x7f24013b
            public const int tvDatalogManagerBottomLabel = 2133066043;

            // aapt resource value: 0x7f24013c
            public const int tvDatalogManagerTopLabel = 2133066044;

            // aapt resource value: 0x7f24013d
            public const int tvDetails = 2133066045;

            // aapt resource value: 0x7f24013e
            public const int tvDetailsDeviceSettingsAlarmCode = 2133066046;

            // aapt resource value: 0x7f24013f
            public const int tvDetailsDeviceSettingsAlarmDescription = 2133066047;

            // aapt resource value: 0x7f240140
            public const int tvDetailsDeviceSettingsDetailsLabel = 2133066048;

            // aapt resource value: 0x7f240141
            public const int tvDetailsDeviceSettingsHeaderTitleLabel = 2133066049;

            // aapt resource value: 0x7f240142
            public const int tvDetailsDeviceSettingsTitleLabel = 2133066050;

            // aapt resource value: 0x7f240143
            public const int tvDeviceConnectedButtonLabel = 2133066051;

            // aapt resource value: 0x7f240144
            public const int tvDeviceConnectedDatalogLabel = 2133066052;

            // aapt resource value: 0x7f240145
            public const int tvDeviceConnectedDatalogProgress = 2133066053;

            // aapt resource value: 0x7f240146
            public const int tvDeviceConnectedProductModel = 2133066054;

            // aapt resource value: 0x7f240147
            public const int tvDeviceConnectedProductName = 2133066055;

            // aapt resource value: 0x7f240148
            public const int tvDeviceConnectingButtonLabel = 2133066056;

            // aapt resource value: 0x7f240149
            public const int tvDeviceConnectingProductName = 2133066057;

            // aapt resource value: 0x7f24014a
            public const int tvDeviceDisconnectedButtonLabel = 2133066058;

            // aapt resource value: 0x7f24014b
            public const int tvDeviceDisconnectedProductName = 2133066059;

            // aapt resource value: 0x7f24014c
            public const int tvDeviceReconnectingButtonLabel = 2133066060;

            // aapt resource value: 0x7f24014d
            public const int tvDeviceReconnectingLabel = 2133066061;

            // aapt resource value: 0x7f24014e
            public const int tvDeviceReconnectingProductModel = 2133066062;

            // aapt resource value: 0x7f24014f
            public const int tvDeviceReconnectingProductName = 2133066063;

            // aapt resource value: 0x7f240150
            public const int tvDeviceReconnectingProgress = 2133066064;

            // aapt resource value: 0x7f240151
            public const int tvFailedMessage = 2133066065;

            // aapt resource value: 0x7f240152
            public const int tvFullScreenItemText = 2133066066;

            // aapt resource value: 0x7f240153
            public const int tvInfo = 2133066067;

            // aapt resource value: 0x7f240154
            public const int tvItem = 2133066068;

            // aapt resource value: 0x7f240155
            public const int tvItemLabel = 2133066069;

            // aapt resource value: 0x7f240156
            public const int tvLabel = 2133066070;

            // aapt resource value: 0x7f240157
            public const int tvLabelFeedbackEmail = 2133066071;

            // aapt resource value: 0x7f240158
            public const int tvLabelFeedbackName = 2133066072;

            // aapt resource value: 0x7f240159
            public const int tvLocation = 2133066073;

            // aapt resource value: 0x7f24015a
            public const int tvLoginMessage = 2133066074;

            // aapt resource value: 0x7f24015b
            public const int tvMasterDeviceSettingsLabel = 2133066075;

            // aapt resource value: 0x7f24015c
            public const int tvMasterDeviceSettingsRightLabel = 2133066076;

            // aapt resource value: 0x7f24015e
            public const int tvNoOfProducts = 2133066078;

            // aapt resource value: 0x7f240160
            public const int tvOrderNumber = 2133066080;

            // aapt resource value: 0x7f240161
            public const int tvPermissionLabel = 2133066081;

            // aapt resource value: 0x7f240162
            public const int tvRefrigerant = 2133066082;

            // aapt resource value: 0x7f240163
            public const int tvRequiredFields = 2133066083;

            // aapt resource value: 0x7f240164
            public const int tvScanBarcodeInsteadOfQR = 2133066084;

            // aapt resource value: 0x7f240165
            public const int tvScanCompressor = 2133066085;

            // aapt resource value: 0x7f240166
            public const int tvScanCompressorQR = 2133066086;

            // aapt resource value: 0x7f240167
            public const int tvScanForFailed = 2133066087;

            // aapt resource value: 0x7f240168
            public const int tvScanOption = 2133066088;

            // aapt resource value: 0x7f240169
            public const int tvScanningForBluetothDevices = 2133066089;

            // aapt resource value: 0x7f24016a
            public const int tvSystemName = 2133066090;

            // aapt resource value: 0x7f24016b
            public const int tvSystemType = 2133066091;

            // aapt resource value: 0x7f24016c
            public const int tvTitle = 2133066092;

            // aapt resource value: 0x7f24016d
            public const int tvUnlockFeature = 2133066093;

            // aapt resource value: 0x7f24016e
            public const int tvUnlockedFeatures = 2133066094;

            // aapt resource value: 0x7f24016f
            public const int tvUserName = 2133066095;

            // aapt resource value: 0x7f240170
            public const int tvValidationText = 2133066096;

            // aapt resource value: 0x7f240171
            public const int tv_DateFrom = 2133066097;

            // aapt resource value: 0x7f240172
            public const int tv_DateTo = 2133066098;

            // aapt resource value: 0x7f240173
            public const int tv_DecodingProgressPercentage = 2133066099;

            // aapt resource value: 0x7f240174
            public const int tv_DecodingProgressStatus = 2133066100;

            // aapt resource value: 0x7f240175
            public const int tv_From = 2133066101;

            // aapt resource value: 0x7f240176
            public const int tv_To = 2133066102;

            // aapt resource value: 0x7f240177
            public const int tv_ZoomArea = 2133066103;

            // aapt resource value: 0x7f240178
            public const int tv_compressor_name = 2133066104;

            // aapt resource value: 0x7f240179
            public const int tv_compressor_serial = 2133066105;

            // aapt resource value: 0x7f24017a
            public const int tv_compressor_status = 2133066106;

            // aapt resource value: 0x7f24017b
            public const int tv_compressor_type = 2133066107;

            // aapt resource value: 0x7f24017c
            public const int tv_details = 2133066108;

            // aapt resource value: 0x7f24017d
            public const int tv_dialog_message = 2133066109;

            // aapt resource value: 0x7f24017e
            public const int tv_dialog_title = 2133066110;

            // aapt resource value: 0x7f24017f
            public const int tv_fragment_graph_tooltip_alarm_message = 2133066111;

            // aapt resource value: 0x7f240180
            public const int tv_fragment_graph_tooltip_alarm_severity = 2133066112;

            // aapt resource value: 0x7f240181
            public const int tv_fragment_graph_tooltip_alarm_timestamp = 2133066113;

            // aapt resource value: 0x7f240182
            public const int tv_header_details = 2133066114;

            // aapt resource value: 0x7f240183
            public const int tv_header_title = 2133066115;

            // aapt resource value: 0x7f240184
            public const int tv_iqmodule = 2133066116;

            // aapt resource value: 0x7f240185
            public const int tv_label = 2133066117;

            // aapt resource value: 0x7f240186
            public const int tv_legend_item_label = 2133066118;

            // aapt resource value: 0x7f240187
            public const int tv_location = 2133066119;

            // aapt resource value: 0x7f240188
            public const int tv_order_number = 2133066120;

            // aapt resource value: 0x7f24018b
            public const int tv_refrigerant = 2133066123;

            // aapt resource value: 0x7f24018c
            public const int tv_scan_compressor = 2133066124;

            // aapt resource value: 0x7f24018d
            public const int tv_scan_options = 2133066125;

            // aapt resource value: 0x7f24018e
            public const int tv_scan_qr = 2133066126;

            // aapt resource value: 0x7f24018f
            public const int tv_serial_number_details = 2133066127;

            // aapt resource value: 0x7f240190
            public const int tv_serial_number_label = 2133066128;

            // aapt resource value: 0x7f240191
            public const int tv_serial_number_order_number = 2133066129;

            // aapt resource value: 0x7f240192
            public const int tv_synchronize = 2133066130;

            // aapt resource value: 0x7f240193
            public const int tv_system_information = 2133066131;

            // aapt resource value: 0x7f240194
            public const int tv_system_name = 2133066132;

            // aapt resource value: 0x7f240195
            public const int tv_system_type = 2133066133;

            // aapt resource value: 0x7f240197
            public const int tv_unit_system = 2133066135;

            // aapt resource value: 0x7f240198
            public const int uploadDatalogItem = 2133066136;

            // aapt resource value: 0x7f240199
            public const int vLine = 2133066137;

            // aapt resource value: 0x7f24019b
            public const int viewDevicesToolbar = 2133066139;

            // aapt resource value: 0x7f24019c
            public const int vpDeviceSettingsMenu = 2133066140;

            // aapt resource value: 0x7f24019d
            public const int wizard_screen_fragment_container = 2133066141;
        }

        public partial class Layout
        {
            // aapt resource value: 0x7f25000d
            public const int Activity_OperationalGraph = 2133131277;

            // aapt resource value: 0x7f250010
            public const int AutocompleteCustomView = 2133131280;

            // aapt resource value: 0x7f250012
            public const int CCToastMessage = 2133131282;

            // aapt resource value: 0x7f250013
            public const int CompressorName = 2133131283;

            // aapt resource value: 0x7f25001b
            public const int DetailsDeviceAlarmItem = 2133131291;

            // aapt resource value: 0x7f25001c
            public const int DetailsDevicesSettingsConfigurationItem = 2133131292;

            // aapt resource value: 0x7f25001d
            public const int DetailsDevicesSettingsEmptyItem = 2133131293;

            // aapt resource value: 0x7f25001e
            public const int DetailsDevicesSettingsHeaderItem = 2133131294;

            // aapt resource value: 0x7f25001f
            public const int DetailsDevicesSettingsOverviewMonitoringItem = 2133131295;

            // aapt resource value: 0x7f250022
            public const int EnterCompressorTypeFragment = 2133131298;

            // aapt resource value: 0x7f25002b
            public const int FragmentSettingsMaster = 2133131307;

            // aapt resource value: 0x7f250028
            public const int Fragment_recyclerview = 2133131304;

            // aapt resource value: 0x7f250030
            public const int IqProductScanner = 2133131312;

            // aapt resource value: 0x7f250038
            public const int MainView = 2133131320;

            // aapt resource value: 0x7f250039
            public const int MasterSettingsItem = 2133131321;

            // aapt resource value: 0x7f250040
            public const int ScanCompressorBarcodeFragment = 2133131328;

            // aapt resource value: 0x7f250042
            public const int SettingsDetailsLayout = 2133131330;

            // aapt resource value: 0x7f250043
            public const int SettingsTextSwitchItem = 2133131331;

            // aapt resource value: 0x7f250049
            public const int WizardAppCompatActivity = 2133131337;

            // aapt resource value: 0x7f250000
            public const int _CCCompressorItemView = 2133131264;

            // aapt resource value: 0x7f250001
            public const int _CCDashboardItemView = 2133131265;

            // aapt resource value: 0x7f250002
            public const int _CCDialogChangeBluetoothPin = 2133131266;

            // aapt resource value: 0x7f250003
            public const int _CCEditTextDialog = 2133131267;

            // aapt resource value: 0x7f250004
            public const int _CCEmptyItemView = 2133131268;

            // aapt resource value: 0x7f250005
            public const int _CCIQProductItemView = 2133131269;

            // aapt resource value: 0x7f250007
            public const int activatedProductSupport = 2133131271;

            // aapt resource value: 0x7f250008
            public const int activity_dashboard = 2133131272;

            // aapt resource value: 0x7f250009
            public const int activity_device_settings = 2133131273;

            // aapt resource value: 0x7f25000a
            public const int activity_devices = 2133131274;

            // aapt resource value: 0x7f25000b
            public const int activity_feedback = 2133131275;

            // aapt resource value: 0x7f25000c
            public const int activity_markdown_view = 2133131276;

            // aapt resource value: 0x7f25000e
            public const int applications_settings_empty_item = 2133131278;

            // aapt resource value: 0x7f25000f
            public const int applications_settings_title_image_item = 2133131279;

            // aapt resource value: 0x7f250011
            public const int bluetooth_disabled = 2133131281;

            // aapt resource value: 0x7f250014
            public const int compressorQRCodeFailedDialog = 2133131284;

            // aapt resource value: 0x7f250015
            public const int compressorQRValidationDialog = 2133131285;

            // aapt resource value: 0x7f250016
            public const int compressorQRWizardStep = 2133131286;

            // aapt resource value: 0x7f250017
            public const int configurationedittextdialog_layout = 2133131287;

            // aapt resource value: 0x7f250018
            public const int datalogManagerItemView = 2133131288;

            // aapt resource value: 0x7f250019
            public const int datalogManagerScreen = 2133131289;

            // aapt resource value: 0x7f25001a
            public const int date_picker_dialog_layout = 2133131290;

            // aapt resource value: 0x7f250021
            public const int devicesListFragment = 2133131297;

            // aapt resource value: 0x7f250020
            public const int devicesearching_permissions_fragment = 2133131296;

            // aapt resource value: 0x7f250023
            public const int fragment_device_card_connected = 2133131299;

            // aapt resource value: 0x7f250024
            public const int fragment_device_card_connecting = 2133131300;

            // aapt resource value: 0x7f250025
            public const int fragment_device_card_disconnected = 2133131301;

            // aapt resource value: 0x7f250026
            public const int fragment_device_card_reconnecting = 2133131302;

            // aapt resource value: 0x7f250027
            public const int fragment_enter_serial_number = 2133131303;

            // aapt resource value: 0x7f250029
            public const int fragment_system_information = 2133131305;

            // aapt resource value: 0x7f25002a
            public const int fragment_unlock_feature = 2133131306;

            // aapt resource value: 0x7f25002d
            public const int graph_legend_item_list_item = 2133131309;

            // aapt resource value: 0x7f25002e
            public const int graph_operational = 2133131310;

            // aapt resource value: 0x7f25002f
            public const int graph_tooltip_alarm_list_item = 2133131311;

            // aapt resource value: 0x7f250031
            public const int item_autocomplete_suggestion = 2133131313;

            // aapt resource value: 0x7f250032
            public const int item_drawer = 2133131314;

            // aapt resource value: 0x7f250033
            public const int item_drawer_user_image = 2133131315;

            // aapt resource value: 0x7f250034
            public const int item_product_activated = 2133131316;

            // aapt resource value: 0x7f250035
            public const int item_view_icon = 2133131317;

            // aapt resource value: 0x7f250036
            public const int layout_alarms_badge = 2133131318;

            // aapt resource value: 0x7f250037
            public const int loading = 2133131319;

            // aapt resource value: 0x7f25003a
            public const int noDevices = 2133131322;

            // aapt resource value: 0x7f25003b
            public const int pin_dialog_layout = 2133131323;

            // aapt resource value: 0x7f25003c
            public const int product_activation_list_empty_item = 2133131324;

            // aapt resource value: 0x7f25003d
            public const int product_activation_list_header = 2133131325;

            // aapt resource value: 0x7f25003e
            public const int product_activation_list_item = 2133131326;

            // aapt resource value: 0x7f25003f
            public const int product_registration_info_screen = 2133131327;

            // aapt resource value: 0x7f250041
            public const int settings_screen = 2133131329;

            // aapt resource value: 0x7f250045
            public const int tile_maintenance_widget = 2133131333;

            // aapt resource value: 0x7f250047
            public const int unit_settings_layout = 2133131335;

            // aapt resource value: 0x7f250048
            public const int unlock_feature_item = 2133131336;

            // aapt resource value: 0x7f25004a
            public const int youtube_dialog = 2133131338;
        }

        public partial class Menu
        {
            // aapt resource value: 0x7f260000
            public const int AlarmRefreshMenu = 2133196800;

            // aapt resource value: 0x7f260001
            public const int confirmation_menu = 2133196801;

            // aapt resource value: 0x7f260002
            public const int datalogMenu = 2133196802;

            // aapt resource value: 0x7f260003
            public const int graph_action_items = 2133196803;

            // aapt resource value: 0x7f260004
            public const int menu_ConfigurationNotReady = 2133196804;

            // aapt resource value: 0x7f260005
            public const int menu_ConfigurationReady = 2133196805;

            // aapt resource value: 0x7f260007
            public const int menu_DeviceMenu = 2133196807;

            // aapt resource value: 0x7f260006
            public const int menu_default = 2133196806;

            // aapt resource value: 0x7f260008
            public const int menu_feedback = 2133196808;

            // aapt resource value: 0x7f260009
            public const int nav_bar_pop_up_menu = 2133196809;
        }

        public partial class Style
        {
            // aapt resource value: 0x7f280000
            public const int BrightSpark = 2133327872;

            // aapt resource value: 0x7f280001
            public const int MyAlertDialogTheme = 2133327873;

            // aapt resource value: 0x7f280002
            public const int SciChart_Bright_Spark_Graph = 2133327874;
        }
    }
}
#pragma warning restore 1591
