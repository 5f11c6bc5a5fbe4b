/*
 * Binds a list of news items to Android list rows and lets the user toggle favorites or delete
 * custom links from each row. The adapter picks one of four row layouts by item type and the
 * myUtils.bIsGoogle flag, then shows a logo and a star or delete icon. The icon's click handler
 * reads the item's type and number back from the icon's Tag. myFavs stores all favorites as one
 * shared-preferences string of the form "News:1,4/News;Mags:/Mags;Blogs:2/Blogs;" and caches its
 * three sections in static arrays. isFavorite reads the cached string, so getPrefs or setPrefs
 * must run before rows are drawn.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.App;
using Android.Content;
using Android.Preferences;
using System.Linq;

namespace News_World
{

	public class NewsDataAdapter : BaseAdapter<NewsItem>
	{
		List<NewsItem> items;
		Activity context;
		static NewsItem clickItem;
		static int clickPos;
		myUtils mUtil = new myUtils();

		/// <summary>
		/// Keeps a reference to the caller's list; Iv_Click later replaces it with a freshly loaded
		/// list after a custom link is deleted.
		/// </summary>
		public NewsDataAdapter(Activity context, List<NewsItem> items)
		{
			this.context = context;
			this.items = items;
		}

		/// <summary>
		/// The id is just the row position, not a value taken from the item.
		/// </summary>
		public override long GetItemId(int position)
		{
			return position;
		}

		public override NewsItem this[int position]
		{
			get { return items[position]; }
		}

		public override int Count
		{
			get { return items.Count; }
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			var item = items[position];
			clickItem = item;

			bool bOldView = false;

			var view = convertView; // re-use an existing view, if one is available.

			// A layout is chosen only when a new view is inflated; a recycled convertView keeps
			// whatever layout it already had.
			if (view == null)
			{       // otherwise create a new one. 
				if (item.Type != "Cust")
				{
					if (myUtils.bIsGoogle)
					{
						view = context.LayoutInflater.Inflate(Resource.Layout.ItemRowG, null);
					}
					else
					{
						view = context.LayoutInflater.Inflate(Resource.Layout.ItemRow, null);
					}
				}
				else
				{
					if (myUtils.bIsGoogle)
					{
						view = context.LayoutInflater.Inflate(Resource.Layout.ItemRowGn, null);
					}
					else
					{
						view = context.LayoutInflater.Inflate(Resource.Layout.ItemRown, null);
					}
				}
			}
			else
			{
				bOldView = true;
			}
			// set its properties.
			view.FindViewById<TextView>(Resource.Id.nametext).Text = item.Title;
			var _iv = view.FindViewById<ImageView>(Resource.Id.iv1);
			_iv.Visibility = ViewStates.Visible;

			int pos = 0;
			// pos stays 0 when ItemNumber is not an integer.
			int.TryParse(item.ItemNumber, out pos);

			var imgview = view.FindViewById<ImageView>(Resource.Id.flagimg);
			string imgname;

			
			int resourceId = 0;
			
			// For example, Type "News" and ItemNumber "3" give "News3", which is lowercased to the
			// drawable name "news3".
			if (item.Type == "Cust")
				imgname = "customitemlogo";
			else
				imgname = item.Type + item.ItemNumber;


			string strLogo = mUtil.GetIconCharacterToDisplay(item.Title);

			// Custom links always use the shared "customitemlogo" drawable.
			if (myUtils.bIsGoogle && item.Type != "Cust")
			{
				resourceId = mUtil.GetItemImageIdentifier(item.Type, item.ItemNumber, NewsActivity.context.PackageName, NewsActivity.context);
			}
			else
			{
				resourceId = NewsActivity.context.Resources.GetIdentifier(imgname.ToLower(), "drawable",
					NewsActivity.context.PackageName);
			}
			// A zero id clears the image, so a recycled row does not keep the previous item's
			// logo.
			if (resourceId != 0)
			{
				imgview.SetImageResource(resourceId);
			}
			else
			{
				imgview.SetImageResource(0);
			}
			if (NewsActivity.mFavs.isFavorite(item.Type, pos))
				_iv.SetImageResource(Resource.Drawable.favorite);
			else
				_iv.SetImageResource(Resource.Drawable.notfavorite);

			// Custom links replace the favorite star with a delete icon, and that icon is hidden
			// on the "Favs" page.
			if (item.Type == "Cust")
			{
				_iv.SetImageResource(Android.Resource.Drawable.IcMenuDelete);
				if (myUtils.BrowserPageType == "Favs")
					_iv.Visibility = ViewStates.Invisible;
			}

			// Encodes type and number for Iv_Click. For example, type "News" and pos 5 give
			// "TypeNews/TypeNum5/Num".
			_iv.Tag = "Type" + item.Type + "/TypeNum" + pos + "/Num";
			_iv.Alpha = 0.5f;
			

			// A recycled view still has the handler from its earlier use; removing it first keeps
			// one tap from firing the handler twice.
			if (bOldView)
			{
				_iv.Click -= Iv_Click;
			}
			_iv.Click += Iv_Click;
			return view;
		}

		void Iv_Click(object sender, EventArgs e)
		{

			NewsActivity nwa = new NewsActivity();
			ImageView iv = (ImageView)sender;
			string checkData = (string)iv.Tag;
			// For "TypeNews/TypeNum5/Num", "Type" yields "News". "Num" first matches inside
			// "TypeNum", so the text between it and "/Num" is "5".
			string type = myFavs.getBetween(checkData,"Type","/Type");
			string s1 = myFavs.getBetween(checkData, "Num", "/Num");
			int pos;
			int.TryParse(s1, out pos);
			if (type == "Cust")
			{
				CustomLinks clink = new CustomLinks();
				clink.RemoveCustomItem(pos);
				// The list is reloaded after the removal, and NotifyDataSetChanged redraws the
				// rows from it.
				items = nwa.getNewsItemData(100, "IN", myUtils.BrowserPageType);
				
				NotifyDataSetChanged();
				return;
			}
			// buildAndSetPrefs returns true when it removed the entry, so false means the item was
			// just added.
			if (!NewsActivity.mFavs.buildAndSetPrefs(type, pos))
			{
				// add Favorite
				iv.SetImageResource(Resource.Drawable.favorite);
                GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.FavSet, GAService.GAEventCategory.FavSet);
            }
			else
			{
				// remove Favorite
				iv.SetImageResource(Resource.Drawable.notfavorite);
                GAService.GetGASInstance().Track_App_Event(GAService.GAEventCategory.FavClear, GAService.GAEventCategory.FavClear);
            }

		}

	}

	/// <summary>
	/// Favorites live in one string of three sections. Each section holds comma-separated item
	/// numbers between "Type:" and "/Type".
	/// </summary>
	public class myFavs
	{
		public static string[] mNewsPrefs = new string[0];
		public static string[] mMagsPrefs = new string[0];
		public static string[] mBlogPrefs = new string[0];
		string mPrefsString;

		public bool setPrefs(string s1)
		{

			// Apply updates the in-memory preferences at once. mPrefsString is updated too, so
			// isFavorite sees the change without a reload.
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(NewsActivity.context);
			ISharedPreferencesEditor editor = prefs.Edit();
			editor.PutString("WorldNewsPrefs", s1);
			editor.Apply();
			mPrefsString = s1;

			return true;
		}

		public bool getPrefs(Context ctt)
		{

			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences(NewsActivity.context);
			mPrefsString = prefs.GetString("WorldNewsPrefs", "");
			// An empty string means nothing is saved yet. The three arrays are then left as they
			// were.
			if (mPrefsString == "")
			{
				NewsActivity.FavString = mPrefsString;
				return false;
			}
			else
			{
				NewsActivity.FavString = mPrefsString;
				mNewsPrefs = getPrefsAsArray("News");
				mMagsPrefs = getPrefsAsArray("Mags");
				mBlogPrefs = getPrefsAsArray("Blogs");
				return true;
			}
		}

		/// <summary>
		/// With "News:1,4/News;" and type "News", this returns ["1","4"]. An absent section returns
		/// an empty array.
		/// </summary>
		public string[] getPrefsAsArray(string type)
		{
			var s2 = mPrefsString;
			if (s2.Contains(type + ":"))
			{
				s2 = getBetween(s2, type + ":", "/" + type);
				string[] arrays = s2.Split(",".ToCharArray());
				return arrays;
			}
			return new string[0];
		}

		/// <summary>
		/// Reloads the saved string, then toggles pos in the section for this type. For example,
		/// News "1,4" with pos 4 becomes "1", and with pos 7 becomes "1,4,7".
		/// </summary>
		public bool buildAndSetPrefs(string type, int pos)
		{
			List<string> aList = new List<string>();
			bool bRemove = false;
			getPrefs(NewsActivity.context);
			string s2 = getBetween(mPrefsString, type + ":", "/" + type);
			string[] arrays1 = s2.Split(",".ToCharArray());
			for (int i = 0; i < arrays1.Length; i++)
			{
				if (arrays1[i] == pos.ToString())
				{
					aList = arrays1.ToList();
					aList.RemoveAt(i);
					bRemove = true;
					break;
				}
			}
			if (!bRemove)
			{
				aList = arrays1.ToList();
				aList.Add(pos.ToString());
			}
			// rebuild from string lists
			switch (type)
			{
				case "News":
					mNewsPrefs = aList.ToArray();
					break;
				case "Mags":
					mMagsPrefs = aList.ToArray();
					break;
				case "Blogs":
					mBlogPrefs = aList.ToArray();
					break;
			}
			// The string is rebuilt from all three cached arrays, so the sections not being
			// toggled keep their cached entries. A type other than News, Mags or Blogs changes no
			// array.
			s2 = "News:" + string.Join(",", mNewsPrefs) + "/News;";
			s2 = s2 + "Mags:" + string.Join(",", mMagsPrefs) + "/Mags;";
			s2 = s2 + "Blogs:" + string.Join(",", mBlogPrefs) + "/Blogs;";
			if (setPrefs(s2))
			{

				Android.Widget.Toast.MakeText(NewsActivity.context, bRemove ? "Removed from Favorites" : "Added to Favorites", ToastLength.Short).Show();
			}
			else
			{
				Android.Widget.Toast.MakeText(NewsActivity.context, "Unable to save Favorites", ToastLength.Short).Show();
			}

			return bRemove;

		}

		/// <summary>
		/// Returns the text between the first strStart and the next strEnd after it. Returns ""
		/// when either marker does not appear anywhere in strSource.
		/// </summary>
		public static string getBetween(string strSource, string strStart, string strEnd)
		{
			if (strSource.Contains(strStart) && strSource.Contains(strEnd))
			{
				int Start = strSource.IndexOf(strStart, 0) + strStart.Length;
				int End = strSource.IndexOf(strEnd, Start);
				return strSource.Substring(Start, End - Start);
			}
			else
			{
				return "";
			}
		}

		/// <summary>
		/// Reads mPrefsString as last loaded by getPrefs or saved by setPrefs.
		/// </summary>
		public bool isFavorite(string type, int pos)
		{
			// Entries must match exactly, so pos 1 does not match a stored "12".
			bool bFavorite = false;
			string s2 = getBetween(mPrefsString, type + ":", "/" + type);
			string[] arrays1 = s2.Split(",".ToCharArray());
			foreach (string st2 in arrays1)
			{
				if (st2 == pos.ToString())
				{
					bFavorite = true;
					break;
				}
			}
			return bFavorite;
		}
	}

}
