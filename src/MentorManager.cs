/*
 * Runs a mentor shop that offers three randomly drawn mentors, rerolled when a 30-minute countdown
 * runs out or when the player pays one golden ball. Offered ids run from 0 to 39: 0–23 and 30–39
 * map to player-mentor levels (30–39 shifted down by 6 to slots 24–33), and 24–29 map to
 * manager-mentor slots 0–5. The offered ids, which offers were bought, and the remaining countdown
 * are kept in PlayerPrefs, so Start rebuilds the same shop state. Buying spends golden balls,
 * raises the stored level and passes it to the equipped-mentor manager, then locks that offer
 * until the next reroll.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MentorManager : MonoBehaviour
{
    public MentorDataManager mentorDataMgr;
    public MentorEquipedManager mentorEquipedMgr;
    public DataManager dataMgr;
    public SoundManager soundMgr;

    public GameObject notGoldNoticePanel;

    public Slider mentorResetSlider;
    public Text resetTimerTxt;

    /// <summary>
    /// Indexed by offer id 0–39, like mentorGetButtons and mentorResetPanels, so each of these
    /// arrays needs an entry for every id the roll can produce.
    /// </summary>
    public Text [] mentorResetLvTxt;
    public Text [] mentorResetGoldTxt;

    /// <summary>
    /// Indexed by player-mentor slot 0–33; SetOwnedPlayerMentor walks exactly 34 entries of this
    /// array and both player icon arrays.
    /// </summary>
    public Text [] playerOwnLvTxt;
    /// <summary>
    /// Indexed by manager-mentor slot 0–5; SetOwnedManagerMentor walks exactly 6 entries here and
    /// in both manager icon arrays.
    /// </summary>
    public Text [] managerOwnLvTxt;

    public Button [] mentorGetButtons;
    public GameObject [] mentorResetPanels;

    /// <summary>
    /// Seconds left before the automatic reroll; counts down from 1800 and is saved on quit.
    /// </summary>
    private float mentorResetTime;
    /// <summary>
    /// Gates the countdown in Update; cleared while AutoReset runs, so the zero check fires once
    /// per expiry.
    /// </summary>
    private bool resetStart;

    /// <summary>
    /// The three currently offered mentor ids, one per slot; -1 marks a slot not yet filled during
    /// a roll.
    /// </summary>
    private int[] checkResetVal = new int[3];
    /// <summary>
    /// Seconds per minute, used to split the remaining time into minutes and seconds.
    /// </summary>
    private float minTime = 60.0f;

    public GameObject [] notOwnedPlayerIcon;
    public GameObject [] ownedPlayerIcon;

    public GameObject [] notOwnedManagerIcon;
    public GameObject [] ownedManagerIcon;

    public Sprite pressedImage;
    public Sprite nonPressedImage;

	// Use this for initialization
	void Start ()
    {
        // The saved countdown and the owned-mentor lists are set up before the saved offers are
        // restored. The countdown only starts once resetStart is set.
        SetMentorResetTime();
        SetOwnedPlayerMentor();
        SetOwnedManagerMentor();
        ShowSavedMentorList();
        resetStart = true;
    }

    private void ShowSavedMentorList()
    {
        // The language index chooses the font and label for bought offers; a value other than 1, 2
        // or 3 leaves the label as the price text written by GetMentorData.
        int lanIndex = PlayerPrefs.GetInt("GameLanguage");
        for(int i = 0; i < 3; i++)
        {
            // Slots with no saved key stay hidden, so a first launch shows no offers until the
            // first reroll.
            if(PlayerPrefs.HasKey("ResetMentorIndex_" + i))
            {
                checkResetVal[i] = PlayerPrefs.GetInt("ResetMentorIndex_" + i);
                mentorResetPanels[checkResetVal[i]].SetActive(true);
                // GetMentorData re-enables the button, so the bought check below has to run after
                // it to disable it again.
                GetMentorData(checkResetVal[i]);

                // A stored 1 means this offer was already bought before the last reroll, so it is
                // shown as finished instead of buyable.
                if(PlayerPrefs.GetInt("BlockedResetMentorIndex_" + checkResetVal[i]) == 1)
                {
                    mentorGetButtons[checkResetVal[i]].interactable = false;
                    mentorGetButtons[checkResetVal[i]].GetComponent<Image>().sprite = pressedImage;
                    mentorGetButtons[checkResetVal[i]].GetComponent<Image>().color = Color.grey;

                    if (lanIndex == 1)
                    {
                        mentorResetGoldTxt[checkResetVal[i]].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                        mentorResetGoldTxt[checkResetVal[i]].text = "End";
                    }
                    else if(lanIndex == 2)
                    {
                        mentorResetGoldTxt[checkResetVal[i]].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                        mentorResetGoldTxt[checkResetVal[i]].text = "완료";
                    }
                    else if(lanIndex == 3)
                    {
                        mentorResetGoldTxt[checkResetVal[i]].font = Resources.Load<Font>("Fonts/bokutachi");
                        mentorResetGoldTxt[checkResetVal[i]].text = "完了";
                    }
                }
                else
                {
                    mentorGetButtons[checkResetVal[i]].GetComponent<Image>().sprite = nonPressedImage;
                    mentorGetButtons[checkResetVal[i]].GetComponent<Image>().color = Color.cyan;
                }
            }
        }
    }

    // Update is called once per frame
    void Update ()
    {
        if(resetStart)
        {
            mentorResetTime -= Time.deltaTime;
            // Splits the remaining seconds into whole minutes and leftover seconds; for example,
            // 125.7 s shows as "2 : 5".
            resetTimerTxt.text = ((int)(mentorResetTime / minTime)).ToString() + " : " + ((int)(mentorResetTime % minTime)).ToString();
            mentorResetSlider.value = mentorResetTime;
            // On expiry the countdown is stopped before AutoReset so it cannot run again.
            // AutoReset then restarts it at 1800 s.
            if (mentorResetTime <= 0.0f)
            {
                resetStart = false;
                AutoReset();
            }
        }
	}

    private void AutoReset()
    {
        soundMgr.MentorResetSoundOn();
        // Each automatic cycle is 30 minutes; the slider maximum is reset too so the bar starts
        // full.
        mentorResetTime = 1800.0f;
        mentorResetSlider.maxValue = mentorResetTime;
        mentorResetSlider.value = mentorResetTime;
        ResetMentor();
        resetStart = true;
    }

    private void ResetMentor()
    {
        // Every offer panel is hidden first, so only the three newly drawn ids are visible
        // afterward.
        for(int i = 0; i < mentorResetPanels.Length; i++)
        {
            mentorResetPanels[i].SetActive(false);
        }
        ShowRandomMentor();

        // Once the tutorial has reached step 6, the first reroll opens tutorial step 7.
        if(PlayerPrefs.GetInt("PlayerTuto") == 6)
        {
            GameObject.Find("TutorialManager").GetComponent<TutorialManager>().OpenTuto(7);
        }
        
    }

    private void ShowRandomMentor()
    {
        // Clearing to -1 marks every slot as unfilled before the three new draws.
        for(int i = 0; i < checkResetVal.Length; i++)
        {
            checkResetVal[i] = -1;
        }
        for(int i = 0; i < 3; i++)
        {
            // A float in 0–100 picks the tier by cumulative threshold. For example, 2.4 fails the
            // 0.1 and 0.5 checks and falls into the 3.0 tier. Unity's integer Random.Range
            // excludes its upper bound, so Random.Range(0, 7) then picks one of seven ids. The
            // tier odds are 0.1%, 0.4%, 2.5%, 7%, 5%, 5% and 80%.
            float rate = Random.Range(0.0f, 100.0f);
            int rNum = -1;
            if (rate <= 0.1f) //super Rare 8개
            {
                int rIndex = Random.Range(0, 8);
                if (rIndex == 0)
                    rNum = 0;
                else if (rIndex == 1)
                    rNum = 1;
                else if (rIndex == 2)
                    rNum = 24;
                else if (rIndex == 3)
                    rNum = 25;
                else if (rIndex == 4)
                    rNum = 26;
                else if (rIndex == 5)
                    rNum = 35;
                else if (rIndex == 6)
                    rNum = 36;
                else if (rIndex == 7)
                    rNum = 37;
            }
            else if (rate <= 0.5f) //Ultra 9개
            {
                int rIndex = Random.Range(0, 9);
                if (rIndex == 0)
                    rNum = 2;
                else if (rIndex == 1)
                    rNum = 3;
                else if (rIndex == 2)
                    rNum = 4;
                else if (rIndex == 3)
                    rNum = 30;
                else if (rIndex == 4)
                    rNum = 31;
                else if (rIndex == 5)
                    rNum = 32;
                else if (rIndex == 6)
                    rNum = 27;
                else if (rIndex == 7)
                    rNum = 38;
                else if (rIndex == 8)
                    rNum = 39;
            }
            else if (rate <= 3.0f) //Legend 7개
            {
                int rIndex = Random.Range(0, 7);
                if (rIndex == 0)
                    rNum = 5;
                else if (rIndex == 1)
                    rNum = 6;
                else if (rIndex == 2)
                    rNum = 7;
                else if (rIndex == 3)
                    rNum = 8;
                else if (rIndex == 4)
                    rNum = 33;
                else if(rIndex == 5)
                    rNum = 28;
                else if(rIndex == 6)
                    rNum = 29;
            }
            else if (rate <= 10.0f) //epic 6개
            {
                int rIndex = Random.Range(0, 6);
                if (rIndex == 0)
                    rNum = 9;
                else if (rIndex == 1)
                    rNum = 10;
                else if (rIndex == 2)
                    rNum = 11;
                else if (rIndex == 3)
                    rNum = 12;
                else if (rIndex == 4)
                    rNum = 13;
                else if (rIndex == 5)
                    rNum = 34;
            }
            else if (rate <= 15.0f) //Rare 3개
            {
                int rIndex = Random.Range(0, 3);
                if (rIndex == 0)
                    rNum = 14;
                else if (rIndex == 1)
                    rNum = 15;
                else if (rIndex == 2)
                    rNum = 16;
            }
            else if (rate <= 20.0f) // 채광사 Hybrid 3개
            {
                int rIndex = Random.Range(0, 3);
                if (rIndex == 0)
                    rNum = 18;
                else if (rIndex == 1)
                    rNum = 17;
                else if (rIndex == 2)
                    rNum = 19;
            }
            else // 일반채굴 4개
            {
                int rIndex = Random.Range(0, 4);
                if (rIndex == 0)
                    rNum = 20;
                else if (rIndex == 1)
                    rNum = 21;
                else if (rIndex == 2)
                    rNum = 22;
                else if (rIndex == 3)
                    rNum = 23;
            }

            // Each slot is drawn on its own, so two slots can get the same id;
            // CheckOverlapResetNum handles that.
            checkResetVal[i] = rNum;
        }

        // The drawn ids are only shown and saved inside CheckOverlapResetNum, so this call is what
        // makes a roll visible.
        CheckOverlapResetNum();
    }

    private void CheckOverlapResetNum()
    {
        for(int i = 0; i < 3; i++)
        {
            // Compares each slot with every earlier slot; any matching pair triggers a full redraw
            // of all three slots.
            for(int j = 0; j < i; j++)
            {
                if(checkResetVal[i] == checkResetVal[j])
                {
                    ShowRandomMentor();
                }
            }
        }

        for(int i = 0; i < 3; i++)
        {
            // Shows each offer's panel and sets its price. It also saves the offer to its slot key
            // and clears its bought flag, so a restored shop treats the new offer as buyable.
            mentorResetPanels[checkResetVal[i]].SetActive(true);
            GetMentorData(checkResetVal[i]);
            PlayerPrefs.SetInt("ResetMentorIndex_" + i, checkResetVal[i]);
            PlayerPrefs.SetInt("BlockedResetMentorIndex_" + checkResetVal[i], 0);
        }
    }

    /// <summary>
    /// Works out the level and price of offer id num. It writes them to that offer's texts and
    /// binds the buy button to those values. The price is a tier base plus a per-level step. For
    /// example, id 3 at level 2 costs 35 + 2 × 7 = 49.
    /// </summary>
    private void GetMentorData(int num)
    {
        int mGold = 0;
        int mLevel = 0;

        // Ids 0–23 are read straight from player-mentor levels. Their tier follows id order, from
        // 0–1 (highest) down to 20–23 (lowest).
        if(num <= 23)//채굴사, 광물사
        {
            mLevel = mentorDataMgr.GetMentorPlayerLevel(num);
            if (num <= 1) //super Rare 2개
            {
                mGold = 50 + (mLevel * 10);                
            }
            else if (num <= 4) //Ultra 3개
            {
                mGold = 35 + (mLevel * 7);
            }
            else if (num <= 8) //Legend 4개
            {
                mGold = 25 + (mLevel * 5);
            }
            else if (num <= 13) //epic 5개
            {
                mGold = 15 + (mLevel * 3);
            }
            else if (num <= 16) //Rare 3개
            {
                mGold = 7 + (mLevel * 2);
            }
            else if (num <= 19) // 채광사 Hybrid 3개
            {
                mGold = 5 + (mLevel * 2);
            }
            else // 일반채굴 4개
            {
                mGold = 1 + mLevel;
            }
        }
        else if(num <= 29)//매니저
        {
            // Ids 24–29 become manager slots 0–5. For example, id 26 reads manager slot 2 and is
            // priced at 50 + 10 per level.
            int tNum = num - 24;
            mLevel = mentorDataMgr.GetMentorManagerLevel(tNum);

            if(tNum <= 2)
            {
                mGold = 50 + (mLevel * 10);
            }
            else if(tNum  == 3)
            {
                mGold = 35 + (mLevel * 7);
            }
            else if(tNum <= 5)
            {
                mGold = 25 + (mLevel * 5);
            }
        }
        else if(num <= 34)
        {
            // Ids 30–34 use player slots 24–28. For example, id 33 maps to slot 27 and costs 25 +
            // 5 per level.
            int tNum = num - 6;
            mLevel = mentorDataMgr.GetMentorPlayerLevel(tNum);

            if (tNum <= 26)
            {
                mGold = 35 + (mLevel * 7);
            }
            else if (tNum  == 27)
            {
                mGold = 25 + (mLevel * 5);
            }
            else if(tNum == 28)
            {
                mGold = 15 + (mLevel * 3);
            }
        }
        else if(num <= 39)
        {
            // Ids 35–39 use player slots 29–33. For example, id 36 maps to slot 30 and is priced
            // at 50 + 10 per level.
            int tNum = num - 6;
            mLevel = mentorDataMgr.GetMentorPlayerLevel(tNum);

            if(tNum <= 31)
            {
                mGold = 50 + (mLevel * 10);
            }
            else if(tNum <= 33)
            {
                mGold = 35 + (mLevel * 7);
            }
        }

        mentorResetLvTxt[num].text = "Lv." + mLevel.ToString();
        mentorResetGoldTxt[num].text = mGold.ToString();
        mentorResetGoldTxt[num].fontSize = 40;
        // Removing old listeners first means a button refreshed again after a purchase or reroll
        // still triggers exactly one buy with the current price and level.
        mentorGetButtons[num].onClick.RemoveAllListeners();
        // The lambda captures the price and level computed here, so the buy uses the values shown
        // when the offer was drawn or last refreshed.
        mentorGetButtons[num].onClick.AddListener(() => { BuyMentor(num, mGold, mLevel); });

        // Every refresh re-enables a disabled button with the unpressed look; any caller that
        // needs it locked must disable it after this call.
        if (!mentorGetButtons[num].interactable)
        {
            mentorGetButtons[num].interactable = true;
            mentorGetButtons[num].GetComponent<Image>().sprite = nonPressedImage;
            mentorGetButtons[num].GetComponent<Image>().color = Color.cyan;
        }
    }

    /// <summary>
    /// Spends mGold golden balls and raises the mentor one level. The new level is written to the
    /// same player or manager slot that GetMentorData read. Without enough balls, it only plays a
    /// notice sound and briefly shows the warning panel.
    /// </summary>
    private void BuyMentor(int num, int mGold, int mLevel)
    {
        int gold = dataMgr.GetGoldenBall();
        if(gold >= mGold)
        {
            soundMgr.GetRewardSoundOn();
            gold -= mGold;
            dataMgr.SetGoldenBall(gold);
            mLevel++;
            // Each branch saves the new level, redraws the matching owned list, and tells the
            // equipped-mentor manager so an equipped copy is updated too.
            if (num <= 23)
            {
                mentorDataMgr.SetMentorPlayerLevel(num, mLevel);
                SetOwnedPlayerMentor();
                mentorEquipedMgr.EquipedMentorPlayerLevelUp(num, mLevel);
            }
            else if(num <= 29)
            {
                int tNum = num - 24;
                mentorDataMgr.SetMentorManagerLevel(tNum, mLevel);
                SetOwnedManagerMentor();
                mentorEquipedMgr.EquipedMentorManagerLevelUp(tNum, mLevel);
            }
            else if(num <= 39)
            {
                int tNum = num - 6;
                mentorDataMgr.SetMentorPlayerLevel(tNum, mLevel);
                SetOwnedPlayerMentor();
                mentorEquipedMgr.EquipedMentorPlayerLevelUp(tNum, mLevel);
            }


            // The refresh updates the level text and binds the next price, but re-enables the
            // button; the three lines after it lock the button again.
            GetMentorData(num);
            mentorGetButtons[num].interactable = false;
            mentorGetButtons[num].GetComponent<Image>().sprite = pressedImage;
            mentorGetButtons[num].GetComponent<Image>().color = Color.grey;

            // The language label replaces the new price on the locked button; the English text is
            // longer, so it gets a smaller font size.
            int index = PlayerPrefs.GetInt("GameLanguage");
            if (index == 1)
            {
                mentorResetGoldTxt[num].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                mentorResetGoldTxt[num].text = "Recruited";
                mentorResetGoldTxt[num].fontSize = 25;
            }
            else if (index == 2)
            {
                mentorResetGoldTxt[num].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                mentorResetGoldTxt[num].text = "완료";
                mentorResetGoldTxt[num].fontSize = 40;
            }
            else if (index == 3)
            {
                mentorResetGoldTxt[num].font = Resources.Load<Font>("Fonts/bokutachi");
                mentorResetGoldTxt[num].text = "完了";
                mentorResetGoldTxt[num].fontSize = 40;
            }

            // The bought flag is keyed by offer id, so ShowSavedMentorList can show this offer as
            // locked after a restart until the next roll clears it.
            PlayerPrefs.SetInt("BlockedResetMentorIndex_" + num, 1);
            // Each successful purchase reports mission 8.
            GameObject.Find("MissionManager").GetComponent<MissionManager>().CheckMission(8);
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotGold());
        }
    }

    private void SetMentorResetTime()
    {
        // A saved countdown resumes from its stored value on the next launch; without one, a full
        // 30 minutes is used.
        if (PlayerPrefs.HasKey("PlayerResetTime"))
        {
            mentorResetTime = PlayerPrefs.GetFloat("PlayerResetTime");
        }
        else
        {
            mentorResetTime = 1800.0f;
        }
        mentorResetSlider.maxValue = 1800.0f;
        mentorResetSlider.value = mentorResetTime;
    }

    /// <summary>
    /// Rebuilds all 34 player-mentor entries from stored levels. Level 0 shows the not-owned icon
    /// and a "none" label in the chosen language; any other level shows the owned icon and its
    /// level in cyan.
    /// </summary>
    private void SetOwnedPlayerMentor()
    {
        int level = 0;
        // Hiding both icon sets first ensures each entry ends with exactly one of them visible.
        for (int i = 0; i < 34; i++)
        {
            ownedPlayerIcon[i].SetActive(false);
            notOwnedPlayerIcon[i].SetActive(false);
        }
        for(int i = 0; i < 34; i++)
        {
            level = mentorDataMgr.GetMentorPlayerLevel(i);
            if(level == 0)
            {
                int lanIndex = PlayerPrefs.GetInt("GameLanguage");
                if (lanIndex == 1)
                {
                    playerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                    playerOwnLvTxt[i].text = "None";
                }
                else if (lanIndex == 2)
                {
                    playerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                    playerOwnLvTxt[i].text = "없음";
                }
                else if (lanIndex == 3)
                {
                    playerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/bokutachi");
                    playerOwnLvTxt[i].text = "なし";
                }
                
                notOwnedPlayerIcon[i].SetActive(true);
            }
            else
            {
                playerOwnLvTxt[i].text = "Lv." + level.ToString();
                playerOwnLvTxt[i].color = Color.cyan;
                ownedPlayerIcon[i].SetActive(true);
            }
        }        
    }

    /// <summary>
    /// Same rebuild as the player list, but for the 6 manager-mentor slots and their own icon and
    /// text arrays.
    /// </summary>
    private void SetOwnedManagerMentor()
    {
        int level = 0;
        for (int i = 0; i < 6; i++)
        {
            notOwnedManagerIcon[i].SetActive(false);
            ownedManagerIcon[i].SetActive(false);
        }

        for (int i = 0; i < 6; i++)
        {
            level = mentorDataMgr.GetMentorManagerLevel(i);
            if (level == 0)
            {
                int lanIndex = PlayerPrefs.GetInt("GameLanguage");
                if (lanIndex == 1)
                {
                    managerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                    managerOwnLvTxt[i].text = "None";
                }
                else if (lanIndex == 2)
                {
                    managerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
                    managerOwnLvTxt[i].text = "없음";
                }
                else if(lanIndex == 3)
                {
                    managerOwnLvTxt[i].font = Resources.Load<Font>("Fonts/bokutachi");
                    managerOwnLvTxt[i].text = "なし";
                }
                
                notOwnedManagerIcon[i].SetActive(true);
            }
            else
            {
                managerOwnLvTxt[i].text = "Lv." + level.ToString();
                managerOwnLvTxt[i].color = Color.cyan;
                ownedManagerIcon[i].SetActive(true);
            }
        }
    }

    /// <summary>
    /// Paid reroll: it costs one golden ball and redraws the offers without touching the countdown.
    /// </summary>
    public void ButtonGoldenBallReset()
    {
        int gold = dataMgr.GetGoldenBall();
        if(gold >= 1)
        {
            soundMgr.MentorResetSoundOn();
            gold--;
            dataMgr.SetGoldenBall(gold);
            ResetMentor();
        }
        else
        {
            soundMgr.NoticeSoundOn();
            StartCoroutine(ShowNotGold());
        }
    }

    /// <summary>
    /// Shows the not-enough-balls panel for 1.5 seconds of scaled game time, then hides it.
    /// </summary>
    IEnumerator ShowNotGold()
    {
        notGoldNoticePanel.SetActive(true);
        yield return new WaitForSeconds(1.5f);
        notGoldNoticePanel.SetActive(false);
    }

    private void OnApplicationQuit()
    {
        // Saves the remaining countdown so SetMentorResetTime can resume it at the next Start;
        // PlayerPrefs.Save writes it to disk immediately.
        PlayerPrefs.SetFloat("PlayerResetTime", mentorResetTime);
        PlayerPrefs.Save();
    }
}
