/*
 * Lets the user choose which screen OneTouch opens. Each button builds a string of the form
 * type:screen/type, stores it through SetOneTouchPref, shows a toast and goes back. OnCreate sets
 * OneTouchType to "Screen" before any handler can run. The Mags handler is the only one that
 * checks OneTouchType.
 */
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


namespace News_World
{
    [Activity(Label = "SetOneTouchScreenActivity")]
    public class SetOneTouchScreenActivity : Activity
    {
        myUtils myUtils = new myUtils();


        protected override void OnCreate(Bundle savedInstanceState)
        {

            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.SetOneTouchScreen);


            // Both branches of the Mags handler depend on this value, which is set before any
            // button is wired.
            myUtils.OneTouchType = "Screen";

            Button buttonNews = FindViewById<Button>(Resource.Id.buttonNews);
            buttonNews.Click += (c, e) =>
            {
                string type = "Screen";
                string screen = "News";
                // For the News button this gives "Screen:News/Screen". The word "Screen" appears
                // on both sides of the screen name.
                string selstring = type + ":" + screen + "/" + type;
                myUtils.SetOneTouchPref(selstring);
                Toast.MakeText(this.ApplicationContext, "OneTouch set to " + type + " : " + screen, ToastLength.Long).Show();
                // With default back handling this closes the screen. The previous screen finished
                // itself before starting this one, so the user lands on whatever came before it.
                this.OnBackPressed();
            };

            Button buttonMags = FindViewById<Button>(Resource.Id.buttonMags);
            buttonMags.Click += (c, e) =>
            {

                string type = "Screen";
                string screen = "Mags";
                string selstring = type + ":" + screen + "/" + type;
                // These are two separate ifs rather than if/else. The value is not changed between
                // them, so at most one branch runs on a click.
                if (myUtils.OneTouchType == "Screen")
                {
                    myUtils.SetOneTouchPref(selstring);
                    Toast.MakeText(this.ApplicationContext, "OneTouch set to " + type + " : " + screen, ToastLength.Long).Show();
                    this.OnBackPressed();
                }
                if (myUtils.OneTouchType == "Item")
                {
                    // This sets the static page type to "Mags" and opens NewsActivity without
                    // finishing this screen and without storing a preference.
                    News_World.myUtils.BrowserPageType = screen;
                    this.StartActivity(typeof(NewsActivity));
                }

            };
            Button buttonBlogs = FindViewById<Button>(Resource.Id.buttonBlogs);
            buttonBlogs.Click += (c, e) =>
            {
                string type = "Screen";
                string screen = "Blogs";
                string selstring = type + ":" + screen + "/" + type;
                myUtils.SetOneTouchPref(selstring);
                Toast.MakeText(this.ApplicationContext, "OneTouch set to " + type + " : " + screen, ToastLength.Long).Show();
                this.OnBackPressed();
            };

            Button buttonFavs = FindViewById<Button>(Resource.Id.buttonFavs);
            buttonFavs.Click += (c, e) =>
            {
                string type = "Screen";
                string screen = "Favs";
                string selstring = type + ":" + screen + "/" + type;
                myUtils.SetOneTouchPref(selstring);
                Toast.MakeText(this.ApplicationContext, "OneTouch set to " + type + " : " + screen, ToastLength.Long).Show();
                this.OnBackPressed();

            };

        }

    }
}
