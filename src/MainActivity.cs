/*
 * Serves as the home screen. Category buttons set a BrowserPageType on myUtils and start
 * NewsActivity for news, magazines, blogs, favourites or custom links; other buttons handle share,
 * rate, about and one-touch. On the first OnCreate of a run (static bFirstTime), it sets up the
 * context and country, and keeps a usage counter in preferences that feeds interstitial pacing. It
 * also reports fatal exceptions left by BrowserScreeen, and may jump straight to a one-touch
 * screen. Audit prompt settings are applied on both the one-touch path and the normal path.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Util;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using System;
using Android.Webkit;
using Android.Graphics;
using System.Threading.Tasks;

namespace News_World
{
    [Activity(Label = "News Ultra", MainLauncher = false, Icon = "@drawable/icon")]
    public class MainActivity : Activity
    {
        public static bool bFirstTime = true; // Whether first time MainActivity displayed.
        /// <summary>
        /// This field shares its name with the myUtils class, so in this class myUtils.Member can
        /// reach either this instance or a static member of the class, as C# allows for such names.
        /// </summary>
        public myUtils myUtils  = new myUtils();
        public string BrowserUrl;
        protected override void OnCreate(Bundle bundle)
        {
			base.OnCreate(bundle);
            // Removes title bar from UltraPages, however onBackPressed handled.
            RequestWindowFeature(WindowFeatures.NoTitle);
			// Runs on every OnCreate, before any tracking call below.
			GAService.GetGASInstance ().Initialize (this);

			// fresh run - fresh start
				if (bFirstTime == true)
				{
					// The application context lives as long as the app, unlike this activity.
					myUtils.SetContext (this.ApplicationContext);
					myUtils.GetCountryCode(this);
					myUtils.GetOriginStore ();

					GAService.GetGASInstance ().Track_App_Event (GAService.GAEventCategory.UserCountry + " - " + myUtils.CountryCode + myUtils.GetOriginStore(), GAService.GAEventCategory.UserCountry);
					bFirstTime = false;
					// ads shown only after 5 usages
					int iUsgCnt = myUtils.ToInteger (myUtils.GetPrefSetting (this, "UsageCounter"));
					myUtils.InterstAdToBeShown (iUsgCnt);  // ad shown to come events
					if (iUsgCnt == 4) {
						// Track
						GAService.GetGASInstance().Track_App_Event (GAService.GAEventCategory.UsageCounter, GAService.GAEventCategory.UsageCounter);
						iUsgCnt = 0;
					} else
						iUsgCnt++;
					myUtils.SetPrefSetting (this, "UsageCounter", iUsgCnt.ToString ());

					// Track any exceptions logged by external custom exception handling
					string sException1 = myUtils.GetPrefSetting(this,"FatalException1");
					string sException2 = myUtils.GetPrefSetting(this, "FatalException2");
					// If either key is non-empty, both values are sent, even an empty one; both
					// are then cleared so each is reported once.
					if (sException1 != "" || sException2 != "") {
						GAService.GetGASInstance ().Track_App_Exception (sException1, false);
						GAService.GetGASInstance ().Track_App_Exception (sException2, false);
						myUtils.SetPrefSetting (this, "FatalException1","");
						myUtils.SetPrefSetting (this, "FatalException2","");
						
					}
					// If it is One Touch enabled open the associated screen.
                    if (myUtils.GetOneTouchPref()!="" && myUtils.OneTouchScreen!="" && myUtils.OneTouchScreen!=null)
                    {
						myUtils.BrowserPageType = myUtils.OneTouchScreen;
						GAService.GetGASInstance().Track_App_Event (GAService.GAEventCategory.OneTouchUse, myUtils.OneTouchScreen);
						// Finishing removes this activity, which has no layout yet, from the back
						// stack before NewsActivity shows.
						StartActivity (typeof(NewsActivity));
						Finish ();
						Audit audit = new Audit ();
						audit.OnCreate ();
						return;
					}
                }

            SetContentView(Resource.Layout.MainScreen);

            Button buttNews = FindViewById<Button>(Resource.Id.buttNews);
			// Each category button sets the page type before NewsActivity starts, then finishes
			// the home screen.
			buttNews.Click += (object c, EventArgs e) => {
				myUtils.BrowserPageType = "News";
				GAService.GetGASInstance().Track_App_Page(myUtils.BrowserPageType);
				StartActivity (typeof (NewsActivity));
				Finish ();
			};

			Button buttMags = FindViewById<Button>(Resource.Id.buttMags);
			buttMags.Click += (object c, EventArgs e) => {
				myUtils.BrowserPageType = "Mags";
				GAService.GetGASInstance().Track_App_Page(myUtils.BrowserPageType);
				StartActivity (typeof (NewsActivity));
				Finish ();
			};

			Button buttBlogs = FindViewById<Button>(Resource.Id.buttBlogs);
			buttBlogs.Click += (object c, EventArgs e) => {
				myUtils.BrowserPageType = "Blogs";
				GAService.GetGASInstance().Track_App_Page(myUtils.BrowserPageType);
				StartActivity (typeof (NewsActivity));
				Finish ();
			};

			Button buttFavs = FindViewById<Button>(Resource.Id.buttFavs);
			buttFavs.Click += (object c, EventArgs e) => {
				myUtils.BrowserPageType = "Favs";
				GAService.GetGASInstance().Track_App_Page(myUtils.BrowserPageType);
				StartActivity (typeof (NewsActivity));
				Finish ();
			};

			
            ImageView buttonShare = FindViewById<ImageView>(Resource.Id.buttonShareX);
			buttonShare.Click += (object c, EventArgs e) => {
				string s = "News Ultra - world top newspapers, magazines, blogs. Download from the App Store -" + myUtils.getPlayStoreLink("asdf", PackageName);
                var shareIntent = new Intent(Android.Content.Intent.ActionSend);
                shareIntent.SetType("text/plain");
                shareIntent.PutExtra(Android.Content.Intent.ExtraSubject, "News Ultra (Newspapers, Magazines, Blogs from round the world.)");
                shareIntent.PutExtra(Android.Content.Intent.ExtraText, s);
                StartActivity(Intent.CreateChooser(shareIntent, "Share via"));
				GAService.GetGASInstance ().Track_App_Event (GAService.GAEventCategory.ShareApp, GAService.GAEventCategory.ShareApp);
            };
            ImageView buttonLike = FindViewById<ImageView>(Resource.Id.buttonLikeX);

			buttonLike.Click += (object c, EventArgs e) => {
				var storeIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(myUtils.getPlayStoreLink("asdf", PackageName)));
                StartActivity(storeIntent);
				GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.LikeUs, GAService.GAEventCategory.LikeUs);
			};

			ImageView buttonAbout = FindViewById<ImageView> (Resource.Id.buttonKartAbout);
			buttonAbout.Click += (object c, EventArgs e) => {
				StartActivity (typeof(AboutScreenActivity));
			};

            ImageView buttonOneTouch = FindViewById<ImageView>(Resource.Id.buttonKartOneTouch);
			buttonOneTouch.Click += (object c, EventArgs e) => {
				StartActivity (typeof(OneTouchScreenActivity));
			};

			ImageView buttonCustom = FindViewById<ImageView> (Resource.Id.ButtonKartCustLinks);
			buttonCustom.Click += (object c, EventArgs e) => {				
				// Unlike the other category buttons, this one makes no page-tracking call.
				myUtils.BrowserPageType = "Cust";
				StartActivity (typeof (NewsActivity));
				Finish ();
			};

			// Applies the same Audit settings as the one-touch path.
			Audit auditEnd = new Audit ();
			auditEnd.OnCreate ();
		
		}

		// DND if bFirstTime false
		public override void OnBackPressed()
		{
			// Resetting lets the next launch repeat the first-run setup.
			bFirstTime = true;
			Finish ();
			base.OnBackPressed ();
		}
		// Does not catch exceptions when Task exceptions are normally handled (like UnobservedTaskException)
		private static void TaskSchedulerOnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs unobservedTaskExceptionEventArgs)
		{
			// DND
		}

	}
}
