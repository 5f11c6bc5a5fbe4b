/*
 * Checks the in-app browser. Each test reaches it through OpenSite, which taps a News row, and
 * then drives the screen's back, forward, refresh, text size and share buttons or the device Back
 * key. It then compares the web view's address, the button images and the lines the device has
 * recorded. Restart stands for a new process; it is used to see what survives one.
 */
using System;
using Android.Host;
using Android.Views;
using Xunit;

namespace News_World.Tests
{
	public class BrowserTests : AppTest
	{
		string OpenSite(int row = 0)
		{
			Device.Tap("buttNews");
			Device.TapRow(row);
			return Url;
		}

		[Fact]
		public void ASiteOpensAndTheButtonsAndBackKeyGoBackAndForth()
		{
			string site = OpenSite();
			Device.Follow("https://example.org/story");
			// Follow adds a second page to the history, so going back has somewhere to go.
			Device.Tap("buttonBackX");
			Assert.Equal(site, Url);
			Device.Tap("buttonForwardX");
			Assert.Equal("https://example.org/story", Url);
			Device.Back();
			Assert.Equal(site, Url);
			Device.Tap("buttonBackX");
			// With no earlier page left, back leaves the browser for the list that opened it.
			Assert.Equal("NewsActivity", Screen);
		}

		[Fact]
		public void TheRefreshButtonStopsALoadingPageElseReloadsIt()
		{
			string site = OpenSite();
			// Tapping the row only starts the load, so the page is still loading and the button
			// offers to stop it.
			Assert.Equal("twotone_close", Image("buttonRefesh"));
			Device.Tap("buttonRefesh");
			Assert.Equal("twotone_refresh", Image("buttonRefesh"));
			// A reload of the shown address adds no history entry, so the address is unchanged and
			// CanGoBack stays false below.
			Device.Tap("buttonRefesh");
			Assert.Equal("twotone_close", Image("buttonRefesh"));
			Assert.Equal(site, Url);
			// With no page ahead, this tap is just one more action; it lets the reloaded page
			// finish, so refresh shows again and the progress bar is expected at 0.
			Device.Tap("buttonForwardX");
			Assert.Equal("twotone_refresh", Image("buttonRefesh"));
			Assert.Equal(0, Device.Find<Android.Widget.ProgressBar>("progressBar1").Progress);
			Assert.False(Device.Find<Android.Webkit.WebView>("webView").CanGoBack());
		}

		[Fact]
		public void TheTextSizeButtonSwitchesBetweenNormalAndLarger()
		{
			OpenSite();
			var settings = Device.Find<Android.Webkit.WebView>("webView").Settings;
			Device.Tap("buttonTextSize");
			Assert.Equal(Android.Webkit.WebSettings.TextSize.Larger, settings.GetTextSize());
			Assert.Equal("square_minus", Image("buttonTextSize"));
			Device.Tap("buttonTextSize");
			Assert.Equal(Android.Webkit.WebSettings.TextSize.Normal, settings.GetTextSize());
			Assert.Equal("square_plus", Image("buttonTextSize"));
		}

		[Fact]
		public void SharingAPageSendsItsAddressAndTheStoreLink()
		{
			string site = OpenSite();
			Device.Tap("buttonShareX");
			Assert.Equal(1, Count("intent: android.intent.action.CHOOSER {android.intent.extra.TITLE=Share via} [android.intent.action.SEND text/plain {android.intent.extra.TEXT=" + site + " - shared via"));
			// One of the two store link forms is expected, whichever the build; with no installer
			// set, the menu tests expect the Amazon form.
			Assert.Equal(1, Count("details?id=news_world.news_world") + Count("android?p=news_world.news_world"));
			Assert.Equal(1, Count("ec=SharePage ea=" + site));
		}

		[Fact]
		public void TheInterstitialDueAtTheFifthStartIsShownOnceOnLeaving()
		{
			// The constructor's launch is start one; each Back and Launch adds one, so the loop's
			// last Launch is start five.
			for (int i = 0; i < 4; i++)
			{
				Assert.False(myUtils.bShowInterstitial);
				Device.Back();
				Device.Launch();
			}
			OpenSite();
			Device.Tap("buttonBack1");
			Assert.Equal("NewsActivity", Screen);
			// A second site visit and a second exit must not show the interstitial again: exactly
			// one show line is expected.
			Device.TapRow(1);
			Device.Back();
			Assert.Equal(1, Count("I/Ads: interstitial show"));
		}

		[Fact]
		public void AnExceptionInTheScreenIsStoredThenReportedOnceAtTheNextFreshStart()
		{
			string site = OpenSite();
			Device.Find<View>("buttonShareX").Click += (s, e) => throw new InvalidOperationException("test fault");
			Device.Tap("buttonShareX");
			Assert.True(Device.Stopped);
			Restart();
			Assert.Equal(1, Count("t=exception exd=BS Exception. Exiting Activity. URL: " + site));
			// The one fault gives two exception lines, one of them the line carrying the address.
			Assert.Equal(2, Count("t=exception"));
			Restart();
			Assert.Equal(0, Count("t=exception"));
			OpenSite();
			Device.Back();
			// Two Backs leave the browser and then the list, so this fault comes from the main
			// menu's share button; no report is expected from it.
			Device.Back();
			Device.Find<View>("buttonShareX").Click += (s, e) => throw new InvalidOperationException("test fault");
			Device.Tap("buttonShareX");
			Restart();
			Assert.Equal(0, Count("t=exception"));
		}
	}
}
