/*
 * Publishes the most recently started instance through static DailyReward_ins.
 */
using UnityEngine;

public class DailyRewardScript : MonoBehaviour
{
    public static DailyRewardScript DailyReward_ins;

    public GameObject DailyReward;

    void Start()
    {
        DailyReward_ins = this;
    }
}
