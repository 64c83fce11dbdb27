/*
 * Runs the practice menu: a player picks one of four drills, sees its health cost and money
 * reward, then spends health to start a practice match and later collects the reward.
 * ButtonSelectPractice fills the info panel through SetShootingInfo, which stores the chosen
 * drill, cost and reward that ButtonStartPractice and ShowRewardNotice read later, so a selection
 * has to come first. Per-drill counts live in the practice data manager, while health and money
 * live in the data manager. Texts follow the language number saved in PlayerPrefs, where 1 gives
 * English, 2 Korean and 3 Japanese.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PracticeManager : MonoBehaviour
{
    public PracticeDataManager pDataMgr;
    public DataManager dataMgr;
    public LeagueGameManager leagueGameMgr;
    public SoundManager soundMgr;
    public GameObject practicePanel;
    public GameObject practiceInfoPanel;
    public GameObject rewardPanel;
    public GameObject healthNoticePanel;
    public Text practiceNameTxt;
    public Text practiceIngNumTxt;
    public Text rewardTxt;
    public Text healthTxt;
    /// <summary>
    /// Drill number from 1 to 4 (shoot, dribble, pass, set piece). Any other value matches no
    /// branch, leaves the name unchanged and counts 0.
    /// </summary>
    public int selectPracticeNum;
    /// <summary>
    /// Cost and reward are set only in SetShootingInfo. They keep their last value, 0 before any
    /// selection, until another drill is picked.
    /// </summary>
    private int practiceRewardMoney;
    private int practiceHealth;

    private void Start()
    {
        // GetInt gives 0 when no language was ever saved, so the unset case takes the first branch
        // along with languages 1 and 2.
        int langNum = PlayerPrefs.GetInt("GameLanguage");
        if (langNum <= 2)
        {
            practiceNameTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            practiceIngNumTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
        }
        else if (langNum == 3)
        {
            practiceNameTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            practiceIngNumTxt.font = Resources.Load<Font>("Fonts/bokutachi");
        }
    }

    private void SetShootingInfo(int index)
    {
        selectPracticeNum = index;

        // Stays 0 for an index outside 1 to 4, which gives the base cost and reward.
        int changeNum = 0;
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        if (index == 1)
        {
            if (lanNum == 1)
                practiceNameTxt.text = "Shoot";
            else if (lanNum == 2)
                practiceNameTxt.text = "슈팅";
            else if (lanNum == 3)
                practiceNameTxt.text = "シュート";

            changeNum = pDataMgr.GetShootingNum();
        }
        else if (index == 2)
        {
            if (lanNum == 1)
                practiceNameTxt.text = "Dribble";
            else if (lanNum == 2)
                practiceNameTxt.text = "드리블";
            else if (lanNum == 3)
                practiceNameTxt.text = "ドリブル";

            changeNum = pDataMgr.GetDribbleNum();
        }
        else if (index == 3)
        {
            if (lanNum == 1)
                practiceNameTxt.text = "Pass";
            else if (lanNum == 2)
                practiceNameTxt.text = "패스";
            else if (lanNum == 3)
                practiceNameTxt.text = "パス";

            changeNum = pDataMgr.GetPassNum();
        }
        else if (index == 4)
        {
            if (lanNum == 1)
                practiceNameTxt.text = "Set Piece";
            else if (lanNum == 2)
                practiceNameTxt.text = "세트피스";
            else if (lanNum == 3)
                practiceNameTxt.text = "セットピース";

            changeNum = pDataMgr.GetSetPieceNum();
        }

        if (lanNum == 1)
            practiceIngNumTxt.text = changeNum.ToString() + " time";
        else if (lanNum == 2)
            practiceIngNumTxt.text = changeNum.ToString() + " 회";
        else if (lanNum == 3)
            practiceIngNumTxt.text = changeNum.ToString() + "回";

        // Both grow with how often this drill was done. After 3 practices the reward is 5000 + 3 *
        // 5000 = 20000 money and the cost is 10 + 3 = 13 health.
        practiceRewardMoney = 5000 + changeNum * 5000;
        practiceHealth = 10 + changeNum;

        rewardTxt.text = dataMgr.ChangeNumber(practiceRewardMoney);
        healthTxt.text = practiceHealth.ToString();
    }

    public void ButtonSelectPractice(int num)
    {
        soundMgr.ContentsButtonSoundOn();
        SetShootingInfo(num);
        practiceInfoPanel.SetActive(true);
    }

    public void ButtonCloseSelect()
    {
        soundMgr.CloseButtonSoundOn();
        practiceInfoPanel.SetActive(false);
    }

    public void ButtonStartPractice()
    {
        int playerHealth = dataMgr.GetHealth();

        // Health equal to the cost is enough and leaves the player at 0.
        if (playerHealth >= practiceHealth)
        {
            soundMgr.GameStartSoundOn();
            soundMgr.BgmSoundOn(2);

            // Opens the league view with argument 2. The reward is not paid here but later through
            // GetPracticeReward.
            leagueGameMgr.ShowLeague(2);

            playerHealth -= practiceHealth;
            dataMgr.SetHealth(playerHealth);

            practicePanel.SetActive(false);
            practiceInfoPanel.SetActive(false);

            // The count rises only after this price was shown and charged, so the next selection
            // of the same drill costs and pays one step more.
            int changeNum = 0;
            if (selectPracticeNum == 1)
            {
                //연습량 횟수 추가
                changeNum = pDataMgr.GetShootingNum();
                changeNum++;
                pDataMgr.SetShootingNum(changeNum);
            }
            else if (selectPracticeNum == 2)
            {
                //연습량 횟수 추가
                changeNum = pDataMgr.GetDribbleNum();
                changeNum++;
                pDataMgr.SetDribbleNum(changeNum);
            }
            else if (selectPracticeNum == 3)
            {
                //연습량 횟수 추가
                changeNum = pDataMgr.GetPassNum();
                changeNum++;
                pDataMgr.SetPassNum(changeNum);
            }
            else if (selectPracticeNum == 4)
            {
                //연습량 횟수 추가
                changeNum = pDataMgr.GetSetPieceNum();
                changeNum++;
                pDataMgr.SetSetPieceNum(changeNum);
            }
        }
        else
        {
            soundMgr.NoticeSoundOn();
            // Without enough health nothing is charged or counted, and the notice shows for 1.5
            // seconds.
            StartCoroutine(ShowHealthNotice());
        }
    }

    public void ButtonOpenPractice()
    {
        soundMgr.ContentsButtonSoundOn();
        practicePanel.SetActive(true);
    }

    public void ButtonClosePractice()
    {
        soundMgr.CloseButtonSoundOn();
        practicePanel.SetActive(false);
    }

    /// <summary>
    /// Pays out the practice reward. The money is added only when the reward notice closes, using
    /// the reward of the drill selected last.
    /// </summary>
    public void GetPracticeReward()
    {
        soundMgr.GetRewardSoundOn();
        StartCoroutine(ShowRewardNotice());

        // A tutorial flag of 0, which is also the value when the key is missing, opens tutorial
        // step 1 on the scene object named TutorialManager.
        if (PlayerPrefs.GetInt("PlayerTuto") == 0)
        {
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(1);
        }
    }

    IEnumerator ShowHealthNotice()
    {
        healthNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        healthNoticePanel.SetActive(false);
    }

    IEnumerator ShowRewardNotice()
    {
        rewardPanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        rewardPanel.SetActive(false);

        // Money is an unsigned 64-bit count, so the int reward is widened before it is added.
        ulong pMoney = dataMgr.GetMoney();
        pMoney += (ulong)practiceRewardMoney;
        dataMgr.SetMoney(pMoney);

        // Reports mission 0 once the money is stored, then switches the music back from track 2,
        // set when practice started, to track 1.
        GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(0);

        soundMgr.BgmSoundOn(1);
    }
}
