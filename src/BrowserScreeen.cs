/*
 * Hosts an in-app web browser. OnCreate loads myUtils.SiteAddress into a WebView, wires the
 * toolbar buttons, and sets up a banner ad and an interstitial ad. It also registers a handler
 * that records fatal exceptions in preferences and closes the activity. Page state lives in static
 * fields shared with the nested HybridWebViewClient, which sets bPageLoading and the progress bar
 * as pages start and finish. SetStopReloadButtonImage turns that flag into a stop or refresh icon.
 * Interstitials are paced by myUtils.bShowInterstitial and a static timer: showing one clears the
 * flag, and the timer sets it again after five minutes on its first run and seven minutes after
 * that.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Java.Lang;
using Android.Net;
using Android.Views.Accessibility;
using Java.Util;
using Android.Gms.Ads;
using Android.Util;
using Android.Webkit;
using Timer=System.Timers.Timer;


namespace News_World
{

	/// <summary>
	/// Declaring orientation and screen-size changes keeps this activity, and the loaded page,
	/// alive across rotation instead of recreating it.
	/// </summary>
	[Activity(Label = "BrowserScreeen", ConfigurationChanges= Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize)]
	public class BrowserScreeen : Activity
	{
		/// <summary>
		/// True from a load request until OnPageFinished; the stop/reload button decides between
		/// stopping and reloading from it.
		/// </summary>
		public static bool bPageLoading = false;
		public static int  iRandom = 0;
		public static myUtils mu = new myUtils ();
		/// <summary>
		/// Static, so a single timer outlives each activity instance; System.Timers.Timer raises
		/// Elapsed on a thread-pool thread, and the handler only changes fields.
		/// </summary>
		public static Timer tmr = new Timer ();
		private static ProgressBar progressBar1;
		protected AdView mAdView;
		protected InterstitialAd mInterstitialAd;
		/// <summary>
		/// Starts at 300000 ms; OnTimedEvent raises it to 420000 ms, and because it is static the
		/// longer value applies to later instances too.
		/// </summary>
		private static double TimerInterval = (5*60) * 1000;  // 5 minutes in ms
		public static Context context;
		public static Activity bsactivity;
		public static ImageView buttonStopReload;
		/// <summary>
		/// Static copy of the page's WebView so OnBackPressed can reach it; OnCreate assigns it
		/// before any back press can happen.
		/// </summary>
		public static WebView wv;

	
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			// Explicitly set to handle and also to see exceptions if occur within events
			AndroidEnvironment.UnhandledExceptionRaiser += BrowserScreen_UnhandledExceptionHandler;
			// Window features must be requested before SetContentView, or Android throws.
			RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView (Resource.Layout.BrowserPage);
			bsactivity = this;

			MobileAds.Initialize (this, GetString (Resource.String.ad_unit_id1));
			mAdView = FindViewById<AdView>(Resource.Id.AdBrowser);
			// Create an ad request.
			AdRequest adRequest = new AdRequest.Builder().Build();
			mInterstitialAd = new InterstitialAd(this);
			mInterstitialAd.AdUnitId = GetString (Resource.String.browser_int_ad);

			// If an interstitial is already due, only load one; otherwise start the pacing timer,
			// which also loads one so it is ready once the flag turns on.
			if (myUtils.bShowInterstitial == true) {
				RequestNewInterstitial ();
			}
			else
			{
				StartInterstitialTimerAndRequestAd();
			}
			// Start loading the ad in the background.
			mAdView.LoadAd(adRequest);

			WebView WebView1 = FindViewById<WebView>(Resource.Id.webView);
			WebView1.Settings.DefaultTextEncodingName = "utf-8";
			WebView1.Settings.JavaScriptEnabled = true;

			// Without a WebViewClient, link taps would be handed to an outside browser; this
			// client also drives the progress bar and the stop/reload icon.
			WebView1.SetWebViewClient(new HybridWebViewClient());

			wv = WebView1;
			// Set before LoadUrl so that a tap during the first load stops it rather than
			// reloading.
			bPageLoading = true;
			WebView1.LoadUrl(myUtils.SiteAddress);  // Assign Adresss That Show Into FeatureWebSite
			WebView1.Settings.BuiltInZoomControls = true;
			WebView1.Settings.DisplayZoomControls = false;

			progressBar1 = FindViewById<ProgressBar> (Resource.Id.progressBar1);

			ImageView buttonBackX = FindViewById<ImageView> (Resource.Id.buttonBackX);
			// Walks back through page history first; only when there is none does it leave the
			// screen and offer an interstitial.
			buttonBackX.Click += (object c, EventArgs e) => {				
				if (WebView1.CanGoBack ()) {
					WebView1.GoBack ();
				}
				else
				{
					base.OnBackPressed ();
					ShowInterstitial ();
				}
			};

			ImageView buttonForwardX = FindViewById<ImageView> (Resource.Id.buttonForwardX);
			buttonForwardX.Click += (object c, EventArgs e) => {
				if (WebView1.CanGoForward ()) {
					WebView1.GoForward ();
				}
			};
			buttonStopReload = FindViewById<ImageView> (Resource.Id.buttonRefesh);
			buttonStopReload.Click += (object c, EventArgs e) => {
				// Stopping updates the flag and icon here; reloading sets only the flag, and
				// OnPageStarted then shows the stop icon.
				if (bPageLoading == true)
				{
					WebView1.StopLoading();
					bPageLoading = false;
					SetStopReloadButtonImage ();
				}
				else  
				{
					WebView1.LoadUrl(WebView1.Url);
					bPageLoading = true;
				}		
			};

			ImageView buttonBack1 = FindViewById<ImageView> (Resource.Id.buttonBack1);
			buttonBack1.Click += (object c, EventArgs e) => {
				base.OnBackPressed ();
				ShowInterstitial ();
			};

			ImageView buttonShare = FindViewById<ImageView> (Resource.Id.buttonShareX);
			buttonShare.Click += (object c, EventArgs e) => {
				string sl = WebView1.Url + " - shared via News Ultra free android app. Get it here - " + mu.getPlayStoreLink("asdf", PackageName);
				var shareIntent = new Intent (Android.Content.Intent.ActionSend);
				shareIntent.SetType ("text/plain");
				shareIntent.PutExtra (Android.Content.Intent.ExtraText, sl);
				// track page share
				GAService.GetGASInstance ().Track_App_Event (GAService.GAEventCategory.SharePage,  WebView1.Url);
				StartActivity (Intent.CreateChooser (shareIntent, "Share via"));
			};
			// Text size increase/decrease button
			ImageView buttonTextSize = FindViewById<ImageView> (Resource.Id.buttonTextSize);
			buttonTextSize.Click += (object c, EventArgs e) => {
				var ss = WebView1.Settings;
				// Toggles only between Normal and Larger: any size other than Normal resets to
				// Normal. The icon shows which way the next tap will go (minus while Larger).
				var sz = ss.GetTextSize ();
				if (sz == WebSettings.TextSize.Normal) {
					buttonTextSize.SetImageResource (Resource.Mipmap.square_minus);
					ss.SetTextSize (WebSettings.TextSize.Larger);
				} else {
					buttonTextSize.SetImageResource (Resource.Mipmap.square_plus);
					ss.SetTextSize (WebSettings.TextSize.Normal);					
				}

			};
			
			mu.LogInfo ("Done OnCreate");
		}
		// custom exception handling
		void BrowserScreen_UnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e)
		{
			// Saves the failing site and exception text under two preference keys, which
			// MainActivity reports and clears on its next first run; then this activity closes.
			mu.SetPrefSetting (myUtils.context1, "FatalException1","BS Exception. Exiting Activity. URL: " + myUtils.SiteAddress);
			mu.SetPrefSetting (myUtils.context1, "FatalException2", "Exception: " + e.ToString () + ". Sender: " + sender.ToString ());
			Finish ();
		}
		// The event is static, so the handler goes with this activity; else it would keep the
		// activity alive and run for later exceptions.
		protected override void OnDestroy ()
		{
			AndroidEnvironment.UnhandledExceptionRaiser -= BrowserScreen_UnhandledExceptionHandler;
			base.OnDestroy ();
		}
		public override void OnBackPressed ()
		{
			// Follows the same history-first rule as the toolbar back button.
			if (wv.CanGoBack ()) {
				wv.GoBack ();
			} else {
				base.OnBackPressed ();
				ShowInterstitial ();
			}
		}
		// Interstitial ads 
		protected void RequestNewInterstitial()
		{
			AdRequest request = new AdRequest.Builder().Build();
			mInterstitialAd.LoadAd(request);
		}
		protected void ShowInterstitial()
		{
			// Clearing the flag before Show allows one interstitial per due period; the flag comes
			// back only when the timer fires.
			if (myUtils.bShowInterstitial == true) {
				myUtils.bShowInterstitial = false;
				mInterstitialAd.Show();
			}
		}
		protected void StartInterstitialTimerAndRequestAd()
		{
			// A fresh timer has the default 100 ms interval, which differs from 300000, so the
			// interval is set and OnTimedEvent is subscribed. After OnTimedEvent both values are
			// 420000, so later starts reuse the existing subscription instead of adding another.
			if (tmr.Interval != TimerInterval) {
				tmr.Interval = TimerInterval;
				tmr.Elapsed += OnTimedEvent;
			}
			if (tmr.Enabled == false) {
				tmr.Enabled = true;
			}
			RequestNewInterstitial ();
		}
	
		private void OnTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
		{

			// Disables itself so it fires once per start; the next
			// StartInterstitialTimerAndRequestAd re-enables it with the seven-minute interval.
			tmr.Enabled = false;
			TimerInterval = (7 * 60) * 1000;
			tmr.Interval = TimerInterval;
			myUtils.bShowInterstitial = true;
		}

		/// <summary>
		/// Works only through the activity's static fields; each callback updates progressBar1, and
		/// the start and finish callbacks also set bPageLoading and the icon.
		/// </summary>
		public class HybridWebViewClient : WebViewClient
        {
            public override void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
            {
				bPageLoading = true;
                progressBar1.Progress = view.Progress;
                SetStopReloadButtonImage();
            }
            public override void OnLoadResource(WebView view, string url)
            {
                progressBar1.Progress = view.Progress;
            }
            public void onProgressChanged(WebView view, int newProgress)
            {
                progressBar1.Progress = view.Progress;
            }
            public override void OnPageFinished(WebView view, string url)
            {
				bPageLoading = false;
                progressBar1.Progress = 0;
                SetStopReloadButtonImage();
            }
            public override void OnReceivedError(WebView view, ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);
            }
        }
		/// <summary>
		/// Static so the client's callbacks can call it without an activity reference;
		/// buttonStopReload must already be assigned in OnCreate.
		/// </summary>
		public static void SetStopReloadButtonImage()
		{
			if (bPageLoading == true) {
				buttonStopReload.SetImageResource (Resource.Mipmap.twotone_close);
			}
			else
			{
				buttonStopReload.SetImageResource (Resource.Mipmap.twotone_refresh);
			}

		}

	}


}
