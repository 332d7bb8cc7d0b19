#pragma warning disable 1591

namespace teldetor.Droid {
	
	
	/// <summary>
	/// Fasada zasobów
	/// </summary>
	public partial class Resource {
		
		
		public partial class Id {
			
			// aapt resource value: 0x7f080006
			public const int action0 = 2131230726;
			
			// aapt resource value: 0x7f080018
			public const int actions = 2131230744;
			
			// aapt resource value: 0x7f080007
			public const int action_bar = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int action_bar_activity_content = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int action_bar_container = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public const int action_bar_root = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public const int action_bar_spinner = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public const int action_bar_subtitle = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public const int action_bar_title = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public const int action_container = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public const int action_context_bar = 2131230735;
			
			// aapt resource value: 0x7f080010
			public const int action_divider = 2131230736;
			
			// aapt resource value: 0x7f080011
			public const int action_image = 2131230737;
			
			// aapt resource value: 0x7f080012
			public const int action_menu_divider = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int action_menu_presenter = 2131230739;
			
			// aapt resource value: 0x7f080014
			public const int action_mode_bar = 2131230740;
			
			// aapt resource value: 0x7f080015
			public const int action_mode_bar_stub = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int action_mode_close_button = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int action_text = 2131230743;
			
			// aapt resource value: 0x7f080019
			public const int activity_chooser_view_content = 2131230745;
			
			// aapt resource value: 0x7f08001a
			public const int actv_compressor_type = 2131230746;
			
			// aapt resource value: 0x7f08001b
			public const int actv_refrigerant = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public const int @add = 2131230748;
			
			// aapt resource value: 0x7f08001d
			public const int adornerLayer = 2131230749;
			
			// aapt resource value: 0x7f08001e
			public const int alarms = 2131230750;
			
			// aapt resource value: 0x7f08001f
			public const int alertTitle = 2131230751;
			
			// aapt resource value: 0x7f080020
			public const int all = 2131230752;
			
			// aapt resource value: 0x7f080000
			public const int ALT = 2131230720;
			
			// aapt resource value: 0x7f080021
			public const int always = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int animation_view = 2131230754;
			
			// aapt resource value: 0x7f080023
			public const int annotationSurface = 2131230755;
			
			// aapt resource value: 0x7f080024
			public const int @async = 2131230756;
			
			// aapt resource value: 0x7f080025
			public const int auto = 2131230757;
			
			// aapt resource value: 0x7f080026
			public const int automatic = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int axisModifierSurfaceArea = 2131230759;
			
			// aapt resource value: 0x7f080038
			public const int badge_layout = 2131230776;
			
			// aapt resource value: 0x7f080039
			public const int beginning = 2131230777;
			
			// aapt resource value: 0x7f08003a
			public const int blocking = 2131230778;
			
			// aapt resource value: 0x7f080028
			public const int bOpenBluetoothSettings = 2131230760;
			
			// aapt resource value: 0x7f08003b
			public const int bottom = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public const int bottomLeftCardView = 2131230780;
			
			// aapt resource value: 0x7f08003d
			public const int bottomRightCardView = 2131230781;
			
			// aapt resource value: 0x7f08003e
			public const int browser_actions_header_text = 2131230782;
			
			// aapt resource value: 0x7f080041
			public const int browser_actions_menu_items = 2131230785;
			
			// aapt resource value: 0x7f08003f
			public const int browser_actions_menu_item_icon = 2131230783;
			
			// aapt resource value: 0x7f080040
			public const int browser_actions_menu_item_text = 2131230784;
			
			// aapt resource value: 0x7f080042
			public const int browser_actions_menu_view = 2131230786;
			
			// aapt resource value: 0x7f080029
			public const int bScanAgain = 2131230761;
			
			// aapt resource value: 0x7f080043
			public const int btnCancel = 2131230787;
			
			// aapt resource value: 0x7f080044
			public const int btnClearAlarms = 2131230788;
			
			// aapt resource value: 0x7f080045
			public const int btnConfigMore = 2131230789;
			
			// aapt resource value: 0x7f080046
			public const int btnHelp = 2131230790;
			
			// aapt resource value: 0x7f080047
			public const int btnSendFeedback = 2131230791;
			
			// aapt resource value: 0x7f080048
			public const int btnSubmit = 2131230792;
			
			// aapt resource value: 0x7f080049
			public const int btnTransfer = 2131230793;
			
			// aapt resource value: 0x7f080051
			public const int btnv_navigation_bar = 2131230801;
			
			// aapt resource value: 0x7f08004a
			public const int btn_device_connected_datalog_cancel = 2131230794;
			
			// aapt resource value: 0x7f08004b
			public const int btn_device_reconnecting_cancel = 2131230795;
			
			// aapt resource value: 0x7f08004c
			public const int btn_login = 2131230796;
			
			// aapt resource value: 0x7f08004d
			public const int btn_overview_monitoring_more = 2131230797;
			
			// aapt resource value: 0x7f08004e
			public const int btn_scanCompressor_barcode = 2131230798;
			
			// aapt resource value: 0x7f08004f
			public const int btn_scanCompressor_serialNumber = 2131230799;
			
			// aapt resource value: 0x7f080050
			public const int btn_scanIQ_serial = 2131230800;
			
			// aapt resource value: 0x7f080052
			public const int buttonPanel = 2131230802;
			
			// aapt resource value: 0x7f08002a
			public const int b_DatePickerDialog_cancel = 2131230762;
			
			// aapt resource value: 0x7f08002b
			public const int b_DatePickerDialog_submit = 2131230763;
			
			// aapt resource value: 0x7f08002c
			public const int b_editTextDialog_cancel = 2131230764;
			
			// aapt resource value: 0x7f08002d
			public const int b_editTextDialog_submit = 2131230765;
			
			// aapt resource value: 0x7f08002e
			public const int b_grant_permissions = 2131230766;
			
			// aapt resource value: 0x7f08002f
			public const int b_left_button = 2131230767;
			
			// aapt resource value: 0x7f080030
			public const int b_pinCancel = 2131230768;
			
			// aapt resource value: 0x7f080031
			public const int b_right_button = 2131230769;
			
			// aapt resource value: 0x7f080032
			public const int b_singleChoiceDialog_cancel = 2131230770;
			
			// aapt resource value: 0x7f080033
			public const int b_singleChoiceDialog_submit = 2131230771;
			
			// aapt resource value: 0x7f080034
			public const int b_styledDialog_cancel = 2131230772;
			
			// aapt resource value: 0x7f080035
			public const int b_styledDialog_submit = 2131230773;
			
			// aapt resource value: 0x7f080036
			public const int b_timePickerDialog_cancel = 2131230774;
			
			// aapt resource value: 0x7f080037
			public const int b_timePickerDialog_submit = 2131230775;
			
			// aapt resource value: 0x7f080053
			public const int cancel_action = 2131230803;
			
			// aapt resource value: 0x7f080054
			public const int center = 2131230804;
			
			// aapt resource value: 0x7f080055
			public const int center_horizontal = 2131230805;
			
			// aapt resource value: 0x7f080056
			public const int center_vertical = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int change_bluetooth_pin = 2131230807;
			
			// aapt resource value: 0x7f080058
			public const int chartModifierSurface = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int checkbox = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int chronometer = 2131230810;
			
			// aapt resource value: 0x7f08005b
			public const int clip_horizontal = 2131230811;
			
			// aapt resource value: 0x7f08005c
			public const int clip_vertical = 2131230812;
			
			// aapt resource value: 0x7f08005d
			public const int collapseActionView = 2131230813;
			
			// aapt resource value: 0x7f08005e
			public const int colorMapView = 2131230814;
			
			// aapt resource value: 0x7f08005f
			public const int configuration = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int container = 2131230816;
			
			// aapt resource value: 0x7f080061
			public const int content = 2131230817;
			
			// aapt resource value: 0x7f080062
			public const int contentFrame = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int contentPanel = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int coordinator = 2131230820;
			
			// aapt resource value: 0x7f080001
			public const int CTRL = 2131230721;
			
			// aapt resource value: 0x7f080065
			public const int custom = 2131230821;
			
			// aapt resource value: 0x7f080066
			public const int customPanel = 2131230822;
			
			// aapt resource value: 0x7f080067
			public const int cv_addIqModule = 2131230823;
			
			// aapt resource value: 0x7f080068
			public const int cv_add_compressors = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int cv_add_product_button = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int cv_compressorName_orderNumber = 2131230826;
			
			// aapt resource value: 0x7f08006b
			public const int cv_customToastMessage = 2131230827;
			
			// aapt resource value: 0x7f08006c
			public const int cv_device_connected_button = 2131230828;
			
			// aapt resource value: 0x7f08006d
			public const int cv_device_connected_details = 2131230829;
			
			// aapt resource value: 0x7f08006e
			public const int cv_device_connected_item = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int cv_device_connected_item_image = 2131230831;
			
			// aapt resource value: 0x7f080070
			public const int cv_device_connecting_button = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int cv_device_connecting_info_image = 2131230833;
			
			// aapt resource value: 0x7f080072
			public const int cv_device_connecting_item = 2131230834;
			
			// aapt resource value: 0x7f080073
			public const int cv_device_disconnected_button = 2131230835;
			
			// aapt resource value: 0x7f080074
			public const int cv_device_disconnected_info_image = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int cv_device_disconnected_item = 2131230837;
			
			// aapt resource value: 0x7f080076
			public const int cv_device_reconnecting_button = 2131230838;
			
			// aapt resource value: 0x7f080077
			public const int cv_device_reconnecting_item = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int cv_device_reconnecting_item_image = 2131230840;
			
			// aapt resource value: 0x7f080079
			public const int cv_enterCompressorType_orderNumber = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int cv_enterSerialNumber_orderNumber = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public const int cv_flashlight = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int cv_iq_flashlight = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int cv_productItem = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int cv_scanCompressor_orderNumber = 2131230846;
			
			// aapt resource value: 0x7f08007f
			public const int cv_scanIQ_orderNumber = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int cv_systemInformation_orderNumber = 2131230848;
			
			// aapt resource value: 0x7f080081
			public const int cv_unlockFeatureButton = 2131230849;
			
			// aapt resource value: 0x7f080082
			public const int dashboardSearchButton = 2131230850;
			
			// aapt resource value: 0x7f080083
			public const int dashboardSearchCardView = 2131230851;
			
			// aapt resource value: 0x7f080084
			public const int dashboard_fragment_container = 2131230852;
			
			// aapt resource value: 0x7f080085
			public const int dashboard_toolbar = 2131230853;
			
			// aapt resource value: 0x7f080086
			public const int decor_content_parent = 2131230854;
			
			// aapt resource value: 0x7f080087
			public const int default_activity_button = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int design_bottom_sheet = 2131230856;
			
			// aapt resource value: 0x7f080089
			public const int design_menu_item_action_area = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int design_menu_item_action_area_stub = 2131230858;
			
			// aapt resource value: 0x7f08008b
			public const int design_menu_item_text = 2131230859;
			
			// aapt resource value: 0x7f08008c
			public const int design_navigation_view = 2131230860;
			
			// aapt resource value: 0x7f08008d
			public const int devices_list_view = 2131230861;
			
			// aapt resource value: 0x7f08008e
			public const int disableHome = 2131230862;
			
			// aapt resource value: 0x7f080090
			public const int dlm_delete = 2131230864;
			
			// aapt resource value: 0x7f080091
			public const int dlm_graphs = 2131230865;
			
			// aapt resource value: 0x7f080092
			public const int dlm_share = 2131230866;
			
			// aapt resource value: 0x7f080093
			public const int dlm_upload = 2131230867;
			
			// aapt resource value: 0x7f08008f
			public const int dl_menu = 2131230863;
			
			// aapt resource value: 0x7f080094
			public const int download_datalog = 2131230868;
			
			// aapt resource value: 0x7f080095
			public const int dp_configuration_datePicker = 2131230869;
			
			// aapt resource value: 0x7f080096
			public const int dp_configuration_timePicker = 2131230870;
			
			// aapt resource value: 0x7f080097
			public const int edit_query = 2131230871;
			
			// aapt resource value: 0x7f080098
			public const int end = 2131230872;
			
			// aapt resource value: 0x7f080099
			public const int end_padder = 2131230873;
			
			// aapt resource value: 0x7f08009a
			public const int enterAlways = 2131230874;
			
			// aapt resource value: 0x7f08009b
			public const int enterAlwaysCollapsed = 2131230875;
			
			// aapt resource value: 0x7f08009c
			public const int et_confirmNewBluetoothPin = 2131230876;
			
			// aapt resource value: 0x7f08009d
			public const int et_editTextDialogValue = 2131230877;
			
			// aapt resource value: 0x7f08009e
			public const int et_enterSerialNumber_number = 2131230878;
			
			// aapt resource value: 0x7f08009f
			public const int et_enter_compressor_name = 2131230879;
			
			// aapt resource value: 0x7f0800a0
			public const int et_feedback_body = 2131230880;
			
			// aapt resource value: 0x7f0800a1
			public const int et_feedback_email = 2131230881;
			
			// aapt resource value: 0x7f0800a2
			public const int et_feedback_email_label = 2131230882;
			
			// aapt resource value: 0x7f0800a3
			public const int et_feedback_name = 2131230883;
			
			// aapt resource value: 0x7f0800a4
			public const int et_feedback_name_label = 2131230884;
			
			// aapt resource value: 0x7f0800a5
			public const int et_location = 2131230885;
			
			// aapt resource value: 0x7f0800a6
			public const int et_newBluetoothPin = 2131230886;
			
			// aapt resource value: 0x7f0800a7
			public const int et_oldBluetoothPin = 2131230887;
			
			// aapt resource value: 0x7f0800a8
			public const int et_pin_input = 2131230888;
			
			// aapt resource value: 0x7f0800a9
			public const int et_system_description = 2131230889;
			
			// aapt resource value: 0x7f0800aa
			public const int et_system_name = 2131230890;
			
			// aapt resource value: 0x7f0800ab
			public const int et_unlock_enterPassword = 2131230891;
			
			// aapt resource value: 0x7f0800ac
			public const int exitUntilCollapsed = 2131230892;
			
			// aapt resource value: 0x7f0800ae
			public const int expanded_menu = 2131230894;
			
			// aapt resource value: 0x7f0800ad
			public const int expand_activities_button = 2131230893;
			
			// aapt resource value: 0x7f0800af
			public const int fill = 2131230895;
			
			// aapt resource value: 0x7f0800b2
			public const int filled = 2131230898;
			
			// aapt resource value: 0x7f0800b0
			public const int fill_horizontal = 2131230896;
			
			// aapt resource value: 0x7f0800b1
			public const int fill_vertical = 2131230897;
			
			// aapt resource value: 0x7f0800b3
			public const int @fixed = 2131230899;
			
			// aapt resource value: 0x7f0800b4
			public const int fl_app_settings = 2131230900;
			
			// aapt resource value: 0x7f0800b5
			public const int fl_datalogProgress_holder = 2131230901;
			
			// aapt resource value: 0x7f0800b6
			public const int fl_details_fragment_container = 2131230902;
			
			// aapt resource value: 0x7f0800b7
			public const int fl_device_connected_item_datalog_progress = 2131230903;
			
			// aapt resource value: 0x7f0800b8
			public const int fl_device_connecting_connection_progress = 2131230904;
			
			// aapt resource value: 0x7f0800b9
			public const int fl_device_reconnecting_annimation = 2131230905;
			
			// aapt resource value: 0x7f0800ba
			public const int fl_device_reconnecting_item_datalog_progress = 2131230906;
			
			// aapt resource value: 0x7f0800bb
			public const int fl_graph = 2131230907;
			
			// aapt resource value: 0x7f0800bc
			public const int fl_master_fragment_container = 2131230908;
			
			// aapt resource value: 0x7f0800bd
			public const int fl_wizzard_container = 2131230909;
			
			// aapt resource value: 0x7f0800be
			public const int forever = 2131230910;
			
			// aapt resource value: 0x7f080002
			public const int FUNCTION = 2131230722;
			
			// aapt resource value: 0x7f0800bf
			public const int ghost_view = 2131230911;
			
			// aapt resource value: 0x7f0800c0
			public const int group_divider = 2131230912;
			
			// aapt resource value: 0x7f0800c1
			public const int gv_device_connected_item_data_grid = 2131230913;
			
			// aapt resource value: 0x7f0800c2
			public const int gv_device_reconnecting_item_data_grid = 2131230914;
			
			// aapt resource value: 0x7f0800c3
			public const int hardware = 2131230915;
			
			// aapt resource value: 0x7f0800c4
			public const int home = 2131230916;
			
			// aapt resource value: 0x7f0800c5
			public const int homeAsUp = 2131230917;
			
			// aapt resource value: 0x7f0800c6
			public const int ib_associated_error = 2131230918;
			
			// aapt resource value: 0x7f0800c7
			public const int ib_datalogManager_item = 2131230919;
			
			// aapt resource value: 0x7f0800c8
			public const int ib_datePickerDialog_help_text = 2131230920;
			
			// aapt resource value: 0x7f0800c9
			public const int ib_datePicker_error_button = 2131230921;
			
			// aapt resource value: 0x7f0800ca
			public const int ib_device_item_favourites = 2131230922;
			
			// aapt resource value: 0x7f0800cb
			public const int ib_editTextDialog_help_text = 2131230923;
			
			// aapt resource value: 0x7f0800cc
			public const int ib_error_button = 2131230924;
			
			// aapt resource value: 0x7f0800cd
			public const int ib_error_button_bt_unlock = 2131230925;
			
			// aapt resource value: 0x7f0800ce
			public const int ib_singleChoiceDialog_help_text = 2131230926;
			
			// aapt resource value: 0x7f0800cf
			public const int ib_timePickerDialog_help_text = 2131230927;
			
			// aapt resource value: 0x7f0800d0
			public const int ib_timePicker_error_button = 2131230928;
			
			// aapt resource value: 0x7f0800d1
			public const int icon = 2131230929;
			
			// aapt resource value: 0x7f0800d2
			public const int icon_group = 2131230930;
			
			// aapt resource value: 0x7f0800d3
			public const int ifRoom = 2131230931;
			
			// aapt resource value: 0x7f0800d4
			public const int image = 2131230932;
			
			// aapt resource value: 0x7f0800d5
			public const int info = 2131230933;
			
			// aapt resource value: 0x7f0800d6
			public const int isVisible = 2131230934;
			
			// aapt resource value: 0x7f0800d7
			public const int italic = 2131230935;
			
			// aapt resource value: 0x7f0800d8
			public const int item_touch_helper_previous_elevation = 2131230936;
			
			// aapt resource value: 0x7f0800d9
			public const int ivBluetoothDisabled = 2131230937;
			
			// aapt resource value: 0x7f0800da
			public const int ivNoDevicesFound = 2131230938;
			
			// aapt resource value: 0x7f0800db
			public const int iv_alarm_description_info = 2131230939;
			
			// aapt resource value: 0x7f0800dc
			public const int iv_alarm_tooltip = 2131230940;
			
			// aapt resource value: 0x7f0800dd
			public const int iv_barcode_background = 2131230941;
			
			// aapt resource value: 0x7f0800de
			public const int iv_tordalio_logo = 2131230942;
			
			// aapt resource value: 0x7f0800df
			public const int iv_cell_icon = 2131230943;
			
			// aapt resource value: 0x7f0800e0
			public const int iv_compressorItem_compressorStatusIcon = 2131230944;
			
			// aapt resource value: 0x7f0800e1
			public const int iv_compressorItem_deleteCompressor = 2131230945;
			
			// aapt resource value: 0x7f0800e2
			public const int iv_customToastMessage = 2131230946;
			
			// aapt resource value: 0x7f0800e3
			public const int iv_datalogManager_item = 2131230947;
			
			// aapt resource value: 0x7f0800e4
			public const int iv_details_alarm = 2131230948;
			
			// aapt resource value: 0x7f0800e5
			public const int iv_deviceDetails_header = 2131230949;
			
			// aapt resource value: 0x7f0800e6
			public const int iv_device_connected_details = 2131230950;
			
			// aapt resource value: 0x7f0800e7
			public const int iv_device_connected_item_buttonImage = 2131230951;
			
			// aapt resource value: 0x7f0800e8
			public const int iv_device_connected_item_image = 2131230952;
			
			// aapt resource value: 0x7f0800e9
			public const int iv_device_connecting_item_buttonImage = 2131230953;
			
			// aapt resource value: 0x7f0800ea
			public const int iv_device_connecting_item_image = 2131230954;
			
			// aapt resource value: 0x7f0800eb
			public const int iv_device_disconnected_item_buttonImage = 2131230955;
			
			// aapt resource value: 0x7f0800ec
			public const int iv_device_disconnected_item_image = 2131230956;
			
			// aapt resource value: 0x7f0800ed
			public const int iv_device_reconnecting_item_buttonImage = 2131230957;
			
			// aapt resource value: 0x7f0800ee
			public const int iv_device_reconnecting_item_image = 2131230958;
			
			// aapt resource value: 0x7f0800ef
			public const int iv_drawer_itemIcon = 2131230959;
			
			// aapt resource value: 0x7f0800f0
			public const int iv_drawer_userIcon = 2131230960;
			
			// aapt resource value: 0x7f0800f1
			public const int iv_flashlight = 2131230961;
			
			// aapt resource value: 0x7f0800f2
			public const int iv_imageTitle_item = 2131230962;
			
			// aapt resource value: 0x7f0800f3
			public const int iv_ip_icon = 2131230963;
			
			// aapt resource value: 0x7f0800f4
			public const int iv_iq_flashlight = 2131230964;
			
			// aapt resource value: 0x7f0800f5
			public const int iv_legendItem = 2131230965;
			
			// aapt resource value: 0x7f0800f6
			public const int iv_master_device_settings_icon = 2131230966;
			
			// aapt resource value: 0x7f0800f7
			public const int iv_master_device_settings_image = 2131230967;
			
			// aapt resource value: 0x7f0800f8
			public const int iv_parameter_info = 2131230968;
			
			// aapt resource value: 0x7f0800f9
			public const int iv_productItem_delete = 2131230969;
			
			// aapt resource value: 0x7f0800fa
			public const int iv_productItem_edit = 2131230970;
			
			// aapt resource value: 0x7f0800fb
			public const int iv_productItem_header = 2131230971;
			
			// aapt resource value: 0x7f0800fc
			public const int iv_productItem_header_toggle = 2131230972;
			
			// aapt resource value: 0x7f0800fd
			public const int iv_qr_background = 2131230973;
			
			// aapt resource value: 0x7f0800fe
			public const int iv_refrigirator_arrow = 2131230974;
			
			// aapt resource value: 0x7f0800ff
			public const int iv_resizer_left = 2131230975;
			
			// aapt resource value: 0x7f080100
			public const int iv_resizer_right = 2131230976;
			
			// aapt resource value: 0x7f080101
			public const int iv_textSwitch_icon = 2131230977;
			
			// aapt resource value: 0x7f080102
			public const int iv_titleImageItem_beta_badge = 2131230978;
			
			// aapt resource value: 0x7f080103
			public const int iv_titleImageItem_image = 2131230979;
			
			// aapt resource value: 0x7f080104
			public const int iv_unlock_padlock = 2131230980;
			
			// aapt resource value: 0x7f080105
			public const int labeled = 2131230981;
			
			// aapt resource value: 0x7f080106
			public const int largeLabel = 2131230982;
			
			// aapt resource value: 0x7f080107
			public const int lav_compressorItem_compressorStatusIcon = 2131230983;
			
			// aapt resource value: 0x7f080108
			public const int lav_datalogProgress = 2131230984;
			
			// aapt resource value: 0x7f080109
			public const int lav_device_connected_datalog_progress_view = 2131230985;
			
			// aapt resource value: 0x7f08010a
			public const int lav_device_connecting_buttonProgress_view = 2131230986;
			
			// aapt resource value: 0x7f08010b
			public const int lav_device_reconnecting_progress_view = 2131230987;
			
			// aapt resource value: 0x7f08010c
			public const int lav_device_reconnecting_view = 2131230988;
			
			// aapt resource value: 0x7f08010d
			public const int lav_productItem_header = 2131230989;
			
			// aapt resource value: 0x7f08010e
			public const int lav_unlockedFeature = 2131230990;
			
			// aapt resource value: 0x7f08010f
			public const int lav_unlockingFeature = 2131230991;
			
			// aapt resource value: 0x7f080110
			public const int lav_validationAnimation = 2131230992;
			
			// aapt resource value: 0x7f080111
			public const int left = 2131230993;
			
			// aapt resource value: 0x7f080112
			public const int line1 = 2131230994;
			
			// aapt resource value: 0x7f080113
			public const int line3 = 2131230995;
			
			// aapt resource value: 0x7f080114
			public const int listMode = 2131230996;
			
			// aapt resource value: 0x7f080115
			public const int list_item = 2131230997;
			
			// aapt resource value: 0x7f080116
			public const int llMasterSettingsItem = 2131230998;
			
			// aapt resource value: 0x7f080117
			public const int llTitleImageItem = 2131230999;
			
			// aapt resource value: 0x7f08011a
			public const int ll_activatedProducts_progressBar = 2131231002;
			
			// aapt resource value: 0x7f08011b
			public const int ll_alarm_info = 2131231003;
			
			// aapt resource value: 0x7f08011c
			public const int ll_alarm_tooltip_cell = 2131231004;
			
			// aapt resource value: 0x7f08011d
			public const int ll_compressor_statusIndicator = 2131231005;
			
			// aapt resource value: 0x7f08011e
			public const int ll_configuration_enum_item = 2131231006;
			
			// aapt resource value: 0x7f08011f
			public const int ll_configuration_item_root = 2131231007;
			
			// aapt resource value: 0x7f080120
			public const int ll_configuration_menu_root = 2131231008;
			
			// aapt resource value: 0x7f080121
			public const int ll_customToastMessage_root = 2131231009;
			
			// aapt resource value: 0x7f080122
			public const int ll_custom_units_pressure = 2131231010;
			
			// aapt resource value: 0x7f080123
			public const int ll_custom_units_temperature = 2131231011;
			
			// aapt resource value: 0x7f080124
			public const int ll_dashboard_cell = 2131231012;
			
			// aapt resource value: 0x7f080125
			public const int ll_datalogManager_local_barLine = 2131231013;
			
			// aapt resource value: 0x7f080126
			public const int ll_datalogManager_myTordalio_barLine = 2131231014;
			
			// aapt resource value: 0x7f080127
			public const int ll_datalogManager_topBar_root = 2131231015;
			
			// aapt resource value: 0x7f080128
			public const int ll_decodingProgress = 2131231016;
			
			// aapt resource value: 0x7f080129
			public const int ll_details_alarm_item = 2131231017;
			
			// aapt resource value: 0x7f08012a
			public const int ll_deviceDetails_fragment = 2131231018;
			
			// aapt resource value: 0x7f08012b
			public const int ll_deviceDetails_header = 2131231019;
			
			// aapt resource value: 0x7f08012c
			public const int ll_device_connected_item_product_info = 2131231020;
			
			// aapt resource value: 0x7f08012d
			public const int ll_device_connecting_item_product_info = 2131231021;
			
			// aapt resource value: 0x7f08012e
			public const int ll_device_disconnected_item_product_info = 2131231022;
			
			// aapt resource value: 0x7f08012f
			public const int ll_device_reconnecting_item_product_info = 2131231023;
			
			// aapt resource value: 0x7f080130
			public const int ll_drawer_item_root = 2131231024;
			
			// aapt resource value: 0x7f080131
			public const int ll_drawer_root = 2131231025;
			
			// aapt resource value: 0x7f080132
			public const int ll_drawer_userImage_root = 2131231026;
			
			// aapt resource value: 0x7f080133
			public const int ll_enterCompressorType_root = 2131231027;
			
			// aapt resource value: 0x7f080134
			public const int ll_fullScreen_Item = 2131231028;
			
			// aapt resource value: 0x7f080118
			public const int ll_GraphHolder = 2131231000;
			
			// aapt resource value: 0x7f080135
			public const int ll_imageTitleItem = 2131231029;
			
			// aapt resource value: 0x7f080136
			public const int ll_image_property_root = 2131231030;
			
			// aapt resource value: 0x7f080137
			public const int ll_item = 2131231031;
			
			// aapt resource value: 0x7f080138
			public const int ll_itemTitle_item_separator = 2131231032;
			
			// aapt resource value: 0x7f080139
			public const int ll_item_separator_line = 2131231033;
			
			// aapt resource value: 0x7f08013a
			public const int ll_item_value = 2131231034;
			
			// aapt resource value: 0x7f08013b
			public const int ll_legendItem_root = 2131231035;
			
			// aapt resource value: 0x7f08013c
			public const int ll_login_box = 2131231036;
			
			// aapt resource value: 0x7f08013d
			public const int ll_master_item_separator = 2131231037;
			
			// aapt resource value: 0x7f08013e
			public const int ll_navigation_dots = 2131231038;
			
			// aapt resource value: 0x7f08013f
			public const int ll_not_connected = 2131231039;
			
			// aapt resource value: 0x7f080140
			public const int ll_pin_num0 = 2131231040;
			
			// aapt resource value: 0x7f080141
			public const int ll_pin_num1 = 2131231041;
			
			// aapt resource value: 0x7f080142
			public const int ll_pin_num2 = 2131231042;
			
			// aapt resource value: 0x7f080143
			public const int ll_pin_num3 = 2131231043;
			
			// aapt resource value: 0x7f080144
			public const int ll_productItem_content = 2131231044;
			
			// aapt resource value: 0x7f080145
			public const int ll_productItem_header = 2131231045;
			
			// aapt resource value: 0x7f080146
			public const int ll_productItem_name = 2131231046;
			
			// aapt resource value: 0x7f080147
			public const int ll_productItem_systemInformation = 2131231047;
			
			// aapt resource value: 0x7f080148
			public const int ll_recycler_view_holder = 2131231048;
			
			// aapt resource value: 0x7f080149
			public const int ll_scroll_view_wrapper = 2131231049;
			
			// aapt resource value: 0x7f08014a
			public const int ll_searchBar = 2131231050;
			
			// aapt resource value: 0x7f08014b
			public const int ll_styledDialog_root = 2131231051;
			
			// aapt resource value: 0x7f08014c
			public const int ll_system_information = 2131231052;
			
			// aapt resource value: 0x7f080119
			public const int ll_TextSwitch_item = 2131231001;
			
			// aapt resource value: 0x7f08014d
			public const int ll_transfer_progressBar = 2131231053;
			
			// aapt resource value: 0x7f08014e
			public const int ll_unitSystems_root = 2131231054;
			
			// aapt resource value: 0x7f08014f
			public const int ll_validation_dialog = 2131231055;
			
			// aapt resource value: 0x7f080150
			public const int ll_validation_failed_dialog = 2131231056;
			
			// aapt resource value: 0x7f080151
			public const int ll_wizard_progressBar = 2131231057;
			
			// aapt resource value: 0x7f080152
			public const int loadingDashboardView = 2131231058;
			
			// aapt resource value: 0x7f080153
			public const int lottie_layer_name = 2131231059;
			
			// aapt resource value: 0x7f080154
			public const int lv_configuration_dialog_list = 2131231060;
			
			// aapt resource value: 0x7f080155
			public const int markdownView = 2131231061;
			
			// aapt resource value: 0x7f080156
			public const int masked = 2131231062;
			
			// aapt resource value: 0x7f080157
			public const int maximumTextView = 2131231063;
			
			// aapt resource value: 0x7f080158
			public const int media_actions = 2131231064;
			
			// aapt resource value: 0x7f080159
			public const int message = 2131231065;
			
			// aapt resource value: 0x7f080003
			public const int META = 2131230723;
			
			// aapt resource value: 0x7f08015a
			public const int middle = 2131231066;
			
			// aapt resource value: 0x7f08015b
			public const int middleTextView = 2131231067;
			
			// aapt resource value: 0x7f08015c
			public const int mini = 2131231068;
			
			// aapt resource value: 0x7f08015d
			public const int minimumTextView = 2131231069;
			
			// aapt resource value: 0x7f08015e
			public const int monitoring = 2131231070;
			
			// aapt resource value: 0x7f08015f
			public const int mr_art = 2131231071;
			
			// aapt resource value: 0x7f080160
			public const int mr_cast_checkbox = 2131231072;
			
			// aapt resource value: 0x7f080161
			public const int mr_cast_close_button = 2131231073;
			
			// aapt resource value: 0x7f080162
			public const int mr_cast_group_icon = 2131231074;
			
			// aapt resource value: 0x7f080163
			public const int mr_cast_group_name = 2131231075;
			
			// aapt resource value: 0x7f080164
			public const int mr_cast_list = 2131231076;
			
			// aapt resource value: 0x7f080165
			public const int mr_cast_meta = 2131231077;
			
			// aapt resource value: 0x7f080166
			public const int mr_cast_meta_art = 2131231078;
			
			// aapt resource value: 0x7f080167
			public const int mr_cast_meta_subtitle = 2131231079;
			
			// aapt resource value: 0x7f080168
			public const int mr_cast_meta_title = 2131231080;
			
			// aapt resource value: 0x7f080169
			public const int mr_cast_route_icon = 2131231081;
			
			// aapt resource value: 0x7f08016a
			public const int mr_cast_route_name = 2131231082;
			
			// aapt resource value: 0x7f08016b
			public const int mr_cast_stop_button = 2131231083;
			
			// aapt resource value: 0x7f08016c
			public const int mr_cast_volume_layout = 2131231084;
			
			// aapt resource value: 0x7f08016d
			public const int mr_cast_volume_slider = 2131231085;
			
			// aapt resource value: 0x7f08016e
			public const int mr_chooser_list = 2131231086;
			
			// aapt resource value: 0x7f08016f
			public const int mr_chooser_route_desc = 2131231087;
			
			// aapt resource value: 0x7f080170
			public const int mr_chooser_route_icon = 2131231088;
			
			// aapt resource value: 0x7f080171
			public const int mr_chooser_route_name = 2131231089;
			
			// aapt resource value: 0x7f080172
			public const int mr_chooser_title = 2131231090;
			
			// aapt resource value: 0x7f080173
			public const int mr_close = 2131231091;
			
			// aapt resource value: 0x7f080174
			public const int mr_control_divider = 2131231092;
			
			// aapt resource value: 0x7f080175
			public const int mr_control_playback_ctrl = 2131231093;
			
			// aapt resource value: 0x7f080176
			public const int mr_control_subtitle = 2131231094;
			
			// aapt resource value: 0x7f080177
			public const int mr_control_title = 2131231095;
			
			// aapt resource value: 0x7f080178
			public const int mr_control_title_container = 2131231096;
			
			// aapt resource value: 0x7f080179
			public const int mr_custom_control = 2131231097;
			
			// aapt resource value: 0x7f08017a
			public const int mr_default_control = 2131231098;
			
			// aapt resource value: 0x7f08017b
			public const int mr_dialog_area = 2131231099;
			
			// aapt resource value: 0x7f08017c
			public const int mr_dialog_header_name = 2131231100;
			
			// aapt resource value: 0x7f08017d
			public const int mr_expandable_area = 2131231101;
			
			// aapt resource value: 0x7f08017e
			public const int mr_group_expand_collapse = 2131231102;
			
			// aapt resource value: 0x7f08017f
			public const int mr_group_volume_route_name = 2131231103;
			
			// aapt resource value: 0x7f080180
			public const int mr_group_volume_slider = 2131231104;
			
			// aapt resource value: 0x7f080181
			public const int mr_media_main_control = 2131231105;
			
			// aapt resource value: 0x7f080182
			public const int mr_name = 2131231106;
			
			// aapt resource value: 0x7f080183
			public const int mr_picker_close_button = 2131231107;
			
			// aapt resource value: 0x7f080184
			public const int mr_picker_list = 2131231108;
			
			// aapt resource value: 0x7f080185
			public const int mr_picker_route_icon = 2131231109;
			
			// aapt resource value: 0x7f080186
			public const int mr_picker_route_name = 2131231110;
			
			// aapt resource value: 0x7f080187
			public const int mr_playback_control = 2131231111;
			
			// aapt resource value: 0x7f080188
			public const int mr_title_bar = 2131231112;
			
			// aapt resource value: 0x7f080189
			public const int mr_volume_control = 2131231113;
			
			// aapt resource value: 0x7f08018a
			public const int mr_volume_group_list = 2131231114;
			
			// aapt resource value: 0x7f08018b
			public const int mr_volume_item_icon = 2131231115;
			
			// aapt resource value: 0x7f08018c
			public const int mr_volume_slider = 2131231116;
			
			// aapt resource value: 0x7f08018d
			public const int mtrl_child_content_container = 2131231117;
			
			// aapt resource value: 0x7f08018e
			public const int mtrl_internal_children_alpha_tag = 2131231118;
			
			// aapt resource value: 0x7f08018f
			public const int multiply = 2131231119;
			
			// aapt resource value: 0x7f080190
			public const int name = 2131231120;
			
			// aapt resource value: 0x7f080191
			public const int navigation_header_container = 2131231121;
			
			// aapt resource value: 0x7f080192
			public const int never = 2131231122;
			
			// aapt resource value: 0x7f080193
			public const int none = 2131231123;
			
			// aapt resource value: 0x7f080194
			public const int normal = 2131231124;
			
			// aapt resource value: 0x7f080195
			public const int notification_background = 2131231125;
			
			// aapt resource value: 0x7f080196
			public const int notification_main_column = 2131231126;
			
			// aapt resource value: 0x7f080197
			public const int notification_main_column_container = 2131231127;
			
			// aapt resource value: 0x7f080198
			public const int outline = 2131231128;
			
			// aapt resource value: 0x7f080199
			public const int overview = 2131231129;
			
			// aapt resource value: 0x7f08019a
			public const int parallax = 2131231130;
			
			// aapt resource value: 0x7f08019b
			public const int parameter_differences = 2131231131;
			
			// aapt resource value: 0x7f08019c
			public const int parentPanel = 2131231132;
			
			// aapt resource value: 0x7f08019d
			public const int parent_matrix = 2131231133;
			
			// aapt resource value: 0x7f08019e
			public const int pb_decodingProgress_indeterminate = 2131231134;
			
			// aapt resource value: 0x7f08019f
			public const int pb_transfer = 2131231135;
			
			// aapt resource value: 0x7f0801a0
			public const int pin = 2131231136;
			
			// aapt resource value: 0x7f0801a1
			public const int pointMarker = 2131231137;
			
			// aapt resource value: 0x7f0801a2
			public const int progress_circular = 2131231138;
			
			// aapt resource value: 0x7f0801a3
			public const int progress_horizontal = 2131231139;
			
			// aapt resource value: 0x7f0801a4
			public const int radio = 2131231140;
			
			// aapt resource value: 0x7f0801a5
			public const int rb_absolute = 2131231141;
			
			// aapt resource value: 0x7f0801a6
			public const int rb_bar = 2131231142;
			
			// aapt resource value: 0x7f0801a7
			public const int rb_celsius = 2131231143;
			
			// aapt resource value: 0x7f0801a8
			public const int rb_custom = 2131231144;
			
			// aapt resource value: 0x7f0801a9
			public const int rb_fahrenheit = 2131231145;
			
			// aapt resource value: 0x7f0801aa
			public const int rb_gauge = 2131231146;
			
			// aapt resource value: 0x7f0801ab
			public const int rb_imperial = 2131231147;
			
			// aapt resource value: 0x7f0801ac
			public const int rb_psi = 2131231148;
			
			// aapt resource value: 0x7f0801ad
			public const int rb_si = 2131231149;
			
			// aapt resource value: 0x7f0801ae
			public const int relative_layout = 2131231150;
			
			// aapt resource value: 0x7f0801af
			public const int renderableSeriesArea = 2131231151;
			
			// aapt resource value: 0x7f0801b0
			public const int restart = 2131231152;
			
			// aapt resource value: 0x7f0801b1
			public const int reverse = 2131231153;
			
			// aapt resource value: 0x7f0801b2
			public const int rg_pressure = 2131231154;
			
			// aapt resource value: 0x7f0801b3
			public const int rg_pressure_relation = 2131231155;
			
			// aapt resource value: 0x7f0801b4
			public const int rg_temperature = 2131231156;
			
			// aapt resource value: 0x7f0801b5
			public const int rg_unit_system = 2131231157;
			
			// aapt resource value: 0x7f0801b6
			public const int right = 2131231158;
			
			// aapt resource value: 0x7f0801b7
			public const int right_icon = 2131231159;
			
			// aapt resource value: 0x7f0801b8
			public const int right_side = 2131231160;
			
			// aapt resource value: 0x7f0801b9
			public const int rl_bottomGraphHolder = 2131231161;
			
			// aapt resource value: 0x7f0801ba
			public const int rl_chart_resizer = 2131231162;
			
			// aapt resource value: 0x7f0801bb
			public const int rl_compressorName_header = 2131231163;
			
			// aapt resource value: 0x7f0801bc
			public const int rl_configuration_dialog_root = 2131231164;
			
			// aapt resource value: 0x7f0801bd
			public const int rl_dashboard_cell = 2131231165;
			
			// aapt resource value: 0x7f0801be
			public const int rl_datalogManager_localTab = 2131231166;
			
			// aapt resource value: 0x7f0801bf
			public const int rl_datalogManager_myTordalioTab = 2131231167;
			
			// aapt resource value: 0x7f0801c0
			public const int rl_datePicker_dialog_root = 2131231168;
			
			// aapt resource value: 0x7f0801c1
			public const int rl_details_item = 2131231169;
			
			// aapt resource value: 0x7f0801c2
			public const int rl_device_connected_button = 2131231170;
			
			// aapt resource value: 0x7f0801c3
			public const int rl_device_connected_datalog = 2131231171;
			
			// aapt resource value: 0x7f0801c4
			public const int rl_device_connected_details = 2131231172;
			
			// aapt resource value: 0x7f0801c5
			public const int rl_device_connected_grid_wrapper = 2131231173;
			
			// aapt resource value: 0x7f0801c6
			public const int rl_device_connected_item_header = 2131231174;
			
			// aapt resource value: 0x7f0801c7
			public const int rl_device_connected_item_main = 2131231175;
			
			// aapt resource value: 0x7f0801c8
			public const int rl_device_connected_root = 2131231176;
			
			// aapt resource value: 0x7f0801c9
			public const int rl_device_connecting_button = 2131231177;
			
			// aapt resource value: 0x7f0801ca
			public const int rl_device_connecting_grid_wrapper = 2131231178;
			
			// aapt resource value: 0x7f0801cb
			public const int rl_device_connecting_item = 2131231179;
			
			// aapt resource value: 0x7f0801cc
			public const int rl_device_disconnected_button = 2131231180;
			
			// aapt resource value: 0x7f0801cd
			public const int rl_device_disconnected_grid_wrapper = 2131231181;
			
			// aapt resource value: 0x7f0801ce
			public const int rl_device_disconnected_item = 2131231182;
			
			// aapt resource value: 0x7f0801cf
			public const int rl_device_reconnecting = 2131231183;
			
			// aapt resource value: 0x7f0801d0
			public const int rl_device_reconnecting_button = 2131231184;
			
			// aapt resource value: 0x7f0801d1
			public const int rl_device_reconnecting_grid_wrapper = 2131231185;
			
			// aapt resource value: 0x7f0801d2
			public const int rl_device_reconnecting_item_header = 2131231186;
			
			// aapt resource value: 0x7f0801d3
			public const int rl_device_reconnecting_item_main = 2131231187;
			
			// aapt resource value: 0x7f0801d4
			public const int rl_device_reconnecting_root = 2131231188;
			
			// aapt resource value: 0x7f0801d5
			public const int rl_disconnectedItem_root = 2131231189;
			
			// aapt resource value: 0x7f0801d6
			public const int rl_editTextDialog = 2131231190;
			
			// aapt resource value: 0x7f0801d7
			public const int rl_edit_text_dialog_root = 2131231191;
			
			// aapt resource value: 0x7f0801d8
			public const int rl_enterCompressorType_header = 2131231192;
			
			// aapt resource value: 0x7f0801d9
			public const int rl_enterSerialNumber_header = 2131231193;
			
			// aapt resource value: 0x7f0801da
			public const int rl_iq_scanner = 2131231194;
			
			// aapt resource value: 0x7f0801db
			public const int rl_master_item = 2131231195;
			
			// aapt resource value: 0x7f0801dc
			public const int rl_operational_graph_root = 2131231196;
			
			// aapt resource value: 0x7f0801dd
			public const int rl_pin_code = 2131231197;
			
			// aapt resource value: 0x7f0801de
			public const int rl_productItem_bottomBar = 2131231198;
			
			// aapt resource value: 0x7f0801df
			public const int rl_scanCompressor_header = 2131231199;
			
			// aapt resource value: 0x7f0801e0
			public const int rl_scanIQ_header = 2131231200;
			
			// aapt resource value: 0x7f0801e1
			public const int rl_scanner = 2131231201;
			
			// aapt resource value: 0x7f0801e2
			public const int rl_single_choice_dialog_root = 2131231202;
			
			// aapt resource value: 0x7f0801e3
			public const int rl_systemInformation_header = 2131231203;
			
			// aapt resource value: 0x7f0801e4
			public const int rl_timePicker = 2131231204;
			
			// aapt resource value: 0x7f0801e5
			public const int rl_timePicker_dialog_root = 2131231205;
			
			// aapt resource value: 0x7f0801e6
			public const int rl_topGraphHolder = 2131231206;
			
			// aapt resource value: 0x7f0801e7
			public const int rl_unlockFeature_root = 2131231207;
			
			// aapt resource value: 0x7f0801e8
			public const int rl_unlock_header = 2131231208;
			
			// aapt resource value: 0x7f0801e9
			public const int rotateLayout = 2131231209;
			
			// aapt resource value: 0x7f0801ea
			public const int rv_alarm_tooltips = 2131231210;
			
			// aapt resource value: 0x7f0801eb
			public const int rv_compressorNameItems = 2131231211;
			
			// aapt resource value: 0x7f0801ec
			public const int rv_dashboard_items = 2131231212;
			
			// aapt resource value: 0x7f0801ed
			public const int rv_datalog_manager = 2131231213;
			
			// aapt resource value: 0x7f0801ee
			public const int rv_details_settings = 2131231214;
			
			// aapt resource value: 0x7f0801ef
			public const int rv_drawer = 2131231215;
			
			// aapt resource value: 0x7f0801f0
			public const int rv_master_settings = 2131231216;
			
			// aapt resource value: 0x7f0801f1
			public const int rv_productActivationItem = 2131231217;
			
			// aapt resource value: 0x7f0801f2
			public const int rv_product_activation = 2131231218;
			
			// aapt resource value: 0x7f0801f3
			public const int rv_systemInformation = 2131231219;
			
			// aapt resource value: 0x7f0801f4
			public const int rv_unlocked_features = 2131231220;
			
			// aapt resource value: 0x7f0801f5
			public const int save_image_matrix = 2131231221;
			
			// aapt resource value: 0x7f0801f6
			public const int save_non_transition_alpha = 2131231222;
			
			// aapt resource value: 0x7f0801f7
			public const int save_scale_type = 2131231223;
			
			// aapt resource value: 0x7f0801f8
			public const int scl_bottom_left_legend = 2131231224;
			
			// aapt resource value: 0x7f0801f9
			public const int scl_bottom_right_legend = 2131231225;
			
			// aapt resource value: 0x7f0801fa
			public const int scl_top_left_legend = 2131231226;
			
			// aapt resource value: 0x7f0801fb
			public const int scl_top_right_legend = 2131231227;
			
			// aapt resource value: 0x7f0801fc
			public const int screen = 2131231228;
			
			// aapt resource value: 0x7f0801fd
			public const int scroll = 2131231229;
			
			// aapt resource value: 0x7f080201
			public const int scrollable = 2131231233;
			
			// aapt resource value: 0x7f0801fe
			public const int scrollIndicatorDown = 2131231230;
			
			// aapt resource value: 0x7f0801ff
			public const int scrollIndicatorUp = 2131231231;
			
			// aapt resource value: 0x7f080200
			public const int scrollView = 2131231232;
			
			// aapt resource value: 0x7f080202
			public const int scs_bottom_chart = 2131231234;
			
			// aapt resource value: 0x7f080203
			public const int scs_top_chart = 2131231235;
			
			// aapt resource value: 0x7f080204
			public const int searchField = 2131231236;
			
			// aapt resource value: 0x7f080205
			public const int search_badge = 2131231237;
			
			// aapt resource value: 0x7f080206
			public const int search_bar = 2131231238;
			
			// aapt resource value: 0x7f080207
			public const int search_button = 2131231239;
			
			// aapt resource value: 0x7f080208
			public const int search_close_btn = 2131231240;
			
			// aapt resource value: 0x7f080209
			public const int search_edit_frame = 2131231241;
			
			// aapt resource value: 0x7f08020a
			public const int search_go_btn = 2131231242;
			
			// aapt resource value: 0x7f08020b
			public const int search_mag_icon = 2131231243;
			
			// aapt resource value: 0x7f08020c
			public const int search_plate = 2131231244;
			
			// aapt resource value: 0x7f08020d
			public const int search_src_text = 2131231245;
			
			// aapt resource value: 0x7f08020e
			public const int search_voice_btn = 2131231246;
			
			// aapt resource value: 0x7f080210
			public const int selected = 2131231248;
			
			// aapt resource value: 0x7f08020f
			public const int select_dialog_listview = 2131231247;
			
			// aapt resource value: 0x7f080004
			public const int SHIFT = 2131230724;
			
			// aapt resource value: 0x7f080211
			public const int shortcut = 2131231249;
			
			// aapt resource value: 0x7f080212
			public const int showCustom = 2131231250;
			
			// aapt resource value: 0x7f080213
			public const int showHome = 2131231251;
			
			// aapt resource value: 0x7f080214
			public const int showTitle = 2131231252;
			
			// aapt resource value: 0x7f080215
			public const int smallLabel = 2131231253;
			
			// aapt resource value: 0x7f080216
			public const int snackbar_action = 2131231254;
			
			// aapt resource value: 0x7f080217
			public const int snackbar_text = 2131231255;
			
			// aapt resource value: 0x7f080218
			public const int snap = 2131231256;
			
			// aapt resource value: 0x7f080219
			public const int snapMargins = 2131231257;
			
			// aapt resource value: 0x7f08021a
			public const int software = 2131231258;
			
			// aapt resource value: 0x7f08021b
			public const int spacer = 2131231259;
			
			// aapt resource value: 0x7f08021c
			public const int split_action_bar = 2131231260;
			
			// aapt resource value: 0x7f08021d
			public const int src_atop = 2131231261;
			
			// aapt resource value: 0x7f08021e
			public const int src_in = 2131231262;
			
			// aapt resource value: 0x7f08021f
			public const int src_over = 2131231263;
			
			// aapt resource value: 0x7f080220
			public const int start = 2131231264;
			
			// aapt resource value: 0x7f080221
			public const int status_bar_latest_event_content = 2131231265;
			
			// aapt resource value: 0x7f080222
			public const int stretch = 2131231266;
			
			// aapt resource value: 0x7f080223
			public const int submenuarrow = 2131231267;
			
			// aapt resource value: 0x7f080224
			public const int submit_area = 2131231268;
			
			// aapt resource value: 0x7f080225
			public const int sv_bottomLeftWrapper = 2131231269;
			
			// aapt resource value: 0x7f080226
			public const int sv_bottomRightWrapper = 2131231270;
			
			// aapt resource value: 0x7f080227
			public const int sv_topLeftWrapper = 2131231271;
			
			// aapt resource value: 0x7f080228
			public const int sv_topRightWrapper = 2131231272;
			
			// aapt resource value: 0x7f08022a
			public const int swiperefresh = 2131231274;
			
			// aapt resource value: 0x7f080229
			public const int sw_textSwitchItem_button = 2131231273;
			
			// aapt resource value: 0x7f080005
			public const int SYM = 2131230725;
			
			// aapt resource value: 0x7f08022b
			public const int tabMode = 2131231275;
			
			// aapt resource value: 0x7f08022c
			public const int tag_transition_group = 2131231276;
			
			// aapt resource value: 0x7f08022d
			public const int tag_unhandled_key_event_manager = 2131231277;
			
			// aapt resource value: 0x7f08022e
			public const int tag_unhandled_key_listeners = 2131231278;
			
			// aapt resource value: 0x7f08022f
			public const int text = 2131231279;
			
			// aapt resource value: 0x7f080230
			public const int text2 = 2131231280;
			
			// aapt resource value: 0x7f080235
			public const int textinput_counter = 2131231285;
			
			// aapt resource value: 0x7f080236
			public const int textinput_error = 2131231286;
			
			// aapt resource value: 0x7f080237
			public const int textinput_helper_text = 2131231287;
			
			// aapt resource value: 0x7f080231
			public const int textSpacerNoButtons = 2131231281;
			
			// aapt resource value: 0x7f080232
			public const int textSpacerNoTitle = 2131231282;
			
			// aapt resource value: 0x7f080233
			public const int textStart = 2131231283;
			
			// aapt resource value: 0x7f080234
			public const int text_input_password_toggle = 2131231284;
			
			// aapt resource value: 0x7f080238
			public const int time = 2131231288;
			
			// aapt resource value: 0x7f080239
			public const int title = 2131231289;
			
			// aapt resource value: 0x7f08023a
			public const int titleDividerNoCustom = 2131231290;
			
			// aapt resource value: 0x7f08023b
			public const int title_template = 2131231291;
			
			// aapt resource value: 0x7f08023c
			public const int toggle_alarms = 2131231292;
			
			// aapt resource value: 0x7f08023d
			public const int toggle_grid_list_view = 2131231293;
			
			// aapt resource value: 0x7f08023e
			public const int toggle_legend = 2131231294;
			
			// aapt resource value: 0x7f08023f
			public const int toolbar = 2131231295;
			
			// aapt resource value: 0x7f080240
			public const int top = 2131231296;
			
			// aapt resource value: 0x7f080241
			public const int topLeftCardView = 2131231297;
			
			// aapt resource value: 0x7f080242
			public const int topPanel = 2131231298;
			
			// aapt resource value: 0x7f080243
			public const int topRightCardView = 2131231299;
			
			// aapt resource value: 0x7f080244
			public const int touch_outside = 2131231300;
			
			// aapt resource value: 0x7f080245
			public const int transfer_default_parameters = 2131231301;
			
			// aapt resource value: 0x7f080246
			public const int transition_current_scene = 2131231302;
			
			// aapt resource value: 0x7f080247
			public const int transition_layout_save = 2131231303;
			
			// aapt resource value: 0x7f080248
			public const int transition_position = 2131231304;
			
			// aapt resource value: 0x7f080249
			public const int transition_scene_layoutid_cache = 2131231305;
			
			// aapt resource value: 0x7f08024a
			public const int transition_transform = 2131231306;
			
			// aapt resource value: 0x7f08024b
			public const int tvBluetoothDisabled = 2131231307;
			
			// aapt resource value: 0x7f08024c
			public const int tvNoBluetoothDevicesFound = 2131231308;
			
			// aapt resource value: 0x7f08024d
			public const int tvNumber = 2131231309;
			
			// aapt resource value: 0x7f08024e
			public const int tvScanningForBluetooth = 2131231310;
			
			// aapt resource value: 0x7f08024f
			public const int tvValuePropertyLabel = 2131231311;
			
			// aapt resource value: 0x7f080250
			public const int tvValuePropertyType = 2131231312;
			
			// aapt resource value: 0x7f080251
			public const int tvValuePropertyValue = 2131231313;
			
			// aapt resource value: 0x7f080252
			public const int tv_activatedProducts_progresText = 2131231314;
			
			// aapt resource value: 0x7f080253
			public const int tv_addIqModule = 2131231315;
			
			// aapt resource value: 0x7f080254
			public const int tv_add_compressors = 2131231316;
			
			// aapt resource value: 0x7f080255
			public const int tv_add_product = 2131231317;
			
			// aapt resource value: 0x7f080256
			public const int tv_alarm_message = 2131231318;
			
			// aapt resource value: 0x7f080257
			public const int tv_alarm_timestamp = 2131231319;
			
			// aapt resource value: 0x7f080258
			public const int tv_alarm_type = 2131231320;
			
			// aapt resource value: 0x7f080259
			public const int tv_badge_notification = 2131231321;
			
			// aapt resource value: 0x7f08025a
			public const int tv_cancel_dialog = 2131231322;
			
			// aapt resource value: 0x7f08025b
			public const int tv_cancel_validation_dialog = 2131231323;
			
			// aapt resource value: 0x7f08025c
			public const int tv_cell_title = 2131231324;
			
			// aapt resource value: 0x7f08025d
			public const int tv_changeBluetoothPin = 2131231325;
			
			// aapt resource value: 0x7f08025e
			public const int tv_compressorItem_compressorStatus = 2131231326;
			
			// aapt resource value: 0x7f08025f
			public const int tv_compressorItem_name = 2131231327;
			
			// aapt resource value: 0x7f080260
			public const int tv_compressorItem_serial = 2131231328;
			
			// aapt resource value: 0x7f080261
			public const int tv_compressorItem_type = 2131231329;
			
			// aapt resource value: 0x7f080262
			public const int tv_compressorName_details = 2131231330;
			
			// aapt resource value: 0x7f080263
			public const int tv_compressorName_label = 2131231331;
			
			// aapt resource value: 0x7f080264
			public const int tv_compressorName_orderNumber = 2131231332;
			
			// aapt resource value: 0x7f080265
			public const int tv_configuration_enum_titleLabel = 2131231333;
			
			// aapt resource value: 0x7f080266
			public const int tv_configuration_value = 2131231334;
			
			// aapt resource value: 0x7f080267
			public const int tv_customToastMessage = 2131231335;
			
			// aapt resource value: 0x7f080268
			public const int tv_datalogManagement_bar_localLabel = 2131231336;
			
			// aapt resource value: 0x7f080269
			public const int tv_datalogManagement_bar_myTordalioLabel = 2131231337;
			
			// aapt resource value: 0x7f08026a
			public const int tv_datalogManaget_bottomLabel = 2131231338;
			
			// aapt resource value: 0x7f08026b
			public const int tv_datalogManaget_topLabel = 2131231339;
			
			// aapt resource value: 0x7f08026c
			public const int tv_datalogProgress_percentage = 2131231340;
			
			// aapt resource value: 0x7f08026d
			public const int tv_date_from = 2131231341;
			
			// aapt resource value: 0x7f08026e
			public const int tv_date_to = 2131231342;
			
			// aapt resource value: 0x7f08026f
			public const int tv_decodingProgress_status = 2131231343;
			
			// aapt resource value: 0x7f080270
			public const int tv_details_alarm_code = 2131231344;
			
			// aapt resource value: 0x7f080271
			public const int tv_details_alarm_description = 2131231345;
			
			// aapt resource value: 0x7f080272
			public const int tv_details_device_settings_detailLabel = 2131231346;
			
			// aapt resource value: 0x7f080273
			public const int tv_details_device_settings_headerLabel = 2131231347;
			
			// aapt resource value: 0x7f080274
			public const int tv_details_device_settings_titleLabel = 2131231348;
			
			// aapt resource value: 0x7f080275
			public const int tv_device_connected_datalog_label = 2131231349;
			
			// aapt resource value: 0x7f080276
			public const int tv_device_connected_datalog_progress = 2131231350;
			
			// aapt resource value: 0x7f080277
			public const int tv_device_connected_item_button_label = 2131231351;
			
			// aapt resource value: 0x7f080278
			public const int tv_device_connected_item_product_id = 2131231352;
			
			// aapt resource value: 0x7f080279
			public const int tv_device_connected_item_product_name = 2131231353;
			
			// aapt resource value: 0x7f08027a
			public const int tv_device_connecting_item_button_label = 2131231354;
			
			// aapt resource value: 0x7f08027b
			public const int tv_device_connecting_item_product_name = 2131231355;
			
			// aapt resource value: 0x7f08027c
			public const int tv_device_disconnected_item_button_label = 2131231356;
			
			// aapt resource value: 0x7f08027d
			public const int tv_device_disconnected_item_product_name = 2131231357;
			
			// aapt resource value: 0x7f08027e
			public const int tv_device_reconnecting_item_button_label = 2131231358;
			
			// aapt resource value: 0x7f08027f
			public const int tv_device_reconnecting_item_product_id = 2131231359;
			
			// aapt resource value: 0x7f080280
			public const int tv_device_reconnecting_item_product_name = 2131231360;
			
			// aapt resource value: 0x7f080281
			public const int tv_device_reconnecting_label = 2131231361;
			
			// aapt resource value: 0x7f080282
			public const int tv_device_reconnecting_progress = 2131231362;
			
			// aapt resource value: 0x7f080283
			public const int tv_dialog_scan_barcode = 2131231363;
			
			// aapt resource value: 0x7f080284
			public const int tv_drawer_itemLabel = 2131231364;
			
			// aapt resource value: 0x7f080285
			public const int tv_drawer_userName = 2131231365;
			
			// aapt resource value: 0x7f080286
			public const int tv_editTextDialogTitle = 2131231366;
			
			// aapt resource value: 0x7f080287
			public const int tv_enterCompressorType_details = 2131231367;
			
			// aapt resource value: 0x7f080288
			public const int tv_enterCompressorType_label = 2131231368;
			
			// aapt resource value: 0x7f080289
			public const int tv_enterCompressorType_orderNumber = 2131231369;
			
			// aapt resource value: 0x7f08028a
			public const int tv_enterSerialNumber_details = 2131231370;
			
			// aapt resource value: 0x7f08028b
			public const int tv_enterSerialNumber_label = 2131231371;
			
			// aapt resource value: 0x7f08028c
			public const int tv_enterSerialNumber_orderNumber = 2131231372;
			
			// aapt resource value: 0x7f08028d
			public const int tv_from = 2131231373;
			
			// aapt resource value: 0x7f08028e
			public const int tv_fullScreen_item = 2131231374;
			
			// aapt resource value: 0x7f08028f
			public const int tv_imageTitle_item = 2131231375;
			
			// aapt resource value: 0x7f080290
			public const int tv_ip_label = 2131231376;
			
			// aapt resource value: 0x7f080291
			public const int tv_iqProductItem_iqModule = 2131231377;
			
			// aapt resource value: 0x7f080292
			public const int tv_legendItem_label = 2131231378;
			
			// aapt resource value: 0x7f080293
			public const int tv_location_label = 2131231379;
			
			// aapt resource value: 0x7f080294
			public const int tv_login_message = 2131231380;
			
			// aapt resource value: 0x7f080295
			public const int tv_master_device_settings_label = 2131231381;
			
			// aapt resource value: 0x7f080296
			public const int tv_master_device_settings_rightLabel = 2131231382;
			
			// aapt resource value: 0x7f080298
			public const int tv_notifications_badge = 2131231384;
			
			// aapt resource value: 0x7f080297
			public const int tv_not_connected = 2131231383;
			
			// aapt resource value: 0x7f080299
			public const int tv_permissions_label = 2131231385;
			
			// aapt resource value: 0x7f08029a
			public const int tv_pinTitle = 2131231386;
			
			// aapt resource value: 0x7f08029b
			public const int tv_pressure = 2131231387;
			
			// aapt resource value: 0x7f08029c
			public const int tv_pressure_relation = 2131231388;
			
			// aapt resource value: 0x7f08029d
			public const int tv_productItem_header_name = 2131231389;
			
			// aapt resource value: 0x7f08029e
			public const int tv_productItem_header_state = 2131231390;
			
			// aapt resource value: 0x7f08029f
			public const int tv_productItem_location = 2131231391;
			
			// aapt resource value: 0x7f0802a0
			public const int tv_productItem_refrigerant = 2131231392;
			
			// aapt resource value: 0x7f0802a1
			public const int tv_productItem_synchronize = 2131231393;
			
			// aapt resource value: 0x7f0802a2
			public const int tv_productItem_systemInformation = 2131231394;
			
			// aapt resource value: 0x7f0802a3
			public const int tv_productItem_systemName = 2131231395;
			
			// aapt resource value: 0x7f0802a4
			public const int tv_productItem_systemType = 2131231396;
			
			// aapt resource value: 0x7f0802a6
			public const int tv_products_label = 2131231398;
			
			// aapt resource value: 0x7f0802a5
			public const int tv_product_registration_info = 2131231397;
			
			// aapt resource value: 0x7f0802a7
			public const int tv_reconnecting_timer = 2131231399;
			
			// aapt resource value: 0x7f0802a8
			public const int tv_refrigerant_label = 2131231400;
			
			// aapt resource value: 0x7f0802a9
			public const int tv_scanCompressorOptions = 2131231401;
			
			// aapt resource value: 0x7f0802aa
			public const int tv_scanCompressor_orderNumber = 2131231402;
			
			// aapt resource value: 0x7f0802ab
			public const int tv_scanIQOptions = 2131231403;
			
			// aapt resource value: 0x7f0802ac
			public const int tv_scanIQ_details = 2131231404;
			
			// aapt resource value: 0x7f0802ad
			public const int tv_scanIQ_label = 2131231405;
			
			// aapt resource value: 0x7f0802ae
			public const int tv_scanIQ_orderNumber = 2131231406;
			
			// aapt resource value: 0x7f0802b0
			public const int tv_scan_barcode_label = 2131231408;
			
			// aapt resource value: 0x7f0802b1
			public const int tv_scan_compressor_label = 2131231409;
			
			// aapt resource value: 0x7f0802af
			public const int tv_scan_QR_label = 2131231407;
			
			// aapt resource value: 0x7f0802b2
			public const int tv_singleChoiceDialogTitle = 2131231410;
			
			// aapt resource value: 0x7f0802b3
			public const int tv_styledDialog_Message = 2131231411;
			
			// aapt resource value: 0x7f0802b4
			public const int tv_styledDialog_Title = 2131231412;
			
			// aapt resource value: 0x7f0802b5
			public const int tv_systemInformation_details = 2131231413;
			
			// aapt resource value: 0x7f0802b6
			public const int tv_systemInformation_label = 2131231414;
			
			// aapt resource value: 0x7f0802b7
			public const int tv_systemInformation_orderNumber = 2131231415;
			
			// aapt resource value: 0x7f0802b8
			public const int tv_systemInformation_requiredFields = 2131231416;
			
			// aapt resource value: 0x7f0802b9
			public const int tv_system_name_label = 2131231417;
			
			// aapt resource value: 0x7f0802ba
			public const int tv_system_type_label = 2131231418;
			
			// aapt resource value: 0x7f0802bb
			public const int tv_temperature = 2131231419;
			
			// aapt resource value: 0x7f0802bc
			public const int tv_textSwitchItem_title = 2131231420;
			
			// aapt resource value: 0x7f0802bd
			public const int tv_titleImageItem_title = 2131231421;
			
			// aapt resource value: 0x7f0802be
			public const int tv_to = 2131231422;
			
			// aapt resource value: 0x7f0802bf
			public const int tv_unit_systems = 2131231423;
			
			// aapt resource value: 0x7f0802c1
			public const int tv_unlocked_features = 2131231425;
			
			// aapt resource value: 0x7f0802c0
			public const int tv_unlock_feature = 2131231424;
			
			// aapt resource value: 0x7f0802c2
			public const int tv_validating_dialog = 2131231426;
			
			// aapt resource value: 0x7f0802c3
			public const int tv_validation_failed_label = 2131231427;
			
			// aapt resource value: 0x7f0802c4
			public const int tv_wizard_progresText = 2131231428;
			
			// aapt resource value: 0x7f0802c5
			public const int tv_zoom_area = 2131231429;
			
			// aapt resource value: 0x7f0802c6
			public const int uniform = 2131231430;
			
			// aapt resource value: 0x7f0802c7
			public const int unlabeled = 2131231431;
			
			// aapt resource value: 0x7f0802c8
			public const int up = 2131231432;
			
			// aapt resource value: 0x7f0802c9
			public const int useLogo = 2131231433;
			
			// aapt resource value: 0x7f0802cd
			public const int viewpager = 2131231437;
			
			// aapt resource value: 0x7f0802cc
			public const int view_offset_helper = 2131231436;
			
			// aapt resource value: 0x7f0802ce
			public const int visible = 2131231438;
			
			// aapt resource value: 0x7f0802cf
			public const int volume_item_container = 2131231439;
			
			// aapt resource value: 0x7f0802ca
			public const int v_line = 2131231434;
			
			// aapt resource value: 0x7f0802cb
			public const int v_title_separator = 2131231435;
			
			// aapt resource value: 0x7f0802d0
			public const int withText = 2131231440;
			
			// aapt resource value: 0x7f0802d1
			public const int wizard_navigation_bar = 2131231441;
			
			// aapt resource value: 0x7f0802d2
			public const int wrap_content = 2131231442;
		}
	}
}
#pragma warning restore 1591
