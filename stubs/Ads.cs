// Stand-ins for the ad and purchase services: they serve no ads and log each ad asked for.
using UnityEngine;

namespace PelderixAdSdk {
	public static class MelrovikAds {
		public static bool AD_WellcomeRewardFlag, RatePanelMainD, AD_DailyRewardFlag;
	}
}

public class AdsMainManagerController {
	public static AdsMainManagerController instance = new();
	public static event EventHandler crossbtn;
	public bool is_nativebanercheck;
	public void hide_Banner() => Debug.Log("banner hidden");
	public void CloseNativeBanner() => crossbtn?.Invoke(this, EventArgs.Empty);
}

public class AdsManagerMainMenu {
	public static AdsManagerMainMenu instance = new();
	public static object big_bannerView;
	public void hide_Big_banner() => Debug.Log("big banner hidden");
	public void request_smart_banner() => Debug.Log("smart banner requested");
}

public class AdsFBInterstitialController {
	public static AdsFBInterstitialController instance = new();
	public int fb_idSelector;
}

public static class Elnovexlocal {
	public static bool Ads_purchase;
}
