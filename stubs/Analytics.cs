// Stands in for Google Analytics (Google Play services' Android.Gms.Analytics), which the app's
// GAService wraps: nothing is sent anywhere; the tracker logs each hit it is given.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;

namespace Android.Gms.Analytics
{
	public class GoogleAnalytics
	{
		static readonly GoogleAnalytics instance = new GoogleAnalytics();

		public static GoogleAnalytics GetInstance(Context context) => instance;

		public Tracker NewTracker(string trackingId) => new Tracker(trackingId);
	}

	public class Tracker
	{
		readonly string trackingId;
		string screenName;

		internal Tracker(string trackingId)
		{
			this.trackingId = trackingId;
		}

		public void SetScreenName(string screenName) => this.screenName = screenName;

		public void Send(IDictionary<string, string> hit)
		{
			if (screenName != null)
				hit["&cd"] = screenName;
			// This stub logs only the tracking id and the hit's own fields, while the library's
			// tracker also adds fields such as the client id and dispatches the hit.
			Log.Info("GAv4", "hit " + trackingId + " " + string.Join(" ", hit.Select(kv => kv.Key.TrimStart('&') + "=" + kv.Value)));
		}
	}

	public class HitBuilders
	{
		public class EventBuilder
		{
			readonly Dictionary<string, string> hit = new Dictionary<string, string> { ["&t"] = "event" };

			public EventBuilder SetCategory(string category)
			{
				hit["&ec"] = category;
				return this;
			}

			public EventBuilder SetAction(string action)
			{
				hit["&ea"] = action;
				return this;
			}

			public IDictionary<string, string> Build() => new Dictionary<string, string>(hit);
		}

		public class ScreenViewBuilder
		{
			public IDictionary<string, string> Build() => new Dictionary<string, string> { ["&t"] = "screenview" };
		}

		public class ExceptionBuilder
		{
			readonly Dictionary<string, string> hit = new Dictionary<string, string> { ["&t"] = "exception" };

			public ExceptionBuilder SetDescription(string description)
			{
				hit["&exd"] = description;
				return this;
			}

			public ExceptionBuilder SetFatal(bool fatal)
			{
				hit["&exf"] = fatal ? "1" : "0";
				return this;
			}

			public IDictionary<string, string> Build() => new Dictionary<string, string>(hit);
		}
	}
}
