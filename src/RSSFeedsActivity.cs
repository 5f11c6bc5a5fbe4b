using Android.OS;
using Android.Widget;
using Android.App;
using Android.Webkit;
using Android.Graphics;
using Android.Content;
using Android.Preferences;
using Android.Views;
using Android.Runtime;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Gms.Ads;
using Android.Graphics.Drawables.Shapes;

namespace News_World {
	[Activity(Label = "RSSFeedsActivity")]
	public class RSSFeedsActivity: Activity
	{
		/// <summary>
		/// Nothing is done here but base.OnCreate, so the screen stays empty.
		/// </summary>
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);




		}

	}

}
