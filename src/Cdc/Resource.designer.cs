#pragma warning disable 1591

namespace jalvaRio.Droid.Cdc {
	
	
	/// <summary>Außenklasse für alle Ressourcen (Elementinstanzenvariablen).</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
			
			public const int font = 2130771975;
			public const int fontProviderAuthority = 2130771968;
			public const int fontProviderCerts = 2130771971;
			public const int fontProviderFetchStrategy = 2130771972;
			public const int fontProviderFetchTimeout = 2130771973;
			public const int fontProviderPackage = 2130771969;
			public const int fontProviderQuery = 2130771970;
			public const int fontStyle = 2130771974;
			public const int fontWeight = 2130771976;
		}
		
		public partial class Boolean {
			
			static Boolean() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean() {
			}
			
			public const int abc_action_bar_embed_tabs = 2131361792;
		}
		
		public partial class Color {
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
			
			public const int notification_action_color_filter = 2131165187;
			public const int notification_icon_bg_color = 2131165188;
			public const int notification_material_background_media_default_color = 2131165184;
			public const int primary_text_default_material_dark = 2131165185;
			public const int ripple_material_light = 2131165189;
			public const int secondary_text_default_material_dark = 2131165186;
			public const int secondary_text_default_material_light = 2131165190;
		}
		
		public partial class Dimension {
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
			
			public const int compat_button_inset_horizontal_material = 2131427332;
			public const int compat_button_inset_vertical_material = 2131427333;
			public const int compat_button_padding_horizontal_material = 2131427334;
			public const int compat_button_padding_vertical_material = 2131427335;
			public const int compat_control_corner_material = 2131427336;
			public const int notification_action_icon_size = 2131427337;
			public const int notification_action_text_size = 2131427338;
			public const int notification_big_circle_margin = 2131427339;
			public const int notification_content_margin_start = 2131427329;
			public const int notification_large_icon_height = 2131427340;
			public const int notification_large_icon_width = 2131427341;
			public const int notification_main_column_padding_top = 2131427330;
			public const int notification_media_narrow_margin = 2131427331;
			public const int notification_right_icon_size = 2131427342;
			public const int notification_right_side_padding_top = 2131427328;
			public const int notification_small_icon_background_padding = 2131427343;
			public const int notification_small_icon_size_as_large = 2131427344;
			public const int notification_subtext_size = 2131427345;
			public const int notification_top_pad = 2131427346;
			public const int notification_top_pad_large_text = 2131427347;
		}
		
		public partial class Drawable {
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
			
			public const int notification_action_background = 2130837504;
			public const int notification_bg = 2130837505;
			public const int notification_bg_low = 2130837506;
			public const int notification_bg_low_normal = 2130837507;
			public const int notification_bg_low_pressed = 2130837508;
			public const int notification_bg_normal = 2130837509;
			public const int notification_bg_normal_pressed = 2130837510;
			public const int notification_icon_background = 2130837511;
			public const int notification_template_icon_bg = 2130837514;
			public const int notification_template_icon_low_bg = 2130837515;
			public const int notification_tile_bg = 2130837512;
			public const int notify_panel_notification_icon_bg = 2130837513;
		}
		
		public partial class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
			
			public const int action0 = 2131492879;
			public const int action_container = 2131492876;
			public const int action_divider = 2131492883;
			public const int action_image = 2131492877;
			public const int action_text = 2131492878;
			public const int actions = 2131492893;
			public const int async = 2131492870;
			public const int blocking = 2131492871;
			public const int cancel_action = 2131492880;
			public const int chronometer = 2131492888;
			public const int end_padder = 2131492895;
			public const int forever = 2131492872;
			public const int icon = 2131492890;
			public const int icon_group = 2131492894;
			public const int info = 2131492889;
			public const int italic = 2131492873;
			public const int line1 = 2131492864;
			public const int line3 = 2131492865;
			public const int media_actions = 2131492882;
			public const int normal = 2131492874;
			public const int notification_background = 2131492892;
			public const int notification_main_column = 2131492885;
			public const int notification_main_column_container = 2131492884;
			public const int right_icon = 2131492891;
			public const int right_side = 2131492886;
			public const int status_bar_latest_event_content = 2131492881;
			public const int tag_transition_group = 2131492866;
			public const int text = 2131492867;
			public const int text2 = 2131492868;
			public const int time = 2131492887;
			public const int title = 2131492869;
			public const int webView = 2131492875;
		}
		
		public partial class Integer {
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
			
			public const int cancel_button_image_alpha = 2131230720;
			public const int status_bar_notification_info_maxnum = 2131230721;
		}
		
		public partial class Layout {
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
			
			public const int Main = 2130968576;
			public const int notification_action = 2130968577;
			public const int notification_action_tombstone = 2130968578;
			public const int notification_media_action = 2130968579;
			public const int notification_media_cancel_action = 2130968580;
			public const int notification_template_big_media = 2130968581;
			public const int notification_template_big_media_custom = 2130968582;
			public const int notification_template_big_media_narrow = 2130968583;
			public const int notification_template_big_media_narrow_custom = 2130968584;
			public const int notification_template_custom_big = 2130968585;
			public const int notification_template_icon_group = 2130968586;
			public const int notification_template_lines_media = 2130968587;
			public const int notification_template_media = 2130968588;
			public const int notification_template_media_custom = 2130968589;
			public const int notification_template_part_chronometer = 2130968590;
			public const int notification_template_part_time = 2130968591;
		}
		
		public partial class Mipmap {
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
			
			public const int ic_launcher = 2130903040;
		}
		
		public partial class String {
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
			
			public const int app_name = 2131296257;
			public const int status_bar_notification_info_overflow = 2131296256;
		}
		
		public partial class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
			
			public const int TextAppearance_Compat_Notification = 2131099653;
			public const int TextAppearance_Compat_Notification_Info = 2131099654;
			public const int TextAppearance_Compat_Notification_Info_Media = 2131099648;
			public const int TextAppearance_Compat_Notification_Line2 = 2131099659;
			public const int TextAppearance_Compat_Notification_Line2_Media = 2131099652;
			public const int TextAppearance_Compat_Notification_Media = 2131099649;
			public const int TextAppearance_Compat_Notification_Time = 2131099655;
			public const int TextAppearance_Compat_Notification_Time_Media = 2131099650;
			public const int TextAppearance_Compat_Notification_Title = 2131099656;
			public const int TextAppearance_Compat_Notification_Title_Media = 2131099651;
			public const int Widget_Compat_NotificationActionContainer = 2131099657;
			public const int Widget_Compat_NotificationActionText = 2131099658;
		}
		
		public partial class Xml {
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
			
			public const int file_paths = 2131034112;
		}
		
		public partial class Styleable {
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
			
			public static int[] FontFamily = new int[] {
						2130771968,
						2130771969,
						2130771970,
						2130771971,
						2130771972,
						2130771973};
			
			public const int FontFamily_fontProviderAuthority = 0;
			
			public const int FontFamily_fontProviderCerts = 3;
			
			public const int FontFamily_fontProviderFetchStrategy = 4;
			
			public const int FontFamily_fontProviderFetchTimeout = 5;
			
			public const int FontFamily_fontProviderPackage = 1;
			
			public const int FontFamily_fontProviderQuery = 2;
			
			public static int[] FontFamilyFont = new int[] {
						16844082,
						16844083,
						16844095,
						2130771974,
						2130771975,
						2130771976};
			
			public const int FontFamilyFont_android_font = 0;
			
			public const int FontFamilyFont_android_fontStyle = 2;
			
			public const int FontFamilyFont_android_fontWeight = 1;
			
			public const int FontFamilyFont_font = 4;
			
			public const int FontFamilyFont_fontStyle = 3;
			
			public const int FontFamilyFont_fontWeight = 5;
		}
	}
}
#pragma warning restore 1591
