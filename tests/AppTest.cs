using System;
using System.IO;
using System.Linq;
using Android.Host;
using Android.Views;
using Android.Widget;
using Xunit;

// The app keeps its state in statics, as one Android process does: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace News_World.Tests
{
	/// <summary>
	/// Each test installs the app with a data folder of its own and launches it from the launcher.
	/// </summary>
	public abstract class AppTest : IDisposable
	{
		readonly string data = Path.Combine(Path.GetTempPath(), "news_world_" + Guid.NewGuid().ToString("N"));

		protected AppTest(string installer = null)
		{
			Device.Install(typeof(MainActivity).Assembly);
			Device.DataDir = data;
			Device.InstallerPackage = installer;
			Restart();
		}

		/// <summary>
		/// Ends the process and launches the app again: the statics that a new process begins
		/// with are set back, and the preferences are read again from the data folder.
		/// </summary>
		protected void Restart()
		{
			Device.Kill();
			MainActivity.bFirstTime = true;
			myUtils.bShowInterstitial = false;
			myFavs.mNewsPrefs = myFavs.mMagsPrefs = myFavs.mBlogPrefs = new string[0];
			Device.Output.Clear();
			Device.Launch();
		}

		protected static string Screen => Device.Top?.GetType().Name;

		protected static string Text(string id) => Device.Find<TextView>(id).Text;

		/// <summary>The image of a view on the screen, or of one inside list row row.</summary>
		protected static string Image(string id, int row = -1) =>
			Device.ImageOf(row < 0 ? Device.Find<View>(id) : Device.Row(row).FindViewById<View>(Device.IdOf("Id", id)));

		protected static string Title(int row) => Device.Row(row).FindViewById<TextView>(Resource.Id.nametext).Text;

		protected static int Rows => Device.List.ChildCount;

		protected static string Url => Device.Find<Android.Webkit.WebView>("webView").Url;

		protected static int Count(string output) => Device.Output.Count(o => o.Contains(output));

		/// <summary>Opens the Cust page from the menu and adds a link through its dialog.</summary>
		protected static void AddLink(string name, string url)
		{
			if (Screen == "MainActivity")
				Device.Tap("ButtonKartCustLinks");
			Device.Tap("buttonCustom");
			Device.Type("EditTextCustName", name);
			Device.Type("EditTextCustURL", url);
			Device.Tap("posButton");
		}

		public void Dispose()
		{
			Device.Kill();
			if (Directory.Exists(data))
				Directory.Delete(data, true);
		}
	}
}
