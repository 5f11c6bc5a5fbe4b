// Stands in for Google Play services' ads (Android.Gms.Ads), an ad service that is not rebuilt
// here: no ad is fetched or shown; each initialisation, load and show is logged.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Gms.Ads
{
	public static class MobileAds
	{
		public static void Initialize(Context context, string applicationCode) => Log.Info("Ads", "initialize " + applicationCode);
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() => new AdRequest();
		}
	}

	/// <summary>A banner in a layout; its ad unit comes from the adUnitId attribute.</summary>
	public class AdView : View
	{
		public AdView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			AdUnitId = attrs?.GetAttributeValue(null, "adUnitId");
		}

		public string AdUnitId { get; set; }

		public void LoadAd(AdRequest request) => Log.Info("Ads", "banner load " + AdUnitId);
	}

	public class InterstitialAd
	{
		public InterstitialAd(Context context)
		{
		}

		public string AdUnitId { get; set; }

		public void LoadAd(AdRequest request) => Log.Info("Ads", "interstitial load " + AdUnitId);

		public void Show() => Log.Info("Ads", "interstitial show " + AdUnitId);
	}
}
