/*
 * A single GAService, created on first use, holds one Analytics tracker that every Track_ method
 * sends its hit through. Initialize must run with a context before any Track_ call, because
 * gaTracker stays null until then. Later Initialize calls keep the first tracker.
 */
using Android.Content;
using Android.Gms.Analytics;

namespace News_World
{
	/// <summary>
	/// The app's one Google Analytics tracker; each call sends one hit.
	/// </summary>
	public class GAService
	{
		const string TrackingId = "UA-XXXXX-Y";
		static GAService thisRef;
		Tracker gaTracker;

		public static GAService GetGASInstance()
		{
			if (thisRef == null)
				thisRef = new GAService();
			return thisRef;
		}

		public void Initialize(Context context)
		{
			if (gaTracker == null)
				gaTracker = GoogleAnalytics.GetInstance(context).NewTracker(TrackingId);
		}

		public void Track_App_Event(string category, string action)
		{
			gaTracker.Send(new HitBuilders.EventBuilder().SetCategory(category).SetAction(action).Build());
		}

		public void Track_App_Page(string page)
		{
			// The screen name stays on the tracker, so later event and exception hits carry it
			// too.
			gaTracker.SetScreenName(page);
			gaTracker.Send(new HitBuilders.ScreenViewBuilder().Build());
		}

		public void Track_App_Exception(string description, bool fatal)
		{
			gaTracker.Send(new HitBuilders.ExceptionBuilder().SetDescription(description).SetFatal(fatal).Build());
		}

		/// <summary>
		/// Category names passed to Track_App_Event.
		/// </summary>
		public class GAEventCategory
		{
			public const string UserCountry = "UserCountry";
			public const string UsageCounter = "UsageCounter";
			public const string OneTouchUse = "OneTouchUse";
			public const string ShareApp = "ShareApp";
			public const string LikeUs = "LikeUs";
			public const string SharePage = "SharePage";
			public const string CustomSet = "CustomSet";
			public const string FavSet = "FavSet";
			public const string FavClear = "FavClear";
		}
	}
}
