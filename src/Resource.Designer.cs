#pragma warning disable 1591

namespace News_World
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public static void UpdateIdValues()
		{
			global::AuditApp.Android.Resource.Id.intercept_suggestion_comment = global::News_World.Resource.Id.intercept_suggestion_comment;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_done = global::News_World.Resource.Id.intercept_suggestion_done;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_header = global::News_World.Resource.Id.intercept_suggestion_header;
			global::AuditApp.Android.Resource.Id.intercept_suggestion_id = global::News_World.Resource.Id.intercept_suggestion_id;
			global::AuditApp.Android.Resource.Layout.intercept_suggestion_layout = global::News_World.Resource.Layout.intercept_suggestion_layout;
			global::AuditApp.Android.Resource.String.library_name = global::News_World.Resource.String.library_name;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_background = global::News_World.Resource.Style.intercept_suggestion_background;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_commentstyle = global::News_World.Resource.Style.intercept_suggestion_commentstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_donebuttonstyle = global::News_World.Resource.Style.intercept_suggestion_donebuttonstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_headerstyle = global::News_World.Resource.Style.intercept_suggestion_headerstyle;
			global::AuditApp.Android.Resource.Style.intercept_suggestion_idstyle = global::News_World.Resource.Style.intercept_suggestion_idstyle;
		}
		
		public partial class Attribute
		{
			
			// aapt resource value: 0x7f010006
			public const int adSize = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int adSizes = 2130771975;
			
			// aapt resource value: 0x7f010008
			public const int adUnitId = 2130771976;
			
			// aapt resource value: 0x7f010003
			public const int buttonSize = 2130771971;
			
			// aapt resource value: 0x7f010002
			public const int circleCrop = 2130771970;
			
			// aapt resource value: 0x7f010004
			public const int colorScheme = 2130771972;
			
			// aapt resource value: 0x7f010009
			public const int customFont = 2130771977;
			
			// aapt resource value: 0x7f010001
			public const int imageAspectRatio = 2130771969;
			
			// aapt resource value: 0x7f010000
			public const int imageAspectRatioAdjust = 2130771968;
			
			// aapt resource value: 0x7f010005
			public const int scopeUris = 2130771973;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Color
		{
			
			public const int allblack = 2131034140;
			
			public const int common_google_signin_btn_text_dark = 2131034142;
			
			public const int common_google_signin_btn_text_dark_default = 2131034112;
			
			public const int common_google_signin_btn_text_dark_disabled = 2131034113;
			
			public const int common_google_signin_btn_text_dark_focused = 2131034114;
			
			public const int common_google_signin_btn_text_dark_pressed = 2131034115;
			
			public const int common_google_signin_btn_text_light = 2131034143;
			
			public const int common_google_signin_btn_text_light_default = 2131034116;
			
			public const int common_google_signin_btn_text_light_disabled = 2131034117;
			
			public const int common_google_signin_btn_text_light_focused = 2131034118;
			
			public const int common_google_signin_btn_text_light_pressed = 2131034119;
			
			public const int common_google_signin_btn_tint = 2131034144;
			
			public const int lightgrey = 2131034141;
			
			public const int listEndColor = 2131034134;
			
			public const int listEndColor2 = 2131034135;
			
			public const int listStartColor = 2131034133;
			
			public const int mainGradient1CenterColor = 2131034132;
			
			public const int mainGradient1EndColor = 2131034131;
			
			public const int mainGradient1StartColor = 2131034130;
			
			public const int mainGradient2CenterColor = 2131034122;
			
			public const int mainGradient2CenterColor2 = 2131034129;
			
			public const int mainGradient2DarkShade = 2131034137;
			
			public const int mainGradient2DarkShadeOutline = 2131034138;
			
			public const int mainGradient2EndColor = 2131034121;
			
			public const int mainGradient2LightCenterColor = 2131034128;
			
			public const int mainGradient2LightEndColor = 2131034127;
			
			public const int mainGradient2LightStartColor = 2131034126;
			
			public const int mainGradient2StartColor = 2131034120;
			
			public const int newsScreenTitleBackground = 2131034136;
			
			public const int oldmainGradient2CenterColor = 2131034125;
			
			public const int oldmainGradient2DarkShade = 2131034139;
			
			public const int oldmainGradient2EndColor = 2131034124;
			
			public const int oldmainGradient2StartColor = 2131034123;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Dimension
		{
			
			public const int about_textsize_large = 2131230724;
			
			public const int itemTitleChar = 2131230726;
			
			public const int main_button_label_size = 2131230720;
			
			public const int main_button_label_size_large = 2131230721;
			
			public const int news_item_textsize = 2131230722;
			
			public const int news_item_textsize_large = 2131230723;
			
			public const int setonetouch_btnlabelsize_large = 2131230725;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int bkglobe2 = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int common_full_open_on_phone = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int common_google_signin_btn_icon_dark = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int common_google_signin_btn_icon_dark_focused = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int common_google_signin_btn_icon_dark_normal = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int common_google_signin_btn_icon_dark_normal_background = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int common_google_signin_btn_icon_disabled = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int common_google_signin_btn_icon_light = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int common_google_signin_btn_icon_light_focused = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int common_google_signin_btn_icon_light_normal = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int common_google_signin_btn_icon_light_normal_background = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int common_google_signin_btn_text_dark = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int common_google_signin_btn_text_dark_focused = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int common_google_signin_btn_text_dark_normal = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int common_google_signin_btn_text_dark_normal_background = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int common_google_signin_btn_text_disabled = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int common_google_signin_btn_text_light = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int common_google_signin_btn_text_light_focused = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int common_google_signin_btn_text_light_normal = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int common_google_signin_btn_text_light_normal_background = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int customitemlogo = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int googleg_disabled_color_18 = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int googleg_standard_color_18 = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int ic_1touch = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int ic_addcustom = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int ic_back = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int ic_blogs = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int ic_favadd = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int ic_favremove = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int ic_favs = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int ic_forward = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int ic_help = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int ic_help2 = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int ic_home = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int ic_likeus = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int ic_mags = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int ic_mainbanner = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int ic_news = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int ic_onetouch = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int ic_reload = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int ic_share = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int ic_stop = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int ic_textlarge = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int ic_textsmall = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int Icon = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int iconBlogs0 = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int iconBlogs1 = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public const int iconBlogs2 = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int iconBlogs3 = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int iconMags0 = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int iconMags1 = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int iconMags2 = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int iconMags3 = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int iconNews0 = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int iconNews1 = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int iconNews2 = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int iconNews3 = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int listcolor = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int listgradient = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int listgradient2 = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int listgradient2light = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int maingradient = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int maingradient2 = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int mydivider = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int rectBorder = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int round_button = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int round_button2 = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int splash = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int XMLFile1 = 2130837572;
			
			public const int favorite = 2130837573;
			
			public const int notfavorite = 2130837574;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			public const int BlankText = 2131296295;
			
			public const int BlankText2 = 2131296297;
			
			public const int FavText = 2131296266;
			
			public const int FavsText1 = 2131296319;
			
			public const int FavsText2 = 2131296321;
			
			public const int ImageFav = 2131296293;
			
			public const int ImageFav2 = 2131296299;
			
			public const int NewsLayout = 2131296315;
			
			public const int OneTouchSelLabel = 2131296325;
			
			public const int RSSLayout = 2131296328;
			
			public const int Step2 = 2131296332;
			
			public const int Step2Text = 2131296331;
			
			public const int Text = 2131296291;
			
			public const int Text1 = 2131296292;
			
			public const int Text2 = 2131296298;
			
			public const int WebView1 = 2131296288;
			
			public const int adView = 2131296280;
			
			public const int adjust_height = 2131296256;
			
			public const int adjust_width = 2131296257;
			
			public const int auto = 2131296262;
			
			public const int bkglobe = 2131296314;
			
			public const int buttonBack = 2131296283;
			
			public const int buttonBlogs = 2131296310;
			
			public const int buttonCancel = 2131296279;
			
			public const int buttonCustom = 2131296313;
			
			public const int buttonCustom2 = 2131296324;
			
			public const int buttonFavs = 2131296311;
			
			public const int buttonForward = 2131296284;
			
			public const int buttonHelp = 2131296305;
			
			public const int buttonHome = 2131296286;
			
			public const int buttonLikeUs = 2131296270;
			
			public const int buttonMags = 2131296308;
			
			public const int buttonNews = 2131296307;
			
			public const int buttonOK = 2131296278;
			
			public const int buttonOneTouch = 2131296312;
			
			public const int buttonOneTouchClear = 2131296327;
			
			public const int buttonOneTouchSet = 2131296326;
			
			public const int buttonSharePage = 2131296271;
			
			public const int buttonStopReload = 2131296285;
			
			public const int buttonTextSize = 2131296287;
			
			public const int buttonrow1 = 2131296306;
			
			public const int buttonrow2 = 2131296309;
			
			public const int charText = 2131296294;
			
			public const int container = 2131296265;
			
			public const int custimagesbox = 2131296322;
			
			public const int custimagesbox2 = 2131296323;
			
			public const int dark = 2131296263;
			
			public const int editTextName = 2131296275;
			
			public const int editTextURL = 2131296277;
			
			public const int favaddimg = 2131296267;
			
			public const int favimagesbox = 2131296320;
			
			public const int ic_onetouch = 2131296330;
			
			public const int icon_only = 2131296259;
			
			public const int intercept_suggestion_comment = 2131296302;
			
			public const int intercept_suggestion_done = 2131296303;
			
			public const int intercept_suggestion_header = 2131296300;
			
			public const int intercept_suggestion_id = 2131296301;
			
			public const int itemLogo = 2131296290;
			
			public const int itemLogo2 = 2131296296;
			
			public const int leftSpacing = 2131296289;
			
			public const int light = 2131296264;
			
			public const int linearLayoutContainer = 2131296272;
			
			public const int listMags = 2131296304;
			
			public const int noFavsLabel = 2131296329;
			
			public const int noFavsText = 2131296318;
			
			public const int nofavsll = 2131296317;
			
			public const int none = 2131296258;
			
			public const int onetouch = 2131296268;
			
			public const int progressBar1 = 2131296281;
			
			public const int screenTitle = 2131296316;
			
			public const int standard = 2131296260;
			
			public const int textTitle = 2131296273;
			
			public const int textViewDescription = 2131296276;
			
			public const int textViewName = 2131296274;
			
			public const int toolbarbottom = 2131296269;
			
			public const int toolbarpanel = 2131296282;
			
			public const int viewFavs = 2131296333;
			
			public const int wide = 2131296261;
			
			public const int AdBrowser = 2131296334;
			
			public const int ButtonKartCustLinks = 2131296335;
			
			public const int EditTextCustName = 2131296336;
			
			public const int EditTextCustURL = 2131296337;
			
			public const int buttBlogs = 2131296338;
			
			public const int buttFavs = 2131296339;
			
			public const int buttMags = 2131296340;
			
			public const int buttNews = 2131296341;
			
			public const int buttonBack1 = 2131296342;
			
			public const int buttonBackX = 2131296343;
			
			public const int buttonForwardX = 2131296344;
			
			public const int buttonKartAbout = 2131296345;
			
			public const int buttonKartOneTouch = 2131296346;
			
			public const int buttonLikeX = 2131296347;
			
			public const int buttonRefesh = 2131296348;
			
			public const int buttonShareX = 2131296349;
			
			public const int flagimg = 2131296350;
			
			public const int iv1 = 2131296351;
			
			public const int nametext = 2131296352;
			
			public const int negButton = 2131296353;
			
			public const int posButton = 2131296354;
			
			public const int webView = 2131296355;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Integer
		{
			
			public const int google_play_services_version = 2131165184;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int AboutScreen = 2130903040;
			
			// aapt resource value: 0x7f030001
			public const int AddCustomItem = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int BrowserScreen = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int CustomItemRow = 2130903043;
			
			// aapt resource value: 0x7f030004
			public const int CustomItemRowGoogle = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int CustomView = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int CustomView2 = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int CustomView2Google = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int CustomView2Light = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int CustomView3 = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int intercept_suggestion_layout = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int Mags = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Main = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Main2 = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public const int News = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int OneTouchScreen = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int RSS = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int RSSCustomView = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int SetOneTouchScreen = 2130903058;
			
			public const int BrowserPage = 2130903059;
			
			public const int ItemRow = 2130903060;
			
			public const int ItemRowG = 2130903061;
			
			public const int ItemRowGn = 2130903062;
			
			public const int ItemRown = 2130903063;
			
			public const int MainScreen = 2130903064;
			
			public const int about_screen = 2130903065;
			
			public const int custom_item_dialog = 2130903066;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class Mipmap
		{
			
			public const int square_minus = 2131361792;
			
			public const int square_plus = 2131361793;
			
			public const int twotone_close = 2131361794;
			
			public const int twotone_refresh = 2131361795;
			
			static Mipmap()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap()
			{
			}
		}
		
		public partial class String
		{
			
			public const int ApplicationName = 2130968611;
			
			public const int Hello = 2130968610;
			
			public const int INNewsName0 = 2130968604;
			
			public const int INNewsName1 = 2130968606;
			
			public const int INNewsName2 = 2130968608;
			
			public const int INNewsURL0 = 2130968605;
			
			public const int INNewsURL1 = 2130968607;
			
			public const int INNewsURL2 = 2130968609;
			
			public const int UniversalCountryCode = 2130968619;
			
			public const int UsageCounter = 2130968618;
			
			public const int aboutCopyR = 2130968627;
			
			public const int aboutCustStr2 = 2130968623;
			
			public const int aboutCustStr3 = 2130968625;
			
			public const int aboutFavStr2 = 2130968621;
			
			public const int aboutFavStr3 = 2130968622;
			
			public const int aboutStr1 = 2130968620;
			
			public const int aboutStr2 = 2130968624;
			
			public const int aboutStr3 = 2130968626;
			
			public const int accept = 2130968576;
			
			public const int admob_app_id = 2130968615;
			
			public const int amazonStoreLink = 2130968617;
			
			public const int common_google_play_services_enable_button = 2130968586;
			
			public const int common_google_play_services_enable_text = 2130968587;
			
			public const int common_google_play_services_enable_title = 2130968588;
			
			public const int common_google_play_services_install_button = 2130968589;
			
			public const int common_google_play_services_install_text = 2130968590;
			
			public const int common_google_play_services_install_title = 2130968591;
			
			public const int common_google_play_services_notification_ticker = 2130968592;
			
			public const int common_google_play_services_unknown_issue = 2130968602;
			
			public const int common_google_play_services_unsupported_text = 2130968593;
			
			public const int common_google_play_services_update_button = 2130968594;
			
			public const int common_google_play_services_update_text = 2130968595;
			
			public const int common_google_play_services_update_title = 2130968596;
			
			public const int common_google_play_services_updating_text = 2130968597;
			
			public const int common_google_play_services_wear_update_text = 2130968598;
			
			public const int common_open_on_phone = 2130968599;
			
			public const int common_signin_button_text = 2130968600;
			
			public const int common_signin_button_text_long = 2130968601;
			
			public const int create_calendar_message = 2130968577;
			
			public const int create_calendar_title = 2130968578;
			
			public const int debug_menu_ad_information = 2130968579;
			
			public const int debug_menu_creative_preview = 2130968580;
			
			public const int debug_menu_title = 2130968581;
			
			public const int debug_menu_troubleshooting = 2130968582;
			
			public const int decline = 2130968583;
			
			public const int interst_ad_unit_id = 2130968614;
			
			public const int library_name = 2130968603;
			
			public const int playStoreLink = 2130968616;
			
			public const int store_picture_message = 2130968584;
			
			public const int store_picture_title = 2130968585;
			
			public const int strAbout = 2130968639;
			
			public const int strBlogs = 2130968645;
			
			public const int strCancel = 2130968662;
			
			public const int strCust = 2130968647;
			
			public const int strCustomItemCount = 2130968657;
			
			public const int strCustomItemName = 2130968658;
			
			public const int strCustomItemURL = 2130968659;
			
			public const int strFavs = 2130968646;
			
			public const int strMags = 2130968644;
			
			public const int strNews = 2130968643;
			
			public const int strNoCust = 2130968660;
			
			public const int strNoFavs = 2130968642;
			
			public const int strOK = 2130968661;
			
			public const int strOneTouch = 2130968638;
			
			public const int strOneTouch1 = 2130968628;
			
			public const int strOneTouch2 = 2130968629;
			
			public const int strOneTouch3 = 2130968630;
			
			public const int strOneTouchClear = 2130968634;
			
			public const int strOneTouchCurrent = 2130968631;
			
			public const int strOneTouchDialogBtn1Text = 2130968655;
			
			public const int strOneTouchDialogBtn2Text = 2130968656;
			
			public const int strOneTouchPref = 2130968654;
			
			public const int strOneTouchSelItem = 2130968633;
			
			public const int strOneTouchSelScreen = 2130968632;
			
			public const int strOneTouchSet = 2130968653;
			
			public const int strOneTouchStep1 = 2130968635;
			
			public const int strOneTouchStep2Screen = 2130968636;
			
			public const int strOneTouchStep3Item = 2130968637;
			
			public const int strRateUs = 2130968640;
			
			public const int strShare = 2130968641;
			
			public const int strTitleBlogs = 2130968650;
			
			public const int strTitleCust = 2130968652;
			
			public const int strTitleFavs = 2130968651;
			
			public const int strTitleMags = 2130968649;
			
			public const int strTitleNews = 2130968648;
			
			public const int test_banner_ad_unit_id = 2130968612;
			
			public const int test_banner_ad_unit_id2 = 2130968613;
			
			public const int PrefKeyCustLink = 2130968663;
			
			public const int PrefKeyCustLinkCount = 2130968664;
			
			public const int PrefKeyCustLinkName = 2130968665;
			
			public const int ad_unit_id1 = 2130968666;
			
			public const int browser_int_ad = 2130968667;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public partial class Style
		{
			
			public const int DividerStyle = 2131099657;
			
			public const int LabelStyle = 2131099658;
			
			public const int SplashTheme = 2131099659;
			
			public const int Theme_Default = 2131099654;
			
			public const int Theme_FullScreen = 2131099656;
			
			public const int Theme_IAPTheme = 2131099648;
			
			public const int Theme_NoTitle = 2131099655;
			
			public const int intercept_suggestion_background = 2131099653;
			
			public const int intercept_suggestion_commentstyle = 2131099650;
			
			public const int intercept_suggestion_donebuttonstyle = 2131099651;
			
			public const int intercept_suggestion_headerstyle = 2131099649;
			
			public const int intercept_suggestion_idstyle = 2131099652;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public partial class Styleable
		{
			
			public static int[] AdsAttrs = new int[] {
					global::News_World.Resource.Attribute.adSize,
					global::News_World.Resource.Attribute.adSizes,
					global::News_World.Resource.Attribute.adUnitId};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public const int AdsAttrs_adUnitId = 2;
			
			// aapt resource value: { 0x7f010009 }
			public static int[] CustomFonts = new int[] {
					global::News_World.Resource.Attribute.customFont};
			  
			// aapt resource value: 0
			public const int CustomFonts_customFont = 0;
			
			// aapt resource value: { 0x7f010000, 0x7f010001, 0x7f010002 }
			public static int[] LoadingImageView = new int[] {
					global::News_World.Resource.Attribute.imageAspectRatioAdjust,
					global::News_World.Resource.Attribute.imageAspectRatio,
					global::News_World.Resource.Attribute.circleCrop};
			
			// aapt resource value: 2
			public const int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public const int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			// aapt resource value: { 0x7f010003, 0x7f010004, 0x7f010005 }
			public static int[] SignInButton = new int[] {
					global::News_World.Resource.Attribute.buttonSize,
					global::News_World.Resource.Attribute.colorScheme,
					global::News_World.Resource.Attribute.scopeUris};
			
			// aapt resource value: 0
			public const int SignInButton_buttonSize = 0;
			
			// aapt resource value: 1
			public const int SignInButton_colorScheme = 1;
			
			// aapt resource value: 2
			public const int SignInButton_scopeUris = 2;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
