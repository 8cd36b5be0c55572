#pragma warning disable 1591

namespace VelnoTra.Droid {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			static Id() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Integer {
			
			// aapt resource value: 0x7f0b0000
			public const int abc_config_activityDefaultDur = 2131427328;
			
			// aapt resource value: 0x7f0b0001
			public const int abc_config_activityShortDur = 2131427329;
			
			// aapt resource value: 0x7f0b0002
			public const int app_bar_elevation_anim_duration = 2131427330;
			
			// aapt resource value: 0x7f0b0003
			public const int bottom_sheet_slide_duration = 2131427331;
			
			// aapt resource value: 0x7f0b0004
			public const int cancel_button_image_alpha = 2131427332;
			
			// aapt resource value: 0x7f0b0005
			public const int config_tooltipAnimTime = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int default_circle_indicator_orientation = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int default_title_indicator_footer_indicator_style = 2131427335;
			
			// aapt resource value: 0x7f0b0008
			public const int default_title_indicator_line_position = 2131427336;
			
			// aapt resource value: 0x7f0b0009
			public const int default_underline_indicator_fade_delay = 2131427337;
			
			// aapt resource value: 0x7f0b000a
			public const int default_underline_indicator_fade_length = 2131427338;
			
			// aapt resource value: 0x7f0b000b
			public const int design_snackbar_text_max_lines = 2131427339;
			
			// aapt resource value: 0x7f0b000c
			public const int design_tab_indicator_anim_duration_ms = 2131427340;
			
			// aapt resource value: 0x7f0b000d
			public const int google_play_services_version = 2131427341;
			
			// aapt resource value: 0x7f0b000e
			public const int hide_password_duration = 2131427342;
			
			// aapt resource value: 0x7f0b000f
			public const int mr_cast_volume_slider_layout_animation_duration_ms = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int mr_controller_volume_group_list_animation_duration_ms = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int mr_controller_volume_group_list_fade_in_duration_ms = 2131427345;
			
			// aapt resource value: 0x7f0b0012
			public const int mr_controller_volume_group_list_fade_out_duration_ms = 2131427346;
			
			// aapt resource value: 0x7f0b0013
			public const int mr_update_routes_delay_ms = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int mtrl_badge_max_character_count = 2131427348;
			
			// aapt resource value: 0x7f0b0015
			public const int mtrl_btn_anim_delay_ms = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int mtrl_btn_anim_duration_ms = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int mtrl_calendar_header_orientation = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int mtrl_calendar_selection_text_lines = 2131427352;
			
			// aapt resource value: 0x7f0b0019
			public const int mtrl_calendar_year_selector_span = 2131427353;
			
			// aapt resource value: 0x7f0b001a
			public const int mtrl_card_anim_delay_ms = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int mtrl_card_anim_duration_ms = 2131427355;
			
			// aapt resource value: 0x7f0b001c
			public const int mtrl_chip_anim_duration = 2131427356;
			
			// aapt resource value: 0x7f0b001d
			public const int mtrl_tab_indicator_anim_duration_ms = 2131427357;
			
			// aapt resource value: 0x7f0b001e
			public const int show_password_duration = 2131427358;
			
			// aapt resource value: 0x7f0b001f
			public const int status_bar_notification_info_maxnum = 2131427359;

			static Integer() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Interpolator {
			
			// aapt resource value: 0x7f0c0000
			public const int btn_checkbox_checked_mtrl_animation_interpolator_0 = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int btn_checkbox_checked_mtrl_animation_interpolator_1 = 2131492865;
			
			// aapt resource value: 0x7f0c0002
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_0 = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int btn_checkbox_unchecked_mtrl_animation_interpolator_1 = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int btn_radio_to_off_mtrl_animation_interpolator_0 = 2131492868;
			
			// aapt resource value: 0x7f0c0005
			public const int btn_radio_to_on_mtrl_animation_interpolator_0 = 2131492869;
			
			// aapt resource value: 0x7f0c0006
			public const int fast_out_slow_in = 2131492870;
			
			// aapt resource value: 0x7f0c0007
			public const int mr_fast_out_slow_in = 2131492871;
			
			// aapt resource value: 0x7f0c0008
			public const int mr_linear_out_slow_in = 2131492872;
			
			// aapt resource value: 0x7f0c0009
			public const int mtrl_fast_out_linear_in = 2131492873;
			
			// aapt resource value: 0x7f0c000a
			public const int mtrl_fast_out_slow_in = 2131492874;
			
			// aapt resource value: 0x7f0c000b
			public const int mtrl_linear = 2131492875;
			
			// aapt resource value: 0x7f0c000c
			public const int mtrl_linear_out_slow_in = 2131492876;

			static Interpolator() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Interpolator() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Layout {
			
			// aapt resource value: 0x7f0d0000
			public const int abc_action_bar_title_item = 2131558400;
			
			// aapt resource value: 0x7f0d0001
			public const int abc_action_bar_up_container = 2131558401;
			
			// aapt resource value: 0x7f0d0002
			public const int abc_action_menu_item_layout = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int abc_action_menu_layout = 2131558403;
			
			// aapt resource value: 0x7f0d0004
			public const int abc_action_mode_bar = 2131558404;
			
			// aapt resource value: 0x7f0d0005
			public const int abc_action_mode_close_item_material = 2131558405;
			
			// aapt resource value: 0x7f0d0006
			public const int abc_activity_chooser_view = 2131558406;
			
			// aapt resource value: 0x7f0d0007
			public const int abc_activity_chooser_view_list_item = 2131558407;
			
			// aapt resource value: 0x7f0d0008
			public const int abc_alert_dialog_button_bar_material = 2131558408;
			
			// aapt resource value: 0x7f0d0009
			public const int abc_alert_dialog_material = 2131558409;
			
			// aapt resource value: 0x7f0d000a
			public const int abc_alert_dialog_title_material = 2131558410;
			
			// aapt resource value: 0x7f0d000b
			public const int abc_cascading_menu_item_layout = 2131558411;
			
			// aapt resource value: 0x7f0d000c
			public const int abc_dialog_title_material = 2131558412;
			
			// aapt resource value: 0x7f0d000d
			public const int abc_expanded_menu_layout = 2131558413;
			
			// aapt resource value: 0x7f0d000e
			public const int abc_list_menu_item_checkbox = 2131558414;
			
			// aapt resource value: 0x7f0d000f
			public const int abc_list_menu_item_icon = 2131558415;
			
			// aapt resource value: 0x7f0d0010
			public const int abc_list_menu_item_layout = 2131558416;
			
			// aapt resource value: 0x7f0d0011
			public const int abc_list_menu_item_radio = 2131558417;
			
			// aapt resource value: 0x7f0d0012
			public const int abc_popup_menu_header_item_layout = 2131558418;
			
			// aapt resource value: 0x7f0d0013
			public const int abc_popup_menu_item_layout = 2131558419;
			
			// aapt resource value: 0x7f0d0014
			public const int abc_screen_content_include = 2131558420;
			
			// aapt resource value: 0x7f0d0015
			public const int abc_screen_simple = 2131558421;
			
			// aapt resource value: 0x7f0d0016
			public const int abc_screen_simple_overlay_action_mode = 2131558422;
			
			// aapt resource value: 0x7f0d0017
			public const int abc_screen_toolbar = 2131558423;
			
			// aapt resource value: 0x7f0d0018
			public const int abc_search_dropdown_item_icons_2line = 2131558424;
			
			// aapt resource value: 0x7f0d0019
			public const int abc_search_view = 2131558425;
			
			// aapt resource value: 0x7f0d001a
			public const int abc_select_dialog_material = 2131558426;
			
			// aapt resource value: 0x7f0d001b
			public const int abc_tooltip = 2131558427;
			
			// aapt resource value: 0x7f0d001c
			public const int activity_companion_departure_widget_configuration = 2131558428;
			
			// aapt resource value: 0x7f0d001d
			public const int activity_gst = 2131558429;
			
			// aapt resource value: 0x7f0d001e
			public const int adapter_direct_payments = 2131558430;
			
			// aapt resource value: 0x7f0d001f
			public const int adapter_list_popup = 2131558431;
			
			// aapt resource value: 0x7f0d0020
			public const int barcode_capture = 2131558432;
			
			// aapt resource value: 0x7f0d0021
			public const int BottomTabLayout = 2131558433;
			
			// aapt resource value: 0x7f0d0022
			public const int branded_progress = 2131558434;
			
			// aapt resource value: 0x7f0d0023
			public const int browser_actions_context_menu_page = 2131558435;
			
			// aapt resource value: 0x7f0d0024
			public const int browser_actions_context_menu_row = 2131558436;
			
			// aapt resource value: 0x7f0d0025
			public const int change_server_frag = 2131558437;
			
			// aapt resource value: 0x7f0d0026
			public const int change_server_row = 2131558438;
			
			// aapt resource value: 0x7f0d0027
			public const int confirm_credentials_dialog = 2131558439;
			
			// aapt resource value: 0x7f0d0028
			public const int custom_dialog = 2131558440;
			
			// aapt resource value: 0x7f0d0029
			public const int design_bottom_navigation_item = 2131558441;
			
			// aapt resource value: 0x7f0d002a
			public const int design_bottom_sheet_dialog = 2131558442;
			
			// aapt resource value: 0x7f0d002b
			public const int design_layout_snackbar = 2131558443;
			
			// aapt resource value: 0x7f0d002c
			public const int design_layout_snackbar_include = 2131558444;
			
			// aapt resource value: 0x7f0d002d
			public const int design_layout_tab_icon = 2131558445;
			
			// aapt resource value: 0x7f0d002e
			public const int design_layout_tab_text = 2131558446;
			
			// aapt resource value: 0x7f0d002f
			public const int design_menu_item_action_area = 2131558447;
			
			// aapt resource value: 0x7f0d0030
			public const int design_navigation_item = 2131558448;
			
			// aapt resource value: 0x7f0d0031
			public const int design_navigation_item_header = 2131558449;
			
			// aapt resource value: 0x7f0d0032
			public const int design_navigation_item_separator = 2131558450;
			
			// aapt resource value: 0x7f0d0033
			public const int design_navigation_item_subheader = 2131558451;
			
			// aapt resource value: 0x7f0d0034
			public const int design_navigation_menu = 2131558452;
			
			// aapt resource value: 0x7f0d0035
			public const int design_navigation_menu_item = 2131558453;
			
			// aapt resource value: 0x7f0d0036
			public const int design_text_input_end_icon = 2131558454;
			
			// aapt resource value: 0x7f0d0037
			public const int design_text_input_start_icon = 2131558455;
			
			// aapt resource value: 0x7f0d0038
			public const int dialog_fingerprint_authentication = 2131558456;
			
			// aapt resource value: 0x7f0d0039
			public const int dialog_passengers_details = 2131558457;
			
			// aapt resource value: 0x7f0d003a
			public const int dialog_tickets_variants = 2131558458;
			
			// aapt resource value: 0x7f0d003b
			public const int doc_listitem = 2131558459;
			
			// aapt resource value: 0x7f0d003c
			public const int entitlement_listitem = 2131558460;
			
			// aapt resource value: 0x7f0d003d
			public const int FallbackTabbarDoNotUse = 2131558461;
			
			// aapt resource value: 0x7f0d003e
			public const int FallbackToolbarDoNotUse = 2131558462;
			
			// aapt resource value: 0x7f0d003f
			public const int favoriten_listitem = 2131558463;
			
			// aapt resource value: 0x7f0d0040
			public const int FlyoutContent = 2131558464;
			
			// aapt resource value: 0x7f0d0041
			public const int footer = 2131558465;
			
			// aapt resource value: 0x7f0d0042
			public const int footer_multiridetickets = 2131558466;
			
			// aapt resource value: 0x7f0d0043
			public const int frag_abo_management = 2131558467;
			
			// aapt resource value: 0x7f0d0044
			public const int frag_add_coupon_value = 2131558468;
			
			// aapt resource value: 0x7f0d0045
			public const int frag_assign_token = 2131558469;
			
			// aapt resource value: 0x7f0d0047
			public const int frag_ccd_payment = 2131558471;
			
			// aapt resource value: 0x7f0d0046
			public const int frag_cc_direkt = 2131558470;
			
			// aapt resource value: 0x7f0d0048
			public const int frag_change_personal_data = 2131558472;
			
			// aapt resource value: 0x7f0d0049
			public const int frag_change_user_data = 2131558473;
			
			// aapt resource value: 0x7f0d004a
			public const int frag_change_user_km = 2131558474;
			
			// aapt resource value: 0x7f0d004b
			public const int frag_check_mobilenumber = 2131558475;
			
			// aapt resource value: 0x7f0d004c
			public const int frag_choose_payment = 2131558476;
			
			// aapt resource value: 0x7f0d004d
			public const int frag_datetimepicker = 2131558477;
			
			// aapt resource value: 0x7f0d004e
			public const int frag_form_with_button = 2131558478;
			
			// aapt resource value: 0x7f0d004f
			public const int frag_image_carousel = 2131558479;
			
			// aapt resource value: 0x7f0d0050
			public const int frag_list = 2131558480;
			
			// aapt resource value: 0x7f0d0051
			public const int frag_list_filter = 2131558481;
			
			// aapt resource value: 0x7f0d0052
			public const int frag_list_filter_simple = 2131558482;
			
			// aapt resource value: 0x7f0d0053
			public const int frag_list_filter_with_refresh = 2131558483;
			
			// aapt resource value: 0x7f0d0054
			public const int frag_list_tabs = 2131558484;
			
			// aapt resource value: 0x7f0d0055
			public const int frag_list_with_button = 2131558485;
			
			// aapt resource value: 0x7f0d0056
			public const int frag_mno_register = 2131558486;
			
			// aapt resource value: 0x7f0d0057
			public const int frag_mpp_direkt = 2131558487;
			
			// aapt resource value: 0x7f0d0058
			public const int frag_multi_user_2 = 2131558488;
			
			// aapt resource value: 0x7f0d0059
			public const int frag_payment_methods = 2131558489;
			
			// aapt resource value: 0x7f0d005a
			public const int frag_paypal_vault_confirm = 2131558490;
			
			// aapt resource value: 0x7f0d005b
			public const int frag_paypal_wait_buy = 2131558491;
			
			// aapt resource value: 0x7f0d005c
			public const int frag_pin_vergessen = 2131558492;
			
			// aapt resource value: 0x7f0d005d
			public const int frag_register = 2131558493;
			
			// aapt resource value: 0x7f0d005e
			public const int frag_register_user = 2131558494;
			
			// aapt resource value: 0x7f0d005f
			public const int frag_register_user_abo = 2131558495;
			
			// aapt resource value: 0x7f0d0060
			public const int frag_s3d_webview = 2131558496;
			
			// aapt resource value: 0x7f0d0061
			public const int frag_servicepoint = 2131558497;
			
			// aapt resource value: 0x7f0d0062
			public const int frag_setting_list = 2131558498;
			
			// aapt resource value: 0x7f0d0063
			public const int frag_svg = 2131558499;
			
			// aapt resource value: 0x7f0d0064
			public const int frag_ticket_w_template = 2131558500;
			
			// aapt resource value: 0x7f0d0065
			public const int frag_upload_entitlement = 2131558501;
			
			// aapt resource value: 0x7f0d0066
			public const int frag_verify_coupon = 2131558502;
			
			// aapt resource value: 0x7f0d0067
			public const int frag_waiting = 2131558503;
			
			// aapt resource value: 0x7f0d0068
			public const int frag_webview = 2131558504;
			
			// aapt resource value: 0x7f0d0069
			public const int frag_webview_3ds = 2131558505;
			
			// aapt resource value: 0x7f0d006a
			public const int frag_wsw_abo_management = 2131558506;
			
			// aapt resource value: 0x7f0d006b
			public const int frag_wsw_new_abo_items = 2131558507;
			
			// aapt resource value: 0x7f0d006c
			public const int frag_wsw_new_abo_start = 2131558508;
			
			// aapt resource value: 0x7f0d006d
			public const int fragment_abo_cancel_subscription = 2131558509;
			
			// aapt resource value: 0x7f0d006e
			public const int fragment_abo_chip_cart_input = 2131558510;
			
			// aapt resource value: 0x7f0d006f
			public const int fragment_abo_subs_transmission = 2131558511;
			
			// aapt resource value: 0x7f0d0070
			public const int fragment_abo_transfer_subscription = 2131558512;
			
			// aapt resource value: 0x7f0d0071
			public const int fragment_coupon_credit = 2131558513;
			
			// aapt resource value: 0x7f0d0072
			public const int fragment_coupon_details = 2131558514;
			
			// aapt resource value: 0x7f0d0073
			public const int fragment_coupon_list = 2131558515;
			
			// aapt resource value: 0x7f0d0074
			public const int fragment_draganddrop = 2131558516;
			
			// aapt resource value: 0x7f0d0075
			public const int fragment_favoriten = 2131558517;
			
			// aapt resource value: 0x7f0d0076
			public const int fragment_log_files_list = 2131558518;
			
			// aapt resource value: 0x7f0d0077
			public const int fragment_log_item = 2131558519;
			
			// aapt resource value: 0x7f0d0078
			public const int fragment_monheim_auth = 2131558520;
			
			// aapt resource value: 0x7f0d0079
			public const int fragment_networkplandetails = 2131558521;
			
			// aapt resource value: 0x7f0d007a
			public const int fragment_offers_overview = 2131558522;
			
			// aapt resource value: 0x7f0d007b
			public const int fragment_pdfviewer = 2131558523;
			
			// aapt resource value: 0x7f0d007c
			public const int fragment_purchase_coupon = 2131558524;
			
			// aapt resource value: 0x7f0d007d
			public const int fragment_sachsen_menu = 2131558525;
			
			// aapt resource value: 0x7f0d007e
			public const int fragment_sm_passenger_count = 2131558526;
			
			// aapt resource value: 0x7f0d007f
			public const int fragment_ticket_collections = 2131558527;
			
			// aapt resource value: 0x7f0d0080
			public const int gekaufte_abschnitte_listitem = 2131558528;
			
			// aapt resource value: 0x7f0d0081
			public const int gekaufte_tickets_listitem = 2131558529;
			
			// aapt resource value: 0x7f0d0082
			public const int googlepay_button = 2131558530;
			
			// aapt resource value: 0x7f0d0083
			public const int header = 2131558531;
			
			// aapt resource value: 0x7f0d0084
			public const int htd_1zeile_mit_icon = 2131558532;
			
			// aapt resource value: 0x7f0d0085
			public const int htd_2zeilen_mit_icon = 2131558533;
			
			// aapt resource value: 0x7f0d0086
			public const int htd_frag_loginregisterkaufen = 2131558534;
			
			// aapt resource value: 0x7f0d0087
			public const int htd_frag_mobile_billing = 2131558535;
			
			// aapt resource value: 0x7f0d0088
			public const int htd_frag_mobilepayment = 2131558536;
			
			// aapt resource value: 0x7f0d0089
			public const int htd_frag_request_pin = 2131558537;
			
			// aapt resource value: 0x7f0d008a
			public const int htd_frag_selectpayment = 2131558538;
			
			// aapt resource value: 0x7f0d008b
			public const int htd_psa_eintrag_mit_icon = 2131558539;
			
			// aapt resource value: 0x7f0d008c
			public const int item_abo = 2131558540;
			
			// aapt resource value: 0x7f0d008d
			public const int item_contextmenu = 2131558541;
			
			// aapt resource value: 0x7f0d008e
			public const int item_counter = 2131558542;
			
			// aapt resource value: 0x7f0d008f
			public const int item_coupon = 2131558543;
			
			// aapt resource value: 0x7f0d0090
			public const int item_hsm = 2131558544;
			
			// aapt resource value: 0x7f0d0091
			public const int item_offer = 2131558545;
			
			// aapt resource value: 0x7f0d0092
			public const int item_payment_method = 2131558546;
			
			// aapt resource value: 0x7f0d0093
			public const int item_payment_option = 2131558547;
			
			// aapt resource value: 0x7f0d0094
			public const int item_preisstufenauskunft = 2131558548;
			
			// aapt resource value: 0x7f0d0095
			public const int item_slide = 2131558549;
			
			// aapt resource value: 0x7f0d0096
			public const int item_start_ziel = 2131558550;
			
			// aapt resource value: 0x7f0d0097
			public const int item_start_ziel_small = 2131558551;
			
			// aapt resource value: 0x7f0d0098
			public const int item_teilstrecke = 2131558552;
			
			// aapt resource value: 0x7f0d0099
			public const int item_ticket_collection = 2131558553;
			
			// aapt resource value: 0x7f0d009a
			public const int item_ticket_in_group = 2131558554;
			
			// aapt resource value: 0x7f0d009b
			public const int item_ticket_variant = 2131558555;
			
			// aapt resource value: 0x7f0d009c
			public const int item_verbindung = 2131558556;
			
			// aapt resource value: 0x7f0d009d
			public const int large_ok_small_text_dialog = 2131558557;
			
			// aapt resource value: 0x7f0d009e
			public const int main_drawer = 2131558558;
			
			// aapt resource value: 0x7f0d009f
			public const int main_menu_fragment = 2131558559;
			
			// aapt resource value: 0x7f0d00a0
			public const int main_spacer = 2131558560;
			
			// aapt resource value: 0x7f0d00a1
			public const int menu_row = 2131558561;
			
			// aapt resource value: 0x7f0d00a2
			public const int menu_row_2_lines = 2131558562;
			
			// aapt resource value: 0x7f0d00a3
			public const int menu_row_empty = 2131558563;
			
			// aapt resource value: 0x7f0d00a4
			public const int menu_row_text_only = 2131558564;
			
			// aapt resource value: 0x7f0d00a5
			public const int mitteilung_listitem = 2131558565;
			
			// aapt resource value: 0x7f0d00a6
			public const int mr_cast_dialog = 2131558566;
			
			// aapt resource value: 0x7f0d00a7
			public const int mr_cast_group_item = 2131558567;
			
			// aapt resource value: 0x7f0d00a8
			public const int mr_cast_group_volume_item = 2131558568;
			
			// aapt resource value: 0x7f0d00a9
			public const int mr_cast_header_item = 2131558569;
			
			// aapt resource value: 0x7f0d00aa
			public const int mr_cast_media_metadata = 2131558570;
			
			// aapt resource value: 0x7f0d00ab
			public const int mr_cast_route_item = 2131558571;
			
			// aapt resource value: 0x7f0d00ac
			public const int mr_chooser_dialog = 2131558572;
			
			// aapt resource value: 0x7f0d00ad
			public const int mr_chooser_list_item = 2131558573;
			
			// aapt resource value: 0x7f0d00ae
			public const int mr_controller_material_dialog_b = 2131558574;
			
			// aapt resource value: 0x7f0d00af
			public const int mr_controller_volume_item = 2131558575;
			
			// aapt resource value: 0x7f0d00b0
			public const int mr_picker_dialog = 2131558576;
			
			// aapt resource value: 0x7f0d00b1
			public const int mr_picker_header_item = 2131558577;
			
			// aapt resource value: 0x7f0d00b2
			public const int mr_picker_route_item = 2131558578;
			
			// aapt resource value: 0x7f0d00b3
			public const int mr_playback_control = 2131558579;
			
			// aapt resource value: 0x7f0d00b4
			public const int mr_volume_control = 2131558580;
			
			// aapt resource value: 0x7f0d00b5
			public const int mtrl_alert_dialog = 2131558581;
			
			// aapt resource value: 0x7f0d00b6
			public const int mtrl_alert_dialog_actions = 2131558582;
			
			// aapt resource value: 0x7f0d00b7
			public const int mtrl_alert_dialog_title = 2131558583;
			
			// aapt resource value: 0x7f0d00b8
			public const int mtrl_alert_select_dialog_item = 2131558584;
			
			// aapt resource value: 0x7f0d00b9
			public const int mtrl_alert_select_dialog_multichoice = 2131558585;
			
			// aapt resource value: 0x7f0d00ba
			public const int mtrl_alert_select_dialog_singlechoice = 2131558586;
			
			// aapt resource value: 0x7f0d00bb
			public const int mtrl_calendar_day = 2131558587;
			
			// aapt resource value: 0x7f0d00bc
			public const int mtrl_calendar_day_of_week = 2131558588;
			
			// aapt resource value: 0x7f0d00bd
			public const int mtrl_calendar_days_of_week = 2131558589;
			
			// aapt resource value: 0x7f0d00be
			public const int mtrl_calendar_horizontal = 2131558590;
			
			// aapt resource value: 0x7f0d00bf
			public const int mtrl_calendar_month = 2131558591;
			
			// aapt resource value: 0x7f0d00c0
			public const int mtrl_calendar_month_labeled = 2131558592;
			
			// aapt resource value: 0x7f0d00c1
			public const int mtrl_calendar_month_navigation = 2131558593;
			
			// aapt resource value: 0x7f0d00c2
			public const int mtrl_calendar_months = 2131558594;
			
			// aapt resource value: 0x7f0d00c3
			public const int mtrl_calendar_vertical = 2131558595;
			
			// aapt resource value: 0x7f0d00c4
			public const int mtrl_calendar_year = 2131558596;
			
			// aapt resource value: 0x7f0d00c5
			public const int mtrl_layout_snackbar = 2131558597;
			
			// aapt resource value: 0x7f0d00c6
			public const int mtrl_layout_snackbar_include = 2131558598;
			
			// aapt resource value: 0x7f0d00c7
			public const int mtrl_picker_actions = 2131558599;
			
			// aapt resource value: 0x7f0d00c8
			public const int mtrl_picker_dialog = 2131558600;
			
			// aapt resource value: 0x7f0d00c9
			public const int mtrl_picker_fullscreen = 2131558601;
			
			// aapt resource value: 0x7f0d00ca
			public const int mtrl_picker_header_dialog = 2131558602;
			
			// aapt resource value: 0x7f0d00cb
			public const int mtrl_picker_header_fullscreen = 2131558603;
			
			// aapt resource value: 0x7f0d00cc
			public const int mtrl_picker_header_selection_text = 2131558604;
			
			// aapt resource value: 0x7f0d00cd
			public const int mtrl_picker_header_title_text = 2131558605;
			
			// aapt resource value: 0x7f0d00ce
			public const int mtrl_picker_header_toggle = 2131558606;
			
			// aapt resource value: 0x7f0d00cf
			public const int mtrl_picker_text_input_date = 2131558607;
			
			// aapt resource value: 0x7f0d00d0
			public const int mtrl_picker_text_input_date_range = 2131558608;
			
			// aapt resource value: 0x7f0d00d1
			public const int notification_action = 2131558609;
			
			// aapt resource value: 0x7f0d00d2
			public const int notification_action_tombstone = 2131558610;
			
			// aapt resource value: 0x7f0d00d3
			public const int notification_media_action = 2131558611;
			
			// aapt resource value: 0x7f0d00d4
			public const int notification_media_cancel_action = 2131558612;
			
			// aapt resource value: 0x7f0d00d5
			public const int notification_template_big_media = 2131558613;
			
			// aapt resource value: 0x7f0d00d6
			public const int notification_template_big_media_custom = 2131558614;
			
			// aapt resource value: 0x7f0d00d7
			public const int notification_template_big_media_narrow = 2131558615;
			
			// aapt resource value: 0x7f0d00d8
			public const int notification_template_big_media_narrow_custom = 2131558616;
			
			// aapt resource value: 0x7f0d00d9
			public const int notification_template_custom_big = 2131558617;
			
			// aapt resource value: 0x7f0d00da
			public const int notification_template_icon_group = 2131558618;
			
			// aapt resource value: 0x7f0d00db
			public const int notification_template_lines_media = 2131558619;
			
			// aapt resource value: 0x7f0d00dc
			public const int notification_template_media = 2131558620;
			
			// aapt resource value: 0x7f0d00dd
			public const int notification_template_media_custom = 2131558621;
			
			// aapt resource value: 0x7f0d00de
			public const int notification_template_part_chronometer = 2131558622;
			
			// aapt resource value: 0x7f0d00df
			public const int notification_template_part_time = 2131558623;
			
			// aapt resource value: 0x7f0d00e0
			public const int payment_listitem = 2131558624;
			
			// aapt resource value: 0x7f0d00e1
			public const int provide_credentials_dialog = 2131558625;
			
			// aapt resource value: 0x7f0d00e2
			public const int psa_suggest_item = 2131558626;
			
			// aapt resource value: 0x7f0d00e3
			public const int regions_row = 2131558627;
			
			// aapt resource value: 0x7f0d00e4
			public const int RootLayout = 2131558628;
			
			// aapt resource value: 0x7f0d00e5
			public const int row = 2131558629;
			
			// aapt resource value: 0x7f0d00e6
			public const int row_tickets_gekauft = 2131558630;
			
			// aapt resource value: 0x7f0d00e7
			public const int screen_app_cfg = 2131558631;
			
			// aapt resource value: 0x7f0d00e8
			public const int screen_hsm_params = 2131558632;
			
			// aapt resource value: 0x7f0d00e9
			public const int screen_hsm_params_with_toggle = 2131558633;
			
			// aapt resource value: 0x7f0d00ea
			public const int screen_hsm_result = 2131558634;
			
			// aapt resource value: 0x7f0d00eb
			public const int screen_login = 2131558635;
			
			// aapt resource value: 0x7f0d00ec
			public const int screen_nextbike_map = 2131558636;
			
			// aapt resource value: 0x7f0d00ed
			public const int screen_produkt_gekauft = 2131558637;
			
			// aapt resource value: 0x7f0d00ee
			public const int screen_produkt_ready_new = 2131558638;
			
			// aapt resource value: 0x7f0d00ef
			public const int screen_produkt_ready_with_fee = 2131558639;
			
			// aapt resource value: 0x7f0d00f0
			public const int screen_psa_params = 2131558640;
			
			// aapt resource value: 0x7f0d00f1
			public const int screen_vba_overview = 2131558641;
			
			// aapt resource value: 0x7f0d00f2
			public const int screen_vba_params = 2131558642;
			
			// aapt resource value: 0x7f0d00f3
			public const int screen_vba_params_with_toggle = 2131558643;
			
			// aapt resource value: 0x7f0d00f4
			public const int screen_vba_verbindung = 2131558644;
			
			// aapt resource value: 0x7f0d00f5
			public const int select_dialog_item_material = 2131558645;
			
			// aapt resource value: 0x7f0d00f6
			public const int select_dialog_multichoice_material = 2131558646;
			
			// aapt resource value: 0x7f0d00f7
			public const int select_dialog_singlechoice_material = 2131558647;
			
			// aapt resource value: 0x7f0d00f8
			public const int ShellContent = 2131558648;
			
			// aapt resource value: 0x7f0d00f9
			public const int simple_spinner_custom_item = 2131558649;
			
			// aapt resource value: 0x7f0d00fa
			public const int simple_spinner_item = 2131558650;
			
			// aapt resource value: 0x7f0d00fb
			public const int simple_spinner_item_aligned = 2131558651;
			
			// aapt resource value: 0x7f0d00fc
			public const int simple_spinner_item_extended = 2131558652;
			
			// aapt resource value: 0x7f0d00fd
			public const int simple_spinner_item_two_lines = 2131558653;
			
			// aapt resource value: 0x7f0d00fe
			public const int sort_list_picker = 2131558654;
			
			// aapt resource value: 0x7f0d00ff
			public const int spinner_item = 2131558655;
			
			// aapt resource value: 0x7f0d0100
			public const int splash = 2131558656;
			
			// aapt resource value: 0x7f0d0101
			public const int stoermeld_listitem = 2131558657;
			
			// aapt resource value: 0x7f0d0102
			public const int stop_row = 2131558658;
			
			// aapt resource value: 0x7f0d0103
			public const int support_simple_spinner_dropdown_item = 2131558659;
			
			// aapt resource value: 0x7f0d0104
			public const int Tabbar = 2131558660;
			
			// aapt resource value: 0x7f0d0105
			public const int test_action_chip = 2131558661;
			
			// aapt resource value: 0x7f0d0106
			public const int test_design_checkbox = 2131558662;
			
			// aapt resource value: 0x7f0d0107
			public const int test_reflow_chipgroup = 2131558663;
			
			// aapt resource value: 0x7f0d0108
			public const int test_toolbar = 2131558664;
			
			// aapt resource value: 0x7f0d0109
			public const int test_toolbar_custom_background = 2131558665;
			
			// aapt resource value: 0x7f0d010a
			public const int test_toolbar_elevation = 2131558666;
			
			// aapt resource value: 0x7f0d010b
			public const int test_toolbar_surface = 2131558667;
			
			// aapt resource value: 0x7f0d010c
			public const int text_view_with_line_height_from_appearance = 2131558668;
			
			// aapt resource value: 0x7f0d010d
			public const int text_view_with_line_height_from_layout = 2131558669;
			
			// aapt resource value: 0x7f0d010e
			public const int text_view_with_line_height_from_style = 2131558670;
			
			// aapt resource value: 0x7f0d010f
			public const int text_view_with_theme_line_height = 2131558671;
			
			// aapt resource value: 0x7f0d0110
			public const int text_view_without_line_height = 2131558672;
			
			// aapt resource value: 0x7f0d0111
			public const int toolbar = 2131558673;
			
			// aapt resource value: 0x7f0d0112
			public const int vba_history_listitem = 2131558674;
			
			// aapt resource value: 0x7f0d0113
			public const int vbaverbindung_list_changerow = 2131558675;
			
			// aapt resource value: 0x7f0d0114
			public const int vbaverbindung_list_emptyrow = 2131558676;
			
			// aapt resource value: 0x7f0d0115
			public const int vbaverbindung_list_firstrow = 2131558677;
			
			// aapt resource value: 0x7f0d0116
			public const int vbaverbindung_list_inforow = 2131558678;
			
			// aapt resource value: 0x7f0d0117
			public const int vbaverbindung_list_lastrow = 2131558679;
			
			// aapt resource value: 0x7f0d0118
			public const int vbaverbindung_list_row = 2131558680;
			
			// aapt resource value: 0x7f0d0119
			public const int vbaverbindung_list_vehiclerow = 2131558681;
			
			// aapt resource value: 0x7f0d011a
			public const int vbaverbindung_list_viarow = 2131558682;
			
			// aapt resource value: 0x7f0d011b
			public const int vbaverbindung_listitem = 2131558683;
			
			// aapt resource value: 0x7f0d011c
			public const int view_activate_fingerprint = 2131558684;
			
			// aapt resource value: 0x7f0d011d
			public const int view_additional_pm = 2131558685;
			
			// aapt resource value: 0x7f0d011e
			public const int view_agb_confirm = 2131558686;
			
			// aapt resource value: 0x7f0d011f
			public const int view_alter_register = 2131558687;
			
			// aapt resource value: 0x7f0d0120
			public const int view_button_with_progress = 2131558688;
			
			// aapt resource value: 0x7f0d0121
			public const int view_buy_with_payment_method = 2131558689;
			
			// aapt resource value: 0x7f0d0122
			public const int view_coupon_dialog = 2131558690;
			
			// aapt resource value: 0x7f0d0123
			public const int view_coupon_info = 2131558691;
			
			// aapt resource value: 0x7f0d0124
			public const int view_date = 2131558692;
			
			// aapt resource value: 0x7f0d0125
			public const int view_draggable_odv = 2131558693;
			
			// aapt resource value: 0x7f0d0126
			public const int view_fingerprint_input = 2131558694;
			
			// aapt resource value: 0x7f0d0127
			public const int view_group = 2131558695;
			
			// aapt resource value: 0x7f0d0128
			public const int view_html_message = 2131558696;
			
			// aapt resource value: 0x7f0d0129
			public const int view_info_dialog = 2131558697;
			
			// aapt resource value: 0x7f0d012a
			public const int view_list_popup = 2131558698;
			
			// aapt resource value: 0x7f0d012b
			public const int view_login_failed = 2131558699;
			
			// aapt resource value: 0x7f0d012c
			public const int view_passenger_data = 2131558700;
			
			// aapt resource value: 0x7f0d012d
			public const int view_payment = 2131558701;
			
			// aapt resource value: 0x7f0d012e
			public const int view_pin_dialog = 2131558702;
			
			// aapt resource value: 0x7f0d012f
			public const int view_produkt_ready = 2131558703;
			
			// aapt resource value: 0x7f0d0130
			public const int view_progress_with_label = 2131558704;
			
			// aapt resource value: 0x7f0d0131
			public const int view_sachsen_info_dialog = 2131558705;
			
			// aapt resource value: 0x7f0d0132
			public const int view_section = 2131558706;
			
			// aapt resource value: 0x7f0d0133
			public const int view_verify_coupon = 2131558707;
			
			// aapt resource value: 0x7f0d0134
			public const int view_web_min_size = 2131558708;
			
			// aapt resource value: 0x7f0d0135
			public const int view_web_scale_size = 2131558709;
			
			// aapt resource value: 0x7f0d0136
			public const int wallet_test_layout = 2131558710;
			
			// aapt resource value: 0x7f0d0137
			public const int widget_departure = 2131558711;
			
			// aapt resource value: 0x7f0d0138
			public const int widget_departure_list_item = 2131558712;
			
			// aapt resource value: 0x7f0d0139
			public const int widget_trip = 2131558713;
			
			// aapt resource value: 0x7f0d013a
			public const int widget_trip_list_item = 2131558714;
			
			// aapt resource value: 0x7f0d013b
			public const int widget_trip_list_item_mot_item = 2131558715;
			
			// aapt resource value: 0x7f0d013c
			public const int zweifeld_eingabe = 2131558716;
			
			// aapt resource value: 0x7f0d013d
			public const int zxingscanneractivitylayout = 2131558717;
			
			// aapt resource value: 0x7f0d013e
			public const int zxingscannerfragmentlayout = 2131558718;

			static Layout() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Menu {
			
			// aapt resource value: 0x7f0e0000
			public const int activity_gst = 2131623936;
			
			// aapt resource value: 0x7f0e0001
			public const int main_menu = 2131623937;
			
			// aapt resource value: 0x7f0e0002
			public const int main_menu_cfg = 2131623938;
			
			// aapt resource value: 0x7f0e0003
			public const int main_menu_ortsaufl = 2131623939;
			
			// aapt resource value: 0x7f0e0004
			public const int main_menu_update = 2131623940;
			
			// aapt resource value: 0x7f0e0005
			public const int verb_menu = 2131623941;

			static Menu() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Raw {
			
			// aapt resource value: 0x7f100000
			public const int delete_payment_method_mutation = 2131755008;
			
			static Raw() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
		public partial class Plurals {
			
			// aapt resource value: 0x7f0f0000
			public const int mtrl_badge_content_description = 2131689472;
			
			static Plurals() {
				Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Plurals() {
			}
		}
	}
}
#pragma warning restore 1591
