/*
 * Keeps a list of custom links in preferences through myUtils. A count is stored under one key,
 * and each entry under two keys made from a resource-string prefix plus its zero-based index: the
 * PrefKeyCustLink key holds the name and the PrefKeyCustLinkName key holds the URL, and reads use
 * the same pairing. Items are appended at index count, read or overwritten by index, and removed
 * by shifting each later entry down one slot and lowering the count. The context from
 * myUtils.GetContext sits in a static field shared by all instances.
 */
using Android.Content;
using System;

namespace News_World
{
    class CustomLinks
    {
        public static bool bCLAdded = false;
        public static string sCLName;
        public static string sCLURL = "";
        static Context ctt;
        myUtils mUtil = new myUtils();

        public CustomLinks()
        {
            ctt = mUtil.GetContext();
        }

		public int GetCustomItemCount()
		{
			int cnt = 0;
			// A missing or empty count means zero; unparsable text also gives zero, because
			// TryParse sets cnt to 0 when it fails.
			string s = mUtil.GetPrefSetting (ctt, ctt.GetString(Resource.String.PrefKeyCustLinkCount));
			if (s!="" && s!=null) {
				int.TryParse (s, out cnt);
			}
			return cnt;
		}
		public void SetCustomItemCount(int n)
		{
			mUtil.SetPrefSetting (ctt, ctt.GetString(Resource.String.PrefKeyCustLinkCount), n.ToString ());
		}
        public void IncDecCustomItemCount(Boolean bIncrease)
        {
            int cnt = GetCustomItemCount();
            if (bIncrease == true) {
                cnt++;
                SetCustomItemCount(cnt);
            }
            else {
                // There is no floor here: decreasing from 0 stores -1.
                cnt--;
                SetCustomItemCount(cnt);
            }
        }

		public NewsItem GetSingleCustomItem(int pos)
		{
			NewsItem ni = new NewsItem ();

			// get single custom item name and URL
			String key1 = ctt.GetString (Resource.String.PrefKeyCustLink) + pos;
			String key2 = ctt.GetString (Resource.String.PrefKeyCustLinkName) + pos;

			if (key1 != "" && key1 != null)
			{
				ni.Title = mUtil.GetPrefSetting (ctt, key1);
				ni.Link = mUtil.GetPrefSetting (ctt, key2);
				ni.ItemNumber = pos.ToString();
                ni.Type = "Cust";
			}
			return ni;
		}

		public Boolean AddCustomItem(string name, string url)
		{
			// Example: with a count of 2, the new entry is written at index 2 and the count
			// becomes 3; the result is always true.
			int cnt = GetCustomItemCount ();
			Boolean bApproved = true;
			mUtil.SetPrefSetting (ctt, ctt.GetString (Resource.String.PrefKeyCustLink) + cnt, name);
			mUtil.SetPrefSetting (ctt, ctt.GetString (Resource.String.PrefKeyCustLinkName) + cnt, url);
			cnt++;
			mUtil.SetPrefSetting (ctt, ctt.GetString(Resource.String.PrefKeyCustLinkCount), cnt.ToString());
			return bApproved;
		}

		public Boolean UpdateCustomItemAtPos(string name, string url, int pos)
		{
			
			Boolean bApproved = true;
			// A negative position writes nothing but still returns true.
			if (pos < 0) {
				return bApproved;
			}

			mUtil.SetPrefSetting (ctt, ctt.GetString (Resource.String.PrefKeyCustLink) + pos, name);
			mUtil.SetPrefSetting (ctt, ctt.GetString (Resource.String.PrefKeyCustLinkName) + pos, url);
			return bApproved;

		}
		public Boolean RemoveCustomItem(int pos)
		{
			bool bResult = true;
			int iCount = GetCustomItemCount ();
			// starting from pos to just before end of list, all fetch-update
			int iStopPos = iCount - 1 - (pos);
			NewsItem ni;
			for (int i = 0; i < iStopPos; i++) {
				// fetch from pos+1 --> next sub list then update at pos --> previous sublist, 
				// and so on
				ni = GetSingleCustomItem (pos + 1 + i);
				UpdateCustomItemAtPos (ni.Title, ni.Link, pos+i);
			}
			iCount--;
			SetCustomItemCount (iCount);
			return bResult;
		}

    }
}
