/*
 * Shows the about screen and wires its two image buttons. The share button opens the system
 * chooser with a plain-text subject and a message ending in the link from
 * myUtils.getPlayStoreLink. The like button opens that same link with a view intent. One myUtils
 * instance is made in OnCreate and used by both click lambdas.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Net;
using Android.Graphics;
using Java.Lang;
using Android.Speech.Tts;
using Android.Media;
using Android.Gms.Ads;
using Android.Util;
using Android.Webkit;
using Android.Content.Res;
using Android.Telephony;
using Java.Util;
using Timer = System.Timers.Timer;
using Debug = System.Diagnostics.Debug;

namespace News_World
{
	[Activity(Label = "AboutScreenActivity")]			
	public class AboutScreenActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			myUtils mu = new myUtils ();
			base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.about_screen);
			ImageView buttonShare = FindViewById<ImageView> (Resource.Id.buttonShareX);
			buttonShare.Click += (object c, EventArgs e) => {
				// The link is built at click time from this activity's PackageName.
				string sl = "News Ultra - world top newspapers, magazines, blogs. Download from Play Store -" + mu.getPlayStoreLink("asdf",PackageName);
				var shareIntent = new Intent (Android.Content.Intent.ActionSend);
				shareIntent.SetType ("text/plain");
				shareIntent.PutExtra (Android.Content.Intent.ExtraSubject, "News Ultra (Newspapers, magazines, blogs from round the world. Google Store Download..)");
				shareIntent.PutExtra (Android.Content.Intent.ExtraText, sl);
				StartActivity (Intent.CreateChooser (shareIntent, "Share via"));
			};
			ImageView buttonLike = FindViewById<ImageView> (Resource.Id.buttonLikeX);
			buttonLike.Click += (object c, EventArgs e) => {
				// Uri is fully qualified because both System and Android.Net are imported, which
				// would make a bare Uri ambiguous.
				var storeIntent = new Intent (Intent.ActionView, Android.Net.Uri.Parse (mu.getPlayStoreLink("asdf",PackageName)));
				StartActivity (storeIntent);
			};
		}
}
}
