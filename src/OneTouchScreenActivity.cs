/*
 * Displays the stored OneTouch selection and offers two actions: open the selection screen, or
 * clear the stored choice. Both buttons finish this activity, so pressing back from the next
 * screen does not return here.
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
    [Activity(Label = "OneTouchScreenActivity")]
    public class OneTouchScreenActivity : Activity
    {
        myUtils myUtils = new myUtils();


        protected override void OnCreate(Bundle savedInstanceState)
        {


            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.OneTouchScreen);
            TextView selLabel = FindViewById<TextView>(Resource.Id.OneTouchSelLabel);
            // The returned selection is appended to whatever text the layout already gives the
            // label.
            selLabel.Text += myUtils.GetOneTouchScreenToDisplay();

            ImageButton buttonSet = FindViewById<ImageButton>(Resource.Id.buttonOneTouchSet);

            buttonSet.Click += (c, e) =>
            {
                // The static flag is set before the next activity starts, so it is already in
                // place when that activity runs.
                News_World.myUtils.bOneTouchSelect = true;
                this.StartActivity(typeof(SetOneTouchScreenActivity));
                this.Finish();
            };


            ImageButton buttonClear = FindViewById<ImageButton>(Resource.Id.buttonOneTouchClear);
            buttonClear.Click += (c, e) =>
            {
                // Storing an empty string is how the selection is cleared.
                myUtils.SetOneTouchPref("");
                myUtils.ShowToastLong("Cleared");
                myUtils.GetOneTouchPref();
                this.Finish();
            };
        }
    }
}
