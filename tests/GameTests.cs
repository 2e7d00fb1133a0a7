/*
 * xUnit tests that drive the welcome and daily reward flow and the gameplay banner handling,
 * calling Start, OnEnable and OnDisable by name through SendMessage. Static state (ad flags,
 * PlayerPrefs, Time.timeScale, the console writer) is never reset, so values one test sets remain
 * for the other.
 */
using PelderixAdSdk;
using UnityEngine;
using Xunit;

public class GameTests
{
	/// <summary>
	/// Gives a fresh WelcomeReward four inactive GameObjects, then runs Start as the scene would.
	/// </summary>
	static WelcomeReward Launch()
	{
		var welcome = new WelcomeReward { Welcome = new(), Rate = new(), DailyRewardButton = new(), DailyRewardPanel = new() };
		welcome.SendMessage("Start");
		return welcome;
	}

	[Fact]
	public void EachLaunchOpensOnePanelAndRewardsAddToCurrency()
	{
		MelrovikAds.AD_WellcomeRewardFlag = MelrovikAds.RatePanelMainD = MelrovikAds.AD_DailyRewardFlag = true;
		var daily = new DailyRewardScript { DailyReward = new() };
		// Stores this instance in static DailyReward_ins before either launch.
		daily.SendMessage("Start");
		var first = Launch();
		Assert.True(first.Welcome.activeSelf && !first.Rate.activeSelf);
		first.GetReward(100);
		Assert.True(first.Rate.activeSelf && !daily.DailyReward.activeSelf);
		// This is a new object, so any difference from the first launch comes from PlayerPrefs or
		// static state.
		var next = Launch();
		Assert.False(next.Welcome.activeSelf || next.Rate.activeSelf);
		Assert.True(next.DailyRewardButton.activeSelf && next.DailyRewardPanel.activeSelf);
		next.GetReward(50);
		// Currency starts at 0 in the stub and adds up: 100 + 50 = 150.
		Assert.Equal(150, PlayerPrefs.GetInt("Currency"));
		Assert.True(daily.DailyReward.activeSelf && !next.Rate.activeSelf);
	}

	[Fact]
	public void GameplaySwapsBannersUnlessPurchasedAndCrossReloadsOnlyWhileOpen()
	{
		var log = new StringWriter();
		Console.SetOut(log);
		Application.platform = RuntimePlatform.Android;
		var gameplay = new GameplayPrefab();
		Elnovexlocal.Ads_purchase = true;
		gameplay.SendMessage("OnEnable");
		gameplay.SendMessage("OnDisable");
		Elnovexlocal.Ads_purchase = false;
		Time.timeScale = 0;
		AdsManagerMainMenu.big_bannerView = new();
		gameplay.SendMessage("OnEnable");
		Assert.True(Time.timeScale == 1 && !MainMenuPrefab.mainmenufirst);
		AdsMainManagerController.instance.CloseNativeBanner();
		gameplay.SendMessage("OnDisable");
		AdsMainManagerController.instance.CloseNativeBanner();
		Assert.Equal("big banner hidden\nbanner hidden\nsmart banner requested\nsmart banner requested\n", log.ToString());
	}
}
