// Plays the Unity engine's part, as the scene would.
using PelderixAdSdk;
using UnityEngine;

// The ad flags are static and are set before any Start runs.
MelrovikAds.AD_WellcomeRewardFlag = MelrovikAds.RatePanelMainD = MelrovikAds.AD_DailyRewardFlag = true;
Application.platform = RuntimePlatform.Android;
// Start runs first so DailyReward_ins holds this instance before the welcome panel starts.
new DailyRewardScript { DailyReward = new() }.SendMessage("Start");
var welcome = new WelcomeReward { Welcome = new(), Rate = new(), DailyRewardButton = new(), DailyRewardPanel = new() };
welcome.SendMessage("Start");
// Each argument is parsed as an integer reward; a non-numeric one throws FormatException.
foreach (var reward in args)
	welcome.GetReward(int.Parse(reward));
Debug.Log("Currency " + PlayerPrefs.GetInt("Currency"));
new GameplayPrefab().SendMessage("OnEnable");
// Raises crossbtn while the gameplay prefab is still enabled.
AdsMainManagerController.instance.CloseNativeBanner();
