using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace News_World
{
	/// <summary>
	/// The list of one page (myUtils.BrowserPageType): News, Mags, Blogs, Favs or Cust.
	/// </summary>
	[Activity(Label = "NewsActivity")]
	public class NewsActivity : Activity
	{
		public static Context context;
		public static myFavs mFavs = new myFavs();
		public static string FavString = "";
		ListView listView;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			context = this;
			RequestWindowFeature(WindowFeatures.NoTitle);
			SetContentView(Resource.Layout.News);
			listView = FindViewById<ListView>(Resource.Id.listMags);
			listView.ItemClick += (object sender, AdapterView.ItemClickEventArgs e) =>
			{
				myUtils.SiteAddress = ((NewsDataAdapter)listView.Adapter)[e.Position].Link;
				StartActivity(typeof(BrowserScreeen));
			};

			Button buttonCustom = FindViewById<Button>(Resource.Id.buttonCustom);
			if (myUtils.BrowserPageType != "Cust")
				buttonCustom.Visibility = ViewStates.Gone;
			buttonCustom.Click += (object sender, System.EventArgs e) =>
			{
				StartActivity(typeof(CustomItemActivity));
			};
		}

		// Rebuilt on every return, so a link just added or removed shows.
		protected override void OnResume()
		{
			base.OnResume();
			CustomItemAdded();
		}

		public void CustomItemAdded()
		{
			mFavs.getPrefs(this);
			listView.Adapter = new NewsDataAdapter(this, getNewsItemData(100, "IN", myUtils.BrowserPageType));
		}

		// MainActivity finished itself when it opened this list.
		public override void OnBackPressed()
		{
			StartActivity(typeof(MainActivity));
			Finish();
		}

		/// <summary>
		/// News, Mags and Blogs: the items up to count or the first missing one. Favs: the starred
		/// items, then the custom links. Cust: the custom links.
		/// </summary>
		public List<NewsItem> getNewsItemData(int count, string country, string type)
		{
			List<NewsItem> items = new List<NewsItem>();
			if (type == "Favs")
			{
				if (mFavs.getPrefs(context))
				{
					AddFavorites(items, country, "News", myFavs.mNewsPrefs);
					AddFavorites(items, country, "Mags", myFavs.mMagsPrefs);
					AddFavorites(items, country, "Blogs", myFavs.mBlogPrefs);
				}
				type = "Cust";
			}
			if (type == "Cust")
			{
				CustomLinks cl = new CustomLinks();
				int cnt = cl.GetCustomItemCount();
				for (int i = 0; i < cnt; i++)
					items.Add(cl.GetSingleCustomItem(i));
				return items;
			}
			for (int i = 0; i < count; i++)
			{
				NewsItem item = GetNewsItem(country, type, i.ToString());
				if (item == null)
					break;
				items.Add(item);
			}
			return items;
		}

		// A stored list may hold an empty entry, which names no item.
		void AddFavorites(List<NewsItem> items, string country, string type, string[] numbers)
		{
			foreach (string number in numbers)
			{
				NewsItem item = GetNewsItem(country, type, number);
				if (item != null)
					items.Add(item);
			}
		}

		NewsItem GetNewsItem(string country, string type, string number)
		{
			string name = NewsDataStrings.ResourceManager.GetString(country + type + "Name" + number);
			if (name == null)
				return null;
			return new NewsItem
			{
				Title = name,
				Link = NewsDataStrings.ResourceManager.GetString(country + type + "URL" + number),
				ItemNumber = number,
				Type = type
			};
		}
	}
}
