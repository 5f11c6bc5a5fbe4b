/*
 * Checks favourites and custom links. A row's star toggles its item and logs a FavSet or FavClear
 * event. The Favs page, read back after a restart, lists the starred items first and the custom
 * links after them. The add-link page rejects an empty name or a bad address. GoogleBuildTests
 * installs the app as if from the Play Store's package, to check the logos and the store link of
 * that build.
 */
using Android.Host;
using Xunit;

namespace News_World.Tests
{
	public class FavouritesTests : AppTest
	{
		[Fact]
		public void StarsToggleAndTheFavsPageListsThemAndTheLinksAfterARestart()
		{
			Device.Tap("buttNews");
			Device.Tap("iv1", 1);
			Assert.Equal("favorite", Image("iv1", 1));
			// Rebinding hands the old row views back to the adapter, so the star must come from
			// the data, not from a stale view.
			Device.List.Adapter.NotifyDataSetChanged();
			Assert.Equal("favorite", Image("iv1", 1));
			Device.Tap("iv1", 1);
			Assert.Equal("notfavorite", Image("iv1", 1));
			Device.Tap("iv1", 1);
			// Set, clear, set: three taps give 2 FavSet events and 1 FavClear.
			Assert.Equal(2, Count("ec=FavSet"));
			Assert.Equal(1, Count("ec=FavClear"));
			Device.Back();
			Device.Tap("buttMags");
			Device.Tap("iv1", 2);
			Device.Back();
			AddLink("Mine", "https://example.org/");
			Restart();
			Device.Tap("buttFavs");
			// One News item, one Mags item and one custom link give 3 rows.
			Assert.Equal(3, Rows);
			// A count of 2 is just enough to reach item [1], the News row starred above; the count
			// of 3 below reaches Mags item [2].
			Assert.Equal(new NewsActivity().getNewsItemData(2, "IN", "News")[1].Title, Title(0));
			Assert.Equal(new NewsActivity().getNewsItemData(3, "IN", "Mags")[2].Title, Title(1));
			Assert.Equal("favorite", Image("iv1", 1));
			Assert.Equal("Mine", Title(2));
			// A custom link row has no star to toggle.
			Assert.Equal(Android.Views.ViewStates.Invisible, Device.Row(2).FindViewById<Android.Views.View>(Resource.Id.iv1).Visibility);
		}

		[Fact]
		public void AddingTwoLinksAndDeletingTheFirstLeavesTheSecondAtTheTop()
		{
			AddLink("First", "https://example.org/1");
			Assert.Equal("NewsActivity", Screen);
			// The first AddLink started on the main menu; this one starts on the list screen, so
			// it skips the menu tap.
			AddLink("Second", "http://example.org/2");
			Assert.Equal(2, Rows);
			// A custom link's iv1 holds the framework's delete icon instead of a star, and tapping
			// it removes that link.
			Assert.Equal("IcMenuDelete", Image("iv1", 0));
			Device.Tap("iv1", 0);
			Assert.Equal(1, Rows);
			Assert.Equal("Second", Title(0));
			Device.TapRow(0);
			// The http address is kept as typed.
			Assert.Equal("http://example.org/2", Url);
		}

		[Fact]
		public void AnEmptyNameOrABadAddressKeepsTheDialogOpenAndCancelClosesIt()
		{
			AddLink("", "https://example.org/");
			Assert.Equal("CustomItemActivity", Screen);
			Device.Type("EditTextCustName", "Mine");
			Device.Type("EditTextCustURL", "ftp://example.org/");
			Device.Tap("posButton");
			Assert.Equal("CustomItemActivity", Screen);
			// One toast for each rejected attempt: the empty name and the ftp address.
			Assert.Equal(2, Count("toast: Check Name/URL format"));
			Device.Tap("negButton");
			Assert.Equal("NewsActivity", Screen);
			Assert.Equal(0, Rows);
		}

		[Fact]
		public void TheDialogKeepsAnEmptyNameThenAddsTheLinkOnOk()
		{
			Device.Tap("ButtonKartCustLinks");
			// Opened on top of the list, the dialog marks an empty name with an error on the field
			// instead of a toast.
			Device.Start(typeof(CustomItemDialog));
			Device.Tap("posButton");
			Assert.Equal("CustomItemDialog", Screen);
			Assert.Equal("Item Name empty", Device.Find<Android.Widget.EditText>("EditTextCustName").Error);
			Device.Type("EditTextCustName", "Mine");
			Device.Type("EditTextCustURL", "https://example.org/");
			Device.Tap("posButton");
			Assert.Equal("NewsActivity", Screen);
			Assert.Equal(1, Rows);
			Assert.Equal("Mine", Title(0));
		}
	}

	public class GoogleBuildTests : AppTest
	{
		public GoogleBuildTests() : base("com.android.vending")
		{
		}

		[Fact]
		public void AFavsRowShowsTheLogoOfItsOwnItem()
		{
			Device.Tap("buttNews");
			Device.Tap("iv1", 1);
			Device.Back();
			Device.Tap("buttMags");
			Device.Tap("iv1", 3);
			Device.Back();
			Device.Tap("buttFavs");
			// Each Favs row shows the logo of its own item: News 1 and Mags 3, as starred above.
			Assert.Equal("iconNews1", Image("flagimg", 0));
			Assert.Equal("iconMags3", Image("flagimg", 1));
		}

		[Fact]
		public void SharingTheAppSendsThePlayStoreLink()
		{
			// Here the country event ends in GooglePlay, where the default install ends it in
			// Unknown.
			Assert.Equal(1, Count("ec=UserCountry - " + myUtils.CountryCode + "GooglePlay"));
			Device.Tap("buttonLikeX");
			Assert.Equal(1, Count("intent: android.intent.action.VIEW https://play.google.com/store/apps/details?id=news_world.news_world"));
		}
	}
}
