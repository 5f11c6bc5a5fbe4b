/*
 * Launcher entry shown with the splash theme. It prepares news data through a NewsActivity
 * instance, then starts MainActivity and finishes. NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;


namespace News_World
{
    [Activity(MainLauncher = true, Icon = "@drawable/icon", Theme = "@style/SplashTheme", NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            NewsActivity newsActivity = new NewsActivity(); // need to call this because it setup the properties list
            // Requests data with 100, "IN" and "News" before the main screen starts.
            newsActivity.getNewsItemData(100, "IN", "News");
            WebView wv = new WebView(this);

            base.StartActivity(typeof(MainActivity));
            Finish();
        }
    }
}
