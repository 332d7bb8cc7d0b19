#pragma warning disable 1591

namespace teldetor.Droid {
	
	
	/// <summary>
	///  Wrapper class for the resource identifiers
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public partial class Id {
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			// aapt resource value: 0x7f090000
			public const int abc_config_activityDefaultDur = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int abc_config_activityShortDur = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int app_bar_elevation_anim_duration = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int bottom_sheet_slide_duration = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int cancel_button_image_alpha = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int config_tooltipAnimTime = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int design_snackbar_text_max_lines = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int design_tab_indicator_anim_duration_ms = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int hide_password_duration = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int mr_update_routes_delay_ms = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int mtrl_btn_anim_delay_ms = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int mtrl_btn_anim_duration_ms = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int mtrl_chip_anim_duration = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int mtrl_tab_indicator_anim_duration_ms = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int show_password_duration = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int status_bar_notification_info_maxnum = 2131296274;
			
			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Interpolator {
			// aapt resource value: 0x7f0a0000
			public const int mr_fast_out_slow_in = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int mr_linear_out_slow_in = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int mtrl_fast_out_linear_in = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int mtrl_fast_out_slow_in = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int mtrl_linear = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int mtrl_linear_out_slow_in = 2131361797;
			
			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		public partial class Layout {
			// aapt resource value: 0x7f0b0000
			public const int abc_action_bar_title_item = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_action_bar_up_container = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int abc_action_menu_item_layout = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int abc_action_menu_layout = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int abc_action_mode_bar = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int abc_action_mode_close_item_material = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int abc_activity_chooser_view = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int abc_activity_chooser_view_list_item = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int abc_alert_dialog_button_bar_material = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int abc_alert_dialog_material = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int abc_alert_dialog_title_material = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int abc_cascading_menu_item_layout = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int abc_dialog_title_material = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int abc_expanded_menu_layout = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int abc_list_menu_item_checkbox = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int abc_list_menu_item_icon = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int abc_list_menu_item_layout = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int abc_list_menu_item_radio = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int abc_popup_menu_header_item_layout = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int abc_popup_menu_item_layout = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int abc_screen_content_include = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int abc_screen_simple = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int abc_screen_simple_overlay_action_mode = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int abc_screen_toolbar = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int abc_search_dropdown_item_icons_2line = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int abc_search_view = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int abc_select_dialog_material = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int abc_tooltip = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int ActivatedProducts = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int AlarmTooltipCell = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int axis_marker_annotation_layout = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int BluetoothDisabledFragment = 2131427359;
			
			// aapt resource value: 0x7f0b0020
			public const int browser_actions_context_menu_page = 2131427360;
			
			// aapt resource value: 0x7f0b0021
			public const int browser_actions_context_menu_row = 2131427361;
			
			// aapt resource value: 0x7f0b0022
			public const int ChangeBluetoothPasswordDialog = 2131427362;
			
			// aapt resource value: 0x7f0b0023
			public const int CompressorItem = 2131427363;
			
			// aapt resource value: 0x7f0b0024
			public const int CompressorNameFragment = 2131427364;
			
			// aapt resource value: 0x7f0b0025
			public const int ConfigMenu = 2131427365;
			
			// aapt resource value: 0x7f0b0026
			public const int ConfigurationItem = 2131427366;
			
			// aapt resource value: 0x7f0b0027
			public const int CustomToastMessage = 2131427367;
			
			// aapt resource value: 0x7f0b0028
			public const int Dashboard = 2131427368;
			
			// aapt resource value: 0x7f0b0029
			public const int DashboardCell = 2131427369;
			
			// aapt resource value: 0x7f0b002a
			public const int DashboardToolbar = 2131427370;
			
			// aapt resource value: 0x7f0b002b
			public const int DatalogManagerItem = 2131427371;
			
			// aapt resource value: 0x7f0b002c
			public const int DatalogManagerLayout = 2131427372;
			
			// aapt resource value: 0x7f0b002d
			public const int DatalogManagerTopBar = 2131427373;
			
			// aapt resource value: 0x7f0b002e
			public const int DatePickerDialog = 2131427374;
			
			// aapt resource value: 0x7f0b002f
			public const int design_bottom_navigation_item = 2131427375;
			
			// aapt resource value: 0x7f0b0030
			public const int design_bottom_sheet_dialog = 2131427376;
			
			// aapt resource value: 0x7f0b0031
			public const int design_layout_snackbar = 2131427377;
			
			// aapt resource value: 0x7f0b0032
			public const int design_layout_snackbar_include = 2131427378;
			
			// aapt resource value: 0x7f0b0033
			public const int design_layout_tab_icon = 2131427379;
			
			// aapt resource value: 0x7f0b0034
			public const int design_layout_tab_text = 2131427380;
			
			// aapt resource value: 0x7f0b0035
			public const int design_menu_item_action_area = 2131427381;
			
			// aapt resource value: 0x7f0b0036
			public const int design_navigation_item = 2131427382;
			
			// aapt resource value: 0x7f0b0037
			public const int design_navigation_item_header = 2131427383;
			
			// aapt resource value: 0x7f0b0038
			public const int design_navigation_item_separator = 2131427384;
			
			// aapt resource value: 0x7f0b0039
			public const int design_navigation_item_subheader = 2131427385;
			
			// aapt resource value: 0x7f0b003a
			public const int design_navigation_menu = 2131427386;
			
			// aapt resource value: 0x7f0b003b
			public const int design_navigation_menu_item = 2131427387;
			
			// aapt resource value: 0x7f0b003c
			public const int design_text_input_password_icon = 2131427388;
			
			// aapt resource value: 0x7f0b003d
			public const int DetailsDeviceSettingsAlarmItem = 2131427389;
			
			// aapt resource value: 0x7f0b003e
			public const int DetailsDeviceSettingsFragment = 2131427390;
			
			// aapt resource value: 0x7f0b003f
			public const int DetailsDeviceSettingsHeaderItem = 2131427391;
			
			// aapt resource value: 0x7f0b0040
			public const int DetailsDeviceSettingsItem = 2131427392;
			
			// aapt resource value: 0x7f0b0041
			public const int DeviceConnectedItem = 2131427393;
			
			// aapt resource value: 0x7f0b0042
			public const int DeviceConnectingItem = 2131427394;
			
			// aapt resource value: 0x7f0b0043
			public const int DeviceConnectionScreenLayout = 2131427395;
			
			// aapt resource value: 0x7f0b0044
			public const int DeviceConnectionToolbar = 2131427396;
			
			// aapt resource value: 0x7f0b0045
			public const int DeviceDisconnectedItem = 2131427397;
			
			// aapt resource value: 0x7f0b0046
			public const int DeviceReconnectingItem = 2131427398;
			
			// aapt resource value: 0x7f0b0047
			public const int DevicesListFragment = 2131427399;
			
			// aapt resource value: 0x7f0b0048
			public const int DrawerItem = 2131427400;
			
			// aapt resource value: 0x7f0b0049
			public const int DrawerUserImage = 2131427401;
			
			// aapt resource value: 0x7f0b004a
			public const int DummyFragment = 2131427402;
			
			// aapt resource value: 0x7f0b004b
			public const int EditTextDialog = 2131427403;
			
			// aapt resource value: 0x7f0b004c
			public const int EmptyHeaderItem = 2131427404;
			
			// aapt resource value: 0x7f0b004d
			public const int EnterCompressorType = 2131427405;
			
			// aapt resource value: 0x7f0b004e
			public const int EnterSerialNumber = 2131427406;
			
			// aapt resource value: 0x7f0b004f
			public const int FeedbackScreenLayout = 2131427407;
			
			// aapt resource value: 0x7f0b0050
			public const int FullScreenTextItem = 2131427408;
			
			// aapt resource value: 0x7f0b0051
			public const int Graphs = 2131427409;
			
			// aapt resource value: 0x7f0b0052
			public const int horizontal_legend_placeholder_layout = 2131427410;
			
			// aapt resource value: 0x7f0b0053
			public const int ImageProperty = 2131427411;
			
			// aapt resource value: 0x7f0b0054
			public const int ImageTitleItem = 2131427412;
			
			// aapt resource value: 0x7f0b0055
			public const int IQProductItem = 2131427413;
			
			// aapt resource value: 0x7f0b0057
			public const int LegendItem = 2131427415;
			
			// aapt resource value: 0x7f0b0056
			public const int legend_item = 2131427414;
			
			// aapt resource value: 0x7f0b0058
			public const int LoadingFragment = 2131427416;
			
			// aapt resource value: 0x7f0b0059
			public const int LoginScreenLayout = 2131427417;
			
			// aapt resource value: 0x7f0b005a
			public const int MarkdownView = 2131427418;
			
			// aapt resource value: 0x7f0b005b
			public const int MasterDetails = 2131427419;
			
			// aapt resource value: 0x7f0b005c
			public const int MasterDeviceSettingsFragment = 2131427420;
			
			// aapt resource value: 0x7f0b005d
			public const int MasterDeviceSettingsItem = 2131427421;
			
			// aapt resource value: 0x7f0b005e
			public const int mr_cast_dialog = 2131427422;
			
			// aapt resource value: 0x7f0b005f
			public const int mr_cast_group_item = 2131427423;
			
			// aapt resource value: 0x7f0b0060
			public const int mr_cast_group_volume_item = 2131427424;
			
			// aapt resource value: 0x7f0b0061
			public const int mr_cast_media_metadata = 2131427425;
			
			// aapt resource value: 0x7f0b0062
			public const int mr_cast_route_item = 2131427426;
			
			// aapt resource value: 0x7f0b0063
			public const int mr_chooser_dialog = 2131427427;
			
			// aapt resource value: 0x7f0b0064
			public const int mr_chooser_list_item = 2131427428;
			
			// aapt resource value: 0x7f0b0065
			public const int mr_controller_material_dialog_b = 2131427429;
			
			// aapt resource value: 0x7f0b0066
			public const int mr_controller_volume_item = 2131427430;
			
			// aapt resource value: 0x7f0b0067
			public const int mr_dialog_header_item = 2131427431;
			
			// aapt resource value: 0x7f0b0068
			public const int mr_picker_dialog = 2131427432;
			
			// aapt resource value: 0x7f0b0069
			public const int mr_picker_route_item = 2131427433;
			
			// aapt resource value: 0x7f0b006a
			public const int mr_playback_control = 2131427434;
			
			// aapt resource value: 0x7f0b006b
			public const int mr_volume_control = 2131427435;
			
			// aapt resource value: 0x7f0b006c
			public const int mtrl_layout_snackbar = 2131427436;
			
			// aapt resource value: 0x7f0b006d
			public const int mtrl_layout_snackbar_include = 2131427437;
			
			// aapt resource value: 0x7f0b006e
			public const int NavigationBar = 2131427438;
			
			// aapt resource value: 0x7f0b006f
			public const int NavigationDrawer = 2131427439;
			
			// aapt resource value: 0x7f0b0070
			public const int NewDashboard = 2131427440;
			
			// aapt resource value: 0x7f0b0071
			public const int NoDevicesFoundFragment = 2131427441;
			
			// aapt resource value: 0x7f0b0072
			public const int notification_action = 2131427442;
			
			// aapt resource value: 0x7f0b0073
			public const int notification_action_tombstone = 2131427443;
			
			// aapt resource value: 0x7f0b0074
			public const int notification_media_action = 2131427444;
			
			// aapt resource value: 0x7f0b0075
			public const int notification_media_cancel_action = 2131427445;
			
			// aapt resource value: 0x7f0b0076
			public const int notification_template_big_media = 2131427446;
			
			// aapt resource value: 0x7f0b0077
			public const int notification_template_big_media_custom = 2131427447;
			
			// aapt resource value: 0x7f0b0078
			public const int notification_template_big_media_narrow = 2131427448;
			
			// aapt resource value: 0x7f0b0079
			public const int notification_template_big_media_narrow_custom = 2131427449;
			
			// aapt resource value: 0x7f0b007a
			public const int notification_template_custom_big = 2131427450;
			
			// aapt resource value: 0x7f0b007b
			public const int notification_template_icon_group = 2131427451;
			
			// aapt resource value: 0x7f0b007c
			public const int notification_template_lines_media = 2131427452;
			
			// aapt resource value: 0x7f0b007d
			public const int notification_template_media = 2131427453;
			
			// aapt resource value: 0x7f0b007e
			public const int notification_template_media_custom = 2131427454;
			
			// aapt resource value: 0x7f0b007f
			public const int notification_template_part_chronometer = 2131427455;
			
			// aapt resource value: 0x7f0b0080
			public const int notification_template_part_time = 2131427456;
			
			// aapt resource value: 0x7f0b0081
			public const int OperationalGraph = 2131427457;
			
			// aapt resource value: 0x7f0b0082
			public const int PermissionsFragment = 2131427458;
			
			// aapt resource value: 0x7f0b0083
			public const int PinCodeDialog = 2131427459;
			
			// aapt resource value: 0x7f0b0084
			public const int ProductItem = 2131427460;
			
			// aapt resource value: 0x7f0b0085
			public const int ProductRegistrationInfo = 2131427461;
			
			// aapt resource value: 0x7f0b0086
			public const int QRValidationDialog = 2131427462;
			
			// aapt resource value: 0x7f0b0087
			public const int QRValidationFailedDialog = 2131427463;
			
			// aapt resource value: 0x7f0b0088
			public const int ScanCompressorFragment = 2131427464;
			
			// aapt resource value: 0x7f0b0089
			public const int ScanIQProductFragment = 2131427465;
			
			// aapt resource value: 0x7f0b008a
			public const int scichart_default_cursor_modifier_tooltip_container = 2131427466;
			
			// aapt resource value: 0x7f0b008b
			public const int scichart_default_tooltip_modifier_tooltip_container = 2131427467;
			
			// aapt resource value: 0x7f0b008c
			public const int scichart_heatmap_colour_map_horizontal_layout = 2131427468;
			
			// aapt resource value: 0x7f0b008d
			public const int scichart_heatmap_colour_map_vertical_layout = 2131427469;
			
			// aapt resource value: 0x7f0b008e
			public const int scihart_surface_layout = 2131427470;
			
			// aapt resource value: 0x7f0b008f
			public const int select_dialog_item_material = 2131427471;
			
			// aapt resource value: 0x7f0b0090
			public const int select_dialog_multichoice_material = 2131427472;
			
			// aapt resource value: 0x7f0b0091
			public const int select_dialog_singlechoice_material = 2131427473;
			
			// aapt resource value: 0x7f0b0092
			public const int SettingsLayout = 2131427474;
			
			// aapt resource value: 0x7f0b0093
			public const int SingleChoiceDialog = 2131427475;
			
			// aapt resource value: 0x7f0b0094
			public const int StyledDialog = 2131427476;
			
			// aapt resource value: 0x7f0b0095
			public const int support_simple_spinner_dropdown_item = 2131427477;
			
			// aapt resource value: 0x7f0b0096
			public const int SystemInformationLayout = 2131427478;
			
			// aapt resource value: 0x7f0b0098
			public const int TextSwitchItem = 2131427480;
			
			// aapt resource value: 0x7f0b0097
			public const int text_annotation_layout = 2131427479;
			
			// aapt resource value: 0x7f0b0099
			public const int TimePickerDialog = 2131427481;
			
			// aapt resource value: 0x7f0b009a
			public const int TitleImageItem = 2131427482;
			
			// aapt resource value: 0x7f0b009b
			public const int Toolbar = 2131427483;
			
			// aapt resource value: 0x7f0b009c
			public const int UnitSystems = 2131427484;
			
			// aapt resource value: 0x7f0b009d
			public const int UnlockFeature = 2131427485;
			
			// aapt resource value: 0x7f0b009e
			public const int ValueProperty = 2131427486;
			
			// aapt resource value: 0x7f0b009f
			public const int vertical_legend_placeholder_layout = 2131427487;
			
			// aapt resource value: 0x7f0b00a0
			public const int WizardScreen = 2131427488;
			
			// aapt resource value: 0x7f0b00a1
			public const int zxingscanneractivitylayout = 2131427489;
			
			// aapt resource value: 0x7f0b00a2
			public const int zxingscannerfragmentlayout = 2131427490;
			
			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			// aapt resource value: 0x7f0c0000
			public const int activated_products = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int alarms_menu = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int configuration_associated_menu = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int configuration_full_menu = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int configuration_menu_action = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int dashboard_menu = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int datalog_manager_item = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int device_settings_menu = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int device_settings_navigation_menu = 2131492872;
			
			// aapt resource value: 0x7f0c0009
			public const int device_settings_popupMenu = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int graph_menu = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int monitoring_overview_full_menu = 2131492875;
			
			// aapt resource value: 0x7f0c000c
			public const int monitoring_overview_menu_action = 2131492876;
			
			// aapt resource value: 0x7f0c000d
			public const int send_feedback = 2131492877;
			
			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public class Mipmap {
			// aapt resource value: 0x7f0d0000
			public const int ic_launcher = 2131558400;
			
			static Mipmap() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public partial class String {
			
			// aapt resource value: 0x7f0e0000
			public const int abc_action_bar_home_description = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int abc_action_bar_up_description = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int abc_action_menu_overflow_description = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int abc_action_mode_done = 2131623939;
			
			// aapt resource value: 0x7f0e0005
			public const int abc_activitychooserview_choose_application = 2131623941;
			
			// aapt resource value: 0x7f0e0004
			public const int abc_activity_chooser_view_see_all = 2131623940;
			
			// aapt resource value: 0x7f0e0006
			public const int abc_capital_off = 2131623942;
			
			// aapt resource value: 0x7f0e0007
			public const int abc_capital_on = 2131623943;
			
			// aapt resource value: 0x7f0e0008
			public const int abc_font_family_body_1_material = 2131623944;
			
			// aapt resource value: 0x7f0e0009
			public const int abc_font_family_body_2_material = 2131623945;
			
			// aapt resource value: 0x7f0e000a
			public const int abc_font_family_button_material = 2131623946;
			
			// aapt resource value: 0x7f0e000b
			public const int abc_font_family_caption_material = 2131623947;
			
			// aapt resource value: 0x7f0e000c
			public const int abc_font_family_display_1_material = 2131623948;
			
			// aapt resource value: 0x7f0e000d
			public const int abc_font_family_display_2_material = 2131623949;
			
			// aapt resource value: 0x7f0e000e
			public const int abc_font_family_display_3_material = 2131623950;
			
			// aapt resource value: 0x7f0e000f
			public const int abc_font_family_display_4_material = 2131623951;
			
			// aapt resource value: 0x7f0e0010
			public const int abc_font_family_headline_material = 2131623952;
			
			// aapt resource value: 0x7f0e0011
			public const int abc_font_family_menu_material = 2131623953;
			
			// aapt resource value: 0x7f0e0012
			public const int abc_font_family_subhead_material = 2131623954;
			
			// aapt resource value: 0x7f0e0013
			public const int abc_font_family_title_material = 2131623955;
			
			// aapt resource value: 0x7f0e0014
			public const int abc_menu_alt_shortcut_label = 2131623956;
			
			// aapt resource value: 0x7f0e0015
			public const int abc_menu_ctrl_shortcut_label = 2131623957;
			
			// aapt resource value: 0x7f0e0016
			public const int abc_menu_delete_shortcut_label = 2131623958;
			
			// aapt resource value: 0x7f0e0017
			public const int abc_menu_enter_shortcut_label = 2131623959;
			
			// aapt resource value: 0x7f0e0018
			public const int abc_menu_function_shortcut_label = 2131623960;
			
			// aapt resource value: 0x7f0e0019
			public const int abc_menu_meta_shortcut_label = 2131623961;
			
			// aapt resource value: 0x7f0e001a
			public const int abc_menu_shift_shortcut_label = 2131623962;
			
			// aapt resource value: 0x7f0e001b
			public const int abc_menu_space_shortcut_label = 2131623963;
			
			// aapt resource value: 0x7f0e001c
			public const int abc_menu_sym_shortcut_label = 2131623964;
			
			// aapt resource value: 0x7f0e001d
			public const int abc_prepend_shortcut_label = 2131623965;
			
			// aapt resource value: 0x7f0e001f
			public const int abc_searchview_description_clear = 2131623967;
			
			// aapt resource value: 0x7f0e0020
			public const int abc_searchview_description_query = 2131623968;
			
			// aapt resource value: 0x7f0e0021
			public const int abc_searchview_description_search = 2131623969;
			
			// aapt resource value: 0x7f0e0022
			public const int abc_searchview_description_submit = 2131623970;
			
			// aapt resource value: 0x7f0e0023
			public const int abc_searchview_description_voice = 2131623971;
			
			// aapt resource value: 0x7f0e001e
			public const int abc_search_hint = 2131623966;
			
			// aapt resource value: 0x7f0e0024
			public const int abc_shareactionprovider_share_with = 2131623972;
			
			// aapt resource value: 0x7f0e0025
			public const int abc_shareactionprovider_share_with_application = 2131623973;
			
			// aapt resource value: 0x7f0e0026
			public const int abc_toolbar_collapse_description = 2131623974;
			
			// aapt resource value: 0x7f0e0027
			public const int alarms_formatted = 2131623975;
			
			// aapt resource value: 0x7f0e0029
			public const int appbar_scrolling_view_behavior = 2131623977;
			
			// aapt resource value: 0x7f0e0028
			public const int app_name = 2131623976;
			
			// aapt resource value: 0x7f0e002a
			public const int bluetooth_disabled_message = 2131623978;
			
			// aapt resource value: 0x7f0e002b
			public const int bottom_sheet_behavior = 2131623979;
			
			// aapt resource value: 0x7f0e002c
			public const int character_counter_content_description = 2131623980;
			
			// aapt resource value: 0x7f0e002d
			public const int character_counter_pattern = 2131623981;
			
			// aapt resource value: 0x7f0e002e
			public const int connect = 2131623982;
			
			// aapt resource value: 0x7f0e0030
			public const int connecting = 2131623984;
			
			// aapt resource value: 0x7f0e002f
			public const int connect_failed = 2131623983;
			
			// aapt resource value: 0x7f0e0031
			public const int dashboard = 2131623985;
			
			// aapt resource value: 0x7f0e0032
			public const int disconnect = 2131623986;
			
			// aapt resource value: 0x7f0e0033
			public const int disconnect_failed = 2131623987;
			
			// aapt resource value: 0x7f0e0034
			public const int downloading_datalog = 2131623988;
			
			// aapt resource value: 0x7f0e0035
			public const int fab_transformation_scrim_behavior = 2131623989;
			
			// aapt resource value: 0x7f0e0036
			public const int fab_transformation_sheet_behavior = 2131623990;
			
			// aapt resource value: 0x7f0e0037
			public const int frequency_symbol = 2131623991;
			
			// aapt resource value: 0x7f0e0038
			public const int hide_bottom_view_on_scroll_behavior = 2131623992;
			
			// aapt resource value: 0x7f0e0039
			public const int library_name = 2131623993;
			
			// aapt resource value: 0x7f0e003a
			public const int mr_button_content_description = 2131623994;
			
			// aapt resource value: 0x7f0e003b
			public const int mr_cast_button_connected = 2131623995;
			
			// aapt resource value: 0x7f0e003c
			public const int mr_cast_button_connecting = 2131623996;
			
			// aapt resource value: 0x7f0e003d
			public const int mr_cast_button_disconnected = 2131623997;
			
			// aapt resource value: 0x7f0e003e
			public const int mr_cast_dialog_title_view_placeholder = 2131623998;
			
			// aapt resource value: 0x7f0e003f
			public const int mr_chooser_searching = 2131623999;
			
			// aapt resource value: 0x7f0e0040
			public const int mr_chooser_title = 2131624000;
			
			// aapt resource value: 0x7f0e0041
			public const int mr_controller_album_art = 2131624001;
			
			// aapt resource value: 0x7f0e0042
			public const int mr_controller_casting_screen = 2131624002;
			
			// aapt resource value: 0x7f0e0043
			public const int mr_controller_close_description = 2131624003;
			
			// aapt resource value: 0x7f0e0044
			public const int mr_controller_collapse_group = 2131624004;
			
			// aapt resource value: 0x7f0e0045
			public const int mr_controller_disconnect = 2131624005;
			
			// aapt resource value: 0x7f0e0046
			public const int mr_controller_expand_group = 2131624006;
			
			// aapt resource value: 0x7f0e0047
			public const int mr_controller_no_info_available = 2131624007;
			
			// aapt resource value: 0x7f0e0048
			public const int mr_controller_no_media_selected = 2131624008;
			
			// aapt resource value: 0x7f0e0049
			public const int mr_controller_pause = 2131624009;
			
			// aapt resource value: 0x7f0e004a
			public const int mr_controller_play = 2131624010;
			
			// aapt resource value: 0x7f0e004b
			public const int mr_controller_stop = 2131624011;
			
			// aapt resource value: 0x7f0e004c
			public const int mr_controller_stop_casting = 2131624012;
			
			// aapt resource value: 0x7f0e004d
			public const int mr_controller_volume_slider = 2131624013;
			
			// aapt resource value: 0x7f0e004e
			public const int mr_dialog_device_header = 2131624014;
			
			// aapt resource value: 0x7f0e004f
			public const int mr_dialog_route_header = 2131624015;
			
			// aapt resource value: 0x7f0e0050
			public const int mr_system_route_name = 2131624016;
			
			// aapt resource value: 0x7f0e0051
			public const int mr_user_route_category_name = 2131624017;
			
			// aapt resource value: 0x7f0e0052
			public const int mtrl_chip_close_icon_content_description = 2131624018;
			
			// aapt resource value: 0x7f0e0053
			public const int no_devices_found_message = 2131624019;
			
			// aapt resource value: 0x7f0e0054
			public const int open_bluetooth_settings = 2131624020;
			
			// aapt resource value: 0x7f0e0055
			public const int password_toggle_content_description = 2131624021;
			
			// aapt resource value: 0x7f0e0056
			public const int path_password_eye = 2131624022;
			
			// aapt resource value: 0x7f0e0057
			public const int path_password_eye_mask_strike_through = 2131624023;
			
			// aapt resource value: 0x7f0e0058
			public const int path_password_eye_mask_visible = 2131624024;
			
			// aapt resource value: 0x7f0e0059
			public const int path_password_strike_through = 2131624025;
			
			// aapt resource value: 0x7f0e005a
			public const int pressure_symbol = 2131624026;
			
			// aapt resource value: 0x7f0e005c
			public const int scanning_for_bluetooth_devices = 2131624028;
			
			// aapt resource value: 0x7f0e005b
			public const int scan_again = 2131624027;
			
			// aapt resource value: 0x7f0e005d
			public const int search = 2131624029;
			
			// aapt resource value: 0x7f0e005e
			public const int search_menu_title = 2131624030;
			
			// aapt resource value: 0x7f0e005f
			public const int status_bar_notification_info_overflow = 2131624031;
			
			// aapt resource value: 0x7f0e0060
			public const int success_datalog_update = 2131624032;
			
			// aapt resource value: 0x7f0e0061
			public const int temperature_symbol = 2131624033;
			
			// aapt resource value: 0x7f0e0062
			public const int tryreconnecting = 2131624034;
			
			// aapt resource value: 0x7f0e0063
			public const int uploading_datalog = 2131624035;
			
			static String() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
