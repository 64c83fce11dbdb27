using UnityEngine;
using UnityEngine.Advertisements;

/// <summary>
/// Serves Unity Ads rewarded videos for AdmobManager when no AdMob video is loaded. Only a video
/// watched to the end gives the item.
/// </summary>
public class UnityAdsManager : MonoBehaviour
{
    public DataManager dataMgr;
    public SoundManager soundMgr;

    public void ShowRewardedAd()
    {
        Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = HandleGoldenBallResult });
    }

    public void ShowRewardedAdDrink()
    {
        Advertisement.Show("rewardedVideo", new ShowOptions { resultCallback = HandleDrinkResult });
    }

    void HandleGoldenBallResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            int coinNum = dataMgr.GetGoldenBall();
            coinNum = coinNum + 1;
            dataMgr.SetGoldenBall(coinNum);

            soundMgr.GetRewardSoundOn();
        }
    }

    void HandleDrinkResult(ShowResult result)
    {
        if (result == ShowResult.Finished)
        {
            int drinkNum = dataMgr.GetDrink();
            drinkNum = drinkNum + 1;
            dataMgr.SetHealthDrink(drinkNum);

            soundMgr.GetRewardSoundOn();
        }
    }
}
