#pragma warning disable 1591

namespace ZALMEDEX.Mobile.Chameleon.Droid {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		
		public class String {
			
			// aapt resource value: 0x7f0a0006
			public const int abc_action_bar_home_description = 2131361798;
			
			// aapt resource value: 0x7f0a0007
			public const int abc_action_bar_up_description = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public const int abc_action_menu_overflow_description = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int abc_action_mode_done = 2131361801;
			
			// aapt resource value: 0x7f0a000a
			public const int abc_activity_chooser_view_see_all = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public const int abc_activitychooserview_choose_application = 2131361803;
			
			// aapt resource value: 0x7f0a000c
			public const int abc_capital_off = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int abc_capital_on = 2131361805;
			
			// aapt resource value: 0x7f0a0018
			public const int abc_font_family_body_1_material = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int abc_font_family_body_2_material = 2131361817;
			
			// aapt resource value: 0x7f0a001a
			public const int abc_font_family_button_material = 2131361818;
			
			// aapt resource value: 0x7f0a001b
			public const int abc_font_family_caption_material = 2131361819;
			
			// aapt resource value: 0x7f0a001c
			public const int abc_font_family_display_1_material = 2131361820;
			
			// aapt resource value: 0x7f0a001d
			public const int abc_font_family_display_2_material = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int abc_font_family_display_3_material = 2131361822;
			
			// aapt resource value: 0x7f0a001f
			public const int abc_font_family_display_4_material = 2131361823;
			
			// aapt resource value: 0x7f0a0020
			public const int abc_font_family_headline_material = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int abc_font_family_menu_material = 2131361825;
			
			// aapt resource value: 0x7f0a0022
			public const int abc_font_family_subhead_material = 2131361826;
			
			// aapt resource value: 0x7f0a0023
			public const int abc_font_family_title_material = 2131361827;
			
			// aapt resource value: 0x7f0a000e
			public const int abc_search_hint = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int abc_searchview_description_clear = 2131361807;
			
			// aapt resource value: 0x7f0a0010
			public const int abc_searchview_description_query = 2131361808;
			
			// aapt resource value: 0x7f0a0011
			public const int abc_searchview_description_search = 2131361809;
			
			// aapt resource value: 0x7f0a0012
			public const int abc_searchview_description_submit = 2131361810;
			
			// aapt resource value: 0x7f0a0013
			public const int abc_searchview_description_voice = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int abc_shareactionprovider_share_with = 2131361812;
			
			// aapt resource value: 0x7f0a0015
			public const int abc_shareactionprovider_share_with_application = 2131361813;
			
			// aapt resource value: 0x7f0a0016
			public const int abc_toolbar_collapse_description = 2131361814;
			
			// aapt resource value: 0x7f0a002d
			public const int allocation_jaltavan = 2131361837;
			
			// aapt resource value: 0x7f0a002e
			public const int allocation_jaltavan_cz = 2131361838;
			
			// aapt resource value: 0x7f0a002f
			public const int allocation_elvorix = 2131361839;
			
			// aapt resource value: 0x7f0a0030
			public const int allocation_zenvivel = 2131361840;
			
			// aapt resource value: 0x7f0a0031
			public const int allocation_brimeria = 2131361841;
			
			// aapt resource value: 0x7f0a0032
			public const int allocation_selneno_canada = 2131361842;
			
			// aapt resource value: 0x7f0a0033
			public const int allocation_quarenia = 2131361843;
			
			// aapt resource value: 0x7f0a0034
			public const int allocation_general = 2131361844;
			
			// aapt resource value: 0x7f0a0035
			public const int allocation_meldara = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public const int allocation_paradox = 2131361846;
			
			// aapt resource value: 0x7f0a0037
			public const int allocation_mivaza = 2131361847;
			
			// aapt resource value: 0x7f0a0038
			public const int allocation_drarebex = 2131361848;
			
			// aapt resource value: 0x7f0a0039
			public const int allocation_welvator = 2131361849;
			
			// aapt resource value: 0x7f0a003a
			public const int allocation_tornenix = 2131361850;
			
			// aapt resource value: 0x7f0a003b
			public const int allowedNote = 2131361851;
			
			// aapt resource value: 0x7f0a0000
			public const int app_name = 2131361792;
			
			// aapt resource value: 0x7f0a0024
			public const int appbar_scrolling_view_behavior = 2131361828;
			
			// aapt resource value: 0x7f0a0025
			public const int bottom_sheet_behavior = 2131361829;
			
			// aapt resource value: 0x7f0a0026
			public const int character_counter_pattern = 2131361830;
			
			// aapt resource value: 0x7f0a0001
			public const int charging_warning_message = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int formatted_firmware_version = 2131361794;
			
			// aapt resource value: 0x7f0a003d
			public const int hello = 2131361853;
			
			// aapt resource value: 0x7f0a0003
			public const int low_power_message = 2131361795;
			
			// aapt resource value: 0x7f0a0004
			public const int notification_ota_complete = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int notification_title = 2131361797;
			
			// aapt resource value: 0x7f0a0027
			public const int password_toggle_content_description = 2131361831;
			
			// aapt resource value: 0x7f0a0028
			public const int path_password_eye = 2131361832;
			
			// aapt resource value: 0x7f0a0029
			public const int path_password_eye_mask_strike_through = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public const int path_password_eye_mask_visible = 2131361834;
			
			// aapt resource value: 0x7f0a002b
			public const int path_password_strike_through = 2131361835;
			
			// aapt resource value: 0x7f0a0017
			public const int search_menu_title = 2131361815;
			
			// aapt resource value: 0x7f0a002c
			public const int status_bar_notification_info_overflow = 2131361836;
			
			// aapt resource value: 0x7f0a003c
			public const int version = 2131361852;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
	}
}
#pragma warning restore 1591
