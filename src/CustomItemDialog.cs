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
            return new CustomItemDialog();
        }

       protected override void OnCreate (Bundle savedInstanceState)
		{
            base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.custom_item_dialog);
		    Button posButton = FindViewById<Button>(Resource.Id.posButton);
            Button negButton = FindViewById<Button>(Resource.Id.negButton);
            NameEditText = FindViewById<EditText>(Resource.Id.EditTextCustName);
            URLEditText = FindViewById<EditText>(Resource.Id.EditTextCustURL);
            posButton.Click += HandlePositiveButtonClick;
            negButton.Click += HandleNegativeButtonClick;
        }

        // Called when OK is clicked -- Don't change the name of this method
        // Addition of item added to Classes GB, CA, IN, US state entries for persistence.
        // Adding to NewsflashActivity newsItemList not needed as the newsPageList is
        // rebuilt in PreExecute of NewsflashAsyncTask (called from OnResume)
        private void HandlePositiveButtonClick(object sender, EventArgs e)
        {
            // sender is the OK Button here, so jsDialog is null unless an AlertDialog calls this.
            AlertDialog jsDialog = sender as AlertDialog;
            // An empty name is refused before anything is saved, and the dialog stays open.
            String name = NameEditText.Text.Trim();
            if (String.IsNullOrEmpty(name))
            {
                NameEditText.Error = "Item Name empty";
                return;
            }
            // Not validating URLs currently - Advantage, WebView may not show all links under the favs page. e.g of a blog tab.
            CustomLinks.bCLAdded = true;
            CustomLinks.sCLName = NameEditText.Text;
            CustomLinks.sCLURL = URLEditText.Text;
			cl.AddCustomItem (NameEditText.Text,  URLEditText.Text);
			GAService.GetGASInstance().Track_App_Event (GAService.GAEventCategory.CustomSet, CustomLinks.sCLName);
			Finish (); 

            // Required to display the new custom item added note immediately. Earlier would show only after restart.
            // Parent is null unless this runs inside an activity group; NewsActivity also rebuilds its list in OnResume.
            ((NewsActivity)Parent)?.CustomItemAdded();

            jsDialog?.Dismiss();
            Log.Info("dialog", "Dismiss called");
        }

        private void HandleNegativeButtonClick(object sender, EventArgs e)
        {
            AlertDialog jsDialog = sender as AlertDialog;
            jsDialog?.Dismiss();
            Finish();
        }



    }

}
