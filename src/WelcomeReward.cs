/*
 * Shows at most one startup panel per scene start, in priority order: a one-time welcome reward, a
 * one-time rate prompt, then the daily reward. One-time panels store 1 under their PlayerPrefs
 * key, so later launches skip them. GetReward adds to the stored currency, then opens the rate
 * prompt or the daily reward panel.
 */
using PelderixAdSdk;
using UnityEngine;
using UnityEngine.UI;

public class WelcomeReward : MonoBehaviour
{

    public static WelcomeReward Welcome_ins;

    public Text cointext;
    public GameObject Welcome;
    public GameObject Rate;
    public GameObject DailyRewardButton;
    public GameObject DailyRewardPanel;

    // Use this for initialization
    void Start()
    {
        // This static handle stays null until Start runs.
        Welcome_ins = this;
        if (MelrovikAds.AD_WellcomeRewardFlag && PlayerPrefs.GetInt("WellcomeReward") == 0)
        {
            Debug.Log(" AD_WellcomeRewardFlag true");
            // The flag is written before the panel opens, so the panel counts as shown even if the
            // player never claims the reward.
            PlayerPrefs.SetInt("WellcomeReward", 1);
            Welcome.SetActive(true);
        }
        else if (MelrovikAds.RatePanelMainD && PlayerPrefs.GetInt("RatePanal") == 0)
        {
            PlayerPrefs.SetInt("RatePanal", 1);
            Rate.SetActive(true);
        }
        else if (MelrovikAds.AD_DailyRewardFlag)
        {
            print("Daily bonus");
            DailyRewardButton.SetActive(true);
            DailyRewardPanel.SetActive(true);
        }
    }
    public void GetReward(int reward)
    {
        // GetInt returns 0 for a missing key, so a first reward of 50 stores 50, and a stored 100
        // becomes 150.
        int amount = PlayerPrefs.GetInt("Currency");
        int newamount = amount + reward;
        PlayerPrefs.SetInt("Currency", newamount);

        if (MelrovikAds.RatePanelMainD && PlayerPrefs.GetInt("RatePanal") == 0)
        {
            PlayerPrefs.SetInt("RatePanal", 1);
            Rate.SetActive(true);
            print("RatePanelMainD true");
        }
        else 
        {
            if (MelrovikAds.AD_DailyRewardFlag)
            {
              // This needs DailyRewardScript.DailyReward_ins to be assigned before this call.
              DailyRewardScript.DailyReward_ins.DailyReward.SetActive(true);
            }
        }
    }
}
