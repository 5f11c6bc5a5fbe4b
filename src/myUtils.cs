using System;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Android.Widget;

namespace News_World
{
	/// <summary>
	/// State shared by the screens, and the helpers they call. The context set at a fresh start
	/// (context1) is the one the helpers and BrowserScreeen use.
	/// </summary>
	public class myUtils
	{
		public static Context context1;
		public static string BrowserPageType = "News";
		public static string SiteAddress = "";
		public static bool bShowInterstitial = false;
		public static bool bIsGoogle = false;
		public static bool bOneTouchSelect = false;
		public static string OneTouchScreen = "";
		public static string OneTouchType = "";
		public static string CountryCode = "";
		const string Tag = "News_World";
		const string GooglePlayInstaller = "com.android.vending";

		public void SetContext(Context ctx)
		{
			context1 = ctx;
		}

		public Context GetContext()
		{
			return context1;
		}

		/// <summary>
		/// The stored string, "" when none.
		/// </summary>
		public string GetPrefSetting(Context ctx, string key)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(ctx);
			return prefs.GetString(key, "");
		}

		public void SetPrefSetting(Context ctx, string key, string value)
		{
			ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(ctx).Edit();
			editor.PutString(key, value);
			editor.Apply();
		}

		public int ToInteger(string s)
		{
			int n;
			// n is 0 when s is not a number.
			int.TryParse(s, out n);
			return n;
		}

		public void GetCountryCode(Activity activity)
		{
			CountryCode = Java.Util.Locale.Default.Country;
		}

		/// <summary>
		/// Sets bIsGoogle when Google Play installed the app, and returns the store's name.
		/// </summary>
		public string GetOriginStore()
		{
			string installer = context1.PackageManager.GetInstallerPackageName(context1.PackageName);
			bIsGoogle = installer == GooglePlayInstaller;
			if (bIsGoogle)
				return "GooglePlay";
			return installer ?? "Unknown";
		}

		public string getPlayStoreLink(string s, string packageName)
		{
			if (bIsGoogle)
				return context1.GetString(Resource.String.playStoreLink) + packageName;
			return context1.GetString(Resource.String.amazonStoreLink) + packageName;
		}

		/// <summary>
		/// The usage count runs 0 to 4, so the fifth start makes an interstitial due.
		/// </summary>
		public void InterstAdToBeShown(int usageCount)
		{
			if (usageCount >= 4)
				bShowInterstitial = true;
		}

		public void SetOneTouchPref(string s)
		{
			SetPrefSetting(context1, context1.GetString(Resource.String.strOneTouchPref), s);
		}

		/// <summary>
		/// Reads the stored "type:screen/type" string, e.g. "Screen:News/Screen", into OneTouchType
		/// and OneTouchScreen; both are "" when it is cleared.
		/// </summary>
		public string GetOneTouchPref()
		{
			string s = GetPrefSetting(context1, context1.GetString(Resource.String.strOneTouchPref));
			OneTouchType = s.Contains(":") ? s.Substring(0, s.IndexOf(':')) : "";
			OneTouchScreen = myFavs.getBetween(s, OneTouchType + ":", "/" + OneTouchType);
			return s;
		}

		public string GetOneTouchScreenToDisplay()
		{
			GetOneTouchPref();
			if (OneTouchScreen == "")
				return "None";
			return OneTouchScreen;
		}

		public bool CheckURLValid(string url)
		{
			Uri uri;
			return Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.Host != ""
				&& (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps);
		}

		public void ShowToastLong(string text)
		{
			Toast.MakeText(context1, text, ToastLength.Long).Show();
		}

		public void LogInfo(string text)
		{
			Log.Info(Tag, text);
		}

		public string GetIconCharacterToDisplay(string title)
		{
			if (string.IsNullOrEmpty(title))
				return "";
			return title.Substring(0, 1).ToUpper();
		}

		/// <summary>
		/// The drawable "icon" + type + number, e.g. iconNews0; 0 when there is none.
		/// </summary>
		public int GetItemImageIdentifier(string type, string number, string package, Context ctx)
		{
			return ctx.Resources.GetIdentifier(("icon" + type + number).ToLower(), "drawable", package);
		}
	}
}
