using Android.App;
using Android.Content;
using Android.Util;
using Android.Widget;
using Android.OS;
using Android.Views;
using System;
using System.Linq;
using System.Globalization;
using Android.Locations;
using Android.Runtime;

namespace News_World
{
    // Activity to display custom link dialog
    // -- Not used currently --
	public class CustomItemDialog :Activity
	{
		protected EditText NameEditText;
		protected EditText URLEditText;
        CustomLinks cl = new CustomLinks();

        public static CustomItemDialog NewInstance()
        {
            var frag = new CustomItemDialog{};
            return frag;
        }

       protected override void OnCreate (Bundle savedInstanceState)
		{
            base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.custom_item_dialog);
		    Button posButton = FindViewById<Button>(Resource.Id.posButton);
            Button negButton = FindViewById<Button>(Resource.Id.negButton);
            posButton.Click += HandlePositiveButtonClick;
        }

        // Called when OK is clicked -- Don't change the name of this method
        // Addition of item added to Classes GB, CA, IN, US state entries for persistence.
        // Adding to NewsflashActivity newsItemList not needed as the newsPageList is
        // rebuilt in PreExecute of NewsflashAsyncTask (called from OnResume)
        private void HandlePositiveButtonClick(object sender, EventArgs e)
        {
            // Assumes sender is an AlertDialog; as a Button click handler this cast receives the
            // Button.
            AlertDialog jsDialog = (AlertDialog) sender;
            // Not validating URLs currently - Advantage, WebView may not show all links under the favs page. e.g of a blog tab.
            CustomLinks.bCLAdded = true;
            CustomLinks.bCLName = NameEditText.Text;
            CustomLinks.bCLURL = URLEditText.Text;
			cl.AddCustomItem (NameEditText.Text,  URLEditText.Text);
			GAService.GetGASInstance().Track_App_Event (GAService.GAEventCategory.CustomSet, CustomLinks.bCLName);
			Finish (); 

            // Runs after Finish, so this check does not stop an empty name from being saved above.
            String name = NameEditText.Text.ToString(CultureInfo.InvariantCulture).Trim();
            if (String.IsNullOrEmpty(name))
                NameEditText.Error = "Item Name empty";

            // Required to display the new custom item added note immediately. Earlier would show only after restart.
            ((NewsActivity)Parent).CustomItemAdded();

            jsDialog.Dismiss();
            Log.Info("dialog", "Dismiss called");
        }

        private void HandleNegativeButtonClick(object sender, DialogClickEventArgs e)
        {
            AlertDialog jsDialog = (AlertDialog)sender;
            jsDialog.Dismiss();
        }



    }

}
