/*
 * Resumes game time when enabled and, on Android without an ad purchase, swaps the menu banners
 * for a smart banner. It listens for the cross button only while enabled.
 */
using UnityEngine;

public class GameplayPrefab : MonoBehaviour {

	void OnEnable()
	{
		AdsMainManagerController.crossbtn += OnCrossBtn_loadBanner;
		Time.timeScale = 1;
		MainMenuPrefab.mainmenufirst = false;
		AdsFBInterstitialController.instance.fb_idSelector = 2;
		// Steps above this return still run for purchasers, so they also get the resumed time
		// scale and the event subscription.
		if (Elnovexlocal.Ads_purchase) {
			return;
		}
		if (Application.platform == RuntimePlatform.Android) {
			if (AdsManagerMainMenu.big_bannerView != null) {
				AdsManagerMainMenu.instance.hide_Big_banner ();
			}

			AdsMainManagerController.instance.hide_Banner ();
			AdsManagerMainMenu.instance.request_smart_banner ();
		}
	}

	void OnDisable()
	{
		AdsMainManagerController.crossbtn -= OnCrossBtn_loadBanner;
	}

	private void OnCrossBtn_loadBanner(object obj, System.EventArgs args)
	{
		// A new smart banner is requested only when no native banner is flagged.
		if (!AdsMainManagerController.instance.is_nativebanercheck) {
			AdsManagerMainMenu.instance.request_smart_banner ();
		}
	}
}
