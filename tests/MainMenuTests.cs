/*
 * Checks the main menu's One Touch setting, its share and like buttons, and what each fresh start
 * does: count a use, make an interstitial due at the fifth, and set the rating prompt rules. With
 * no installer package set, the expected store link is the Amazon one and the country event ends
 * in "Unknown". Restart stands for a new process, so any setting expected to survive it must come
 * from the preferences file.
 */
using System;
using Android.Host;
using AuditApp.Android;
using Xunit;

namespace News_World.Tests
{
	public class MainMenuTests : AppTest
	{
		[Fact]
		public void OneTouchOpensItsListAtTheNextFreshStartUntilCleared()
		{
			Device.Tap("buttonKartOneTouch");
			Assert.Equal("One Touch opens: None", Text("OneTouchSelLabel"));
			Device.Tap("buttonOneTouchSet");
			Device.Tap("buttonBlogs");
			Assert.Equal(1, Count("toast: OneTouch set to Screen : Blogs"));
			Assert.Equal("MainActivity", Screen);
			// Zeroing this first shows that the next fresh start itself sets it back to 5.
			AndroidPlaystoreAudit.Instance.UsesUntilPrompt = 0;
			Restart();
			Assert.Equal("NewsActivity", Screen);
			// 29 is the full Blogs list, the same count the list tests expect for Blogs.
			Assert.Equal(29, Rows);
			Assert.Equal(1, Count("ec=OneTouchUse ea=Blogs"));
			Assert.Equal(5, AndroidPlaystoreAudit.Instance.UsesUntilPrompt);
			Device.Back();
			Device.Tap("buttonKartOneTouch");
			Assert.Equal("One Touch opens: Blogs", Text("OneTouchSelLabel"));
			Device.Tap("buttonOneTouchClear");
			Assert.Equal(1, Count("toast: Cleared"));
			Restart();
			Assert.Equal("MainActivity", Screen);
		}

		[Fact]
		public void TheMenuAndAboutScreenShareAndOpenTheStoreLink()
		{
			string link = "https://www.amazon.com/gp/mas/dl/android?p=news_world.news_world";
			Device.Tap("buttonShareX");
			Device.Tap("buttonLikeX");
			Assert.Equal(1, Count("ec=ShareApp"));
			Assert.Equal(1, Count("ec=LikeUs"));
			Device.Tap("buttonKartAbout");
			Assert.Equal("AboutScreenActivity", Screen);
			Device.Tap("buttonShareX");
			Device.Tap("buttonLikeX");
			Assert.Equal(2, Count("intent: android.intent.action.CHOOSER {android.intent.extra.TITLE=Share via} [android.intent.action.SEND text/plain"));
			Assert.Equal(2, Count("intent: android.intent.action.VIEW " + link));
			// The store link closing the shared text of both chooser intents gives the count of 2.
			Assert.Equal(2, Count(link + "}]"));
		}

		[Fact]
		public void EachFreshStartCountsAUseAndTheFifthMakesAnInterstitialDue()
		{
			myUtils mu = new myUtils();
			// Each pass checks the counter left by the start before it, then Back and Launch make
			// the next start; the fifth start resets it to 0 and makes the interstitial due.
			for (int use = 1; use < 5; use++)
			{
				Assert.Equal(use.ToString(), mu.GetPrefSetting(myUtils.context1, "UsageCounter"));
				Device.Back();
				Device.Launch();
			}
			Assert.Equal("0", mu.GetPrefSetting(myUtils.context1, "UsageCounter"));
			Assert.True(myUtils.bShowInterstitial);
			Assert.Equal(1, Count("ec=UsageCounter"));
			// One country event per start: five starts give 5, and opening a list and coming back
			// adds none.
			Assert.Equal(5, Count("ec=UserCountry - " + myUtils.CountryCode + "Unknown"));
			Device.Tap("buttNews");
			Device.Back();
			Assert.Equal("MainActivity", Screen);
			Assert.Equal(5, Count("ec=UserCountry"));
		}

		[Fact]
		public void AFreshStartSetsTheRatingPromptRules()
		{
			AndroidPlaystoreAudit.Instance.UsesUntilPrompt = 0;
			AndroidPlaystoreAudit.Instance.RemindLaterButtonText = null;
			Restart();
			Assert.Equal(5, AndroidPlaystoreAudit.Instance.UsesUntilPrompt);
			Assert.Equal(TimeSpan.Zero, AndroidPlaystoreAudit.Instance.TimeUntilPrompt);
			Assert.Equal("Remind me later", AndroidPlaystoreAudit.Instance.RemindLaterButtonText);
			Assert.Equal(TimeSpan.FromDays(5), AndroidPlaystoreAudit.Instance.RemindLaterTimeToWait);
		}
	}
}
