/*
 * Shows the custom-link dialog layout as a full activity. OK checks the URL with
 * myUtils.CheckURLValid and also requires a non-empty name. On success it records the pair in
 * CustomLinks' static fields, saves it through CustomLinks.AddCustomItem, and finishes; otherwise
 * it shows a toast and stays open for correction. Cancel only finishes.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;

namespace News_World
{
    // Activity to display custom link dialog
	[Activity(Label = "CustomItemActivity")]			
	public class CustomItemActivity : Activity
	{
        protected override void OnCreate (Bundle savedInstanceState)
		{
            base.OnCreate (savedInstanceState);
			SetContentView (Resource.Layout.custom_item_dialog);
		    Button posButton = FindViewById<Button>(Resource.Id.posButton);
            Button negButton = FindViewById<Button>(Resource.Id.negButton);
            posButton.Click += HandlePositiveButtonClick;
            negButton.Click += HandleNegativeButtonClick;
}
        private void HandlePositiveButtonClick(object sender, EventArgs e)
        {
            CustomLinks cl = new CustomLinks();
            EditText NameEditText = FindViewById<EditText>(Resource.Id.EditTextCustName);
            EditText URLEditText = FindViewById<EditText>(Resource.Id.EditTextCustURL);
            myUtils mu = new myUtils();
            bool bApproved = mu.CheckURLValid(URLEditText.Text);
            // The name check runs after the URL check and can only veto it; a name of only spaces
            // passes, since the text is not trimmed.
            if ((NameEditText.Text == "") || (NameEditText.Text == null))
            {
                bApproved = false;
            }

            if (bApproved)
            {
                // These static fields are shared by every CustomLinks instance and keep their
                // values after this activity finishes.
                CustomLinks.bCLAdded = true;
                CustomLinks.sCLName = NameEditText.Text;
                CustomLinks.sCLURL = URLEditText.Text;
                cl.AddCustomItem(CustomLinks.sCLName, CustomLinks.sCLURL);
                Finish();
            }
            else
            {
                mu.ShowToastLong("Check Name/URL format");
            }
        }   
        private void HandleNegativeButtonClick(object sender, EventArgs e)
        {
            Finish();
        }


    }

}
