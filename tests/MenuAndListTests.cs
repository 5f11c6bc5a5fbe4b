/*
 * Checks the launch screen, the menu buttons' fonts and the item lists. getNewsItemData is called
 * directly on a new NewsActivity to get the expected titles and links, and these are compared with
 * the rows on screen. A list stops either at the count asked for or at the first missing item, so
 * asking for 100 returns the whole list.
 */
using System.Linq;
using Android.Host;
using Android.Widget;
using Xunit;

namespace News_World.Tests
{
	public class MenuAndListTests : AppTest
	{
		[Fact]
		public void LaunchPassesTheSplashToTheMenuWithItsButtonsAndIcons()
		{
			Assert.Equal("MainActivity", Screen);
			foreach (string id in new[] { "buttNews", "buttMags", "buttBlogs", "buttFavs" })
				Assert.NotNull(Device.Find<MyButton>(id).Typeface);
			foreach (string id in new[] { "buttonShareX", "buttonLikeX", "buttonKartAbout", "buttonKartOneTouch", "ButtonKartCustLinks" })
				Assert.NotNull(Device.Find<ImageView>(id));
		}

		[Fact]
		public void TheFeedsScreenOpensWithoutStoppingTheApp()
		{
			Device.Start(typeof(RSSFeedsActivity));
			Assert.Equal("RSSFeedsActivity", Screen);
		}

		[Fact]
		public void AMissingFontIsLoggedAndTheButtonKeepsItsFont()
		{
			MyButton news = Device.Find<MyButton>("buttNews");
			var font = news.Typeface;
			news.SetCustomFont("fonts/missing.ttf");
			// The Typeface stub throws for a missing asset, so the button keeps its old font and
			// only a log line shows the failure.
			Assert.Same(font, news.Typeface);
			Assert.Equal(1, Count("Could not get Typeface: fonts/missing.ttf"));
		}

		[Fact]
		public void NewsListsSixtySitesAndARowOpensItsAddress()
		{
			Device.Tap("buttNews");
			Assert.Equal("NewsActivity", Screen);
			Assert.Equal(60, Rows);
			// Asking for 100 returns the whole News list, so index 7 is the site on row 7.
			string link = new NewsActivity().getNewsItemData(100, "IN", "News")[7].Link;
			Device.TapRow(7);
			Assert.Equal("BrowserScreeen", Screen);
			Assert.StartsWith("https://", Url);
			Assert.Equal(link, Url);
		}

		[Fact]
		public void TheCountOrTheFirstMissingItemEndsAList()
		{
			NewsActivity news = new NewsActivity();
			// 10 shows the count ending a list early; 40 and 29 are the full Mags and Blogs lists.
			Assert.Equal(10, news.getNewsItemData(10, "IN", "News").Count);
			Assert.Equal(40, news.getNewsItemData(100, "IN", "Mags").Count);
			Assert.Equal(29, news.getNewsItemData(100, "IN", "Blogs").Count);
		}

		[Fact]
		public void FavsListTheStarredItemsSkippingAnEmptyEntryThenTheCustomLinks()
		{
			Device.Tap("buttFavs");
			// In this preference string, News holds an empty entry and then 3, Mags holds nothing
			// and Blogs holds 2. The empty entry is skipped, and the custom link follows as Cust0.
			NewsActivity.mFavs.setPrefs("News:,3/News;Mags:/Mags;Blogs:2/Blogs;");
			new CustomLinks().AddCustomItem("Mine", "https://example.org/");
			var items = new NewsActivity().getNewsItemData(100, "IN", "Favs");
			Assert.Equal(new[] { "News3", "Blogs2", "Cust0" }, items.Select(i => i.Type + i.ItemNumber));
			Assert.Equal("Mine", items[2].Title);
			Assert.Equal("https://example.org/", items[2].Link);
		}
	}
}
