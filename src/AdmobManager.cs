/*
 * Shows rewarded and interstitial ads through the Google Mobile Ads API and turns a finished
 * rewarded view into an in-game item. Start loads both ad kinds. A button call either shows the
 * loaded rewarded video, storing the requested reward in checkReward, or falls back to
 * UnityAdsManager while a new video loads. When the SDK reports a reward, a coroutine shows a
 * notice panel, then adds one drink or golden ball and plays a sound.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using GoogleMobileAds.Api;
using UnityEngine.UI;

public class AdmobManager : MonoBehaviour
{
    //RewardVideo
    private RewardBasedVideoAd rewardBasedVideo;
    //Inter
    private InterstitialAd interstitial;

    public GameObject rewardNoticePanel;

    public UnityAdsManager unityAdsMgr;
    public DataManager dataMgr;
    public SoundManager soundMgr;

    /// <summary>
    /// Guards the subscription so repeated requests on the shared singleton add the reward handler
    /// only once; without it each reload would grant the reward once more.
    /// </summary>
    private bool isReward;
    /// <summary>
    /// 1 means a health drink, 2 a golden ball; set just before Show so the later reward event
    /// knows which item to grant.
    /// </summary>
    private int checkReward;

    private string admobRewardedId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
    private string admobInterId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";

    // Use this for initialization
    void Start()
    {
        RequestRewardBasedVideo();
        RequestInter();
    }

    // RewardBasedVideoAd.Instance outlives the scene, so the handler leaves with this manager.
    void OnDestroy()
    {
        RewardBasedVideoAd.Instance.OnAdRewarded -= this.HandleRewardBasedVideoRewarded;
    }

    //Reward Request
    void RequestRewardBasedVideo()
    {
        string adUnitId = admobRewardedId;
        this.rewardBasedVideo = RewardBasedVideoAd.Instance;

        AdRequest request = new AdRequest.Builder()
            .Build();

        if (isReward == false)
        {
            this.rewardBasedVideo.OnAdRewarded += this.HandleRewardBasedVideoRewarded;
            isReward = true;
        }

        rewardBasedVideo.LoadAd(request, adUnitId);
    }

    void RequestInter()
    {
        // ShowInter calls this right after Show, so the next interstitial starts loading at once.
        string interUnitId = admobInterId;
        // Initialize an InterstitialAd.
        this.interstitial = new InterstitialAd(interUnitId);

        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitial.LoadAd(request);
    }

    //광고 보기 버튼
    public void ButtonAdmobRewarded(int num)
    {
        soundMgr.ContentsButtonSoundOn();

        //admob광고
        if (rewardBasedVideo.IsLoaded())
        {
            checkReward = num;
            this.rewardBasedVideo.Show();
        }

        //유니애드 광고
        else
        {
            // Starts a fresh load for the next press while Unity Ads handles this one; num values
            // other than 1 or 2 show nothing.
            RequestRewardBasedVideo();

            if (num == 1)
            {
                unityAdsMgr.ShowRewardedAdDrink();
            }
            else if (num == 2)
            {
                unityAdsMgr.ShowRewardedAd();
            }
        }
    }

    //Inter Ad Show
    public void ShowInter()
    {
        // Any saved "DeleteAds" key, whatever its value, turns interstitials off.
        if (!PlayerPrefs.HasKey("DeleteAds"))
        {
            // An unloaded ad is skipped without a new request.
            if (this.interstitial.IsLoaded())
            {
                this.interstitial.Show();
                RequestInter();
            }
        }
    }

    void HandleRewardBasedVideoRewarded(object sender, Reward args)
    {
        // checkReward is read when the reward arrives, so a value of 0 grants nothing.
        StartCoroutine(SuccessReward(checkReward));
    }

    void HandleRewardBasedVideoClosed(object sender, EventArgs args)
    {
        RequestRewardBasedVideo();
    }

    void HandleRewardBasedVideoLoaded(object sender, EventArgs args)
    {
    }

    void HandleRewardBasedVideoFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        RequestRewardBasedVideo();
    }

    void HandleRewardBasedVideoOpened(object sender, EventArgs args)
    {
    }

    void HandleRewardBasedVideoStarted(object sender, EventArgs args)
    {
    }

    void HandleRewardBasedVideoLeftApplication(object sender, EventArgs args)
    {
    }

    void HandleOnAdLoaded(object sender, EventArgs args)
    {
    }

    IEnumerator SuccessReward(int num)
    {
        rewardNoticePanel.SetActive(true);

        // The item is granted only after this wait, so destroying the object during it grants
        // nothing.
        yield return new WaitForSeconds(1.5f);

        rewardNoticePanel.SetActive(false);

        if (num == 1)
        {
            // Read, add one, write back: 3 drinks become 4.
            int drinkNum = dataMgr.GetDrink();
            drinkNum = drinkNum + 1;
            dataMgr.SetHealthDrink(drinkNum);
        }
        else if (num == 2)
        {
            int coinNum = dataMgr.GetGoldenBall();
            coinNum = coinNum + 1;
            dataMgr.SetGoldenBall(coinNum);
        }

        soundMgr.GetRewardSoundOn();
    }
}
