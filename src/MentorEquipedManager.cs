/*
 * Runs the screen where up to three mentor players and one coach are equipped, and turns their
 * levels into stat bonuses and running totals. Equip state and levels live in mentorDataMgr. Each
 * refresh reads the equipped lists back from it, shows one button and one character per equipped
 * mentor, and starts idle animations by name through InvokeRepeating. The SetMentor…Data methods
 * rebuild per-mentor bonuses in playerDataArr and managerDataArr, and this must happen before any
 * total adds or subtracts them. Info panels show localized names, descriptions, and current and
 * next-level values, and public getters expose the lists and totals.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class MentorEquipedManager : MonoBehaviour
{
    /// <summary>
    /// Language codes read from the "GameLanguage" PlayerPrefs key. PlayerPrefs.GetInt returns 0
    /// when the key is absent, and 0 matches none of these three codes.
    /// </summary>
    const int LANG_EN = 1;
    const int LANG_KR = 2;
    const int LANG_JP = 3;

    /// <summary>
    /// Mentor player and coach indices. These are nested so that MentorManager here names the coach
    /// enum rather than the recruitment class.
    /// </summary>
    enum MentorPlayer
    {
        /// <summary>
        /// Mentor_0 to Mentor_33 give Num the value 34. That equals the length of playerDataArr and
        /// the bound of the loop that hides every mentor button and character, so
        /// equipedPlayerButtons and playerCharacter need at least 34 entries each.
        /// </summary>
        Mentor_0, Mentor_1, Mentor_2, Mentor_3, Mentor_4, Mentor_5, Mentor_6, Mentor_7,
        Mentor_8, Mentor_9, Mentor_10, Mentor_11, Mentor_12, Mentor_13, Mentor_14, Mentor_15,
        Mentor_16, Mentor_17, Mentor_18, Mentor_19, Mentor_20, Mentor_21, Mentor_22, Mentor_23,
        Mentor_24, Mentor_25, Mentor_26, Mentor_27, Mentor_28, Mentor_29, Mentor_30, Mentor_31,
        Mentor_32, Mentor_33, Num
    }
    enum MentorManager
    {
        /// <summary>
        /// Num is 6. It matches managerDataArr and the number of coach buttons and characters
        /// cleared on each coach refresh.
        /// </summary>
        Mentor_0, Mentor_1, Mentor_2, Mentor_3, Mentor_4, Mentor_5, Num
    }

    /// <summary>
    /// Source of the saved equip lists and levels. Every list and level this class shows is read
    /// back from it, so writes go here before a refresh reads them.
    /// </summary>
    public MentorDataManager mentorDataMgr;
    public DataManager dataMgr;
    public SoundManager soundMgr;

    /// <summary>
    /// Both button arrays are indexed by mentor index, not by slot. A refresh moves the equipped
    /// mentor's own button to the place of its slot.
    /// </summary>
    public Button[] equipedManagerButtons, equipedPlayerButtons;
    public Button equipedPlayerYesButton, equipedManagerYesButton;
    public Button equipedPlayerUnequipedButton, equipedManagerUnequipedButton;

    public Text playerInfoNameTxt, playerInfoLevelTxt, playerInfoDetailTxt;
    public Text managerInfoNameTxt, managerInfoLevelTxt, managerInfoDetailTxt;

    /// <summary>
    /// Art for the single coach slot. The "non" image shows while no coach is equipped and the "on"
    /// image once one is.
    /// </summary>
    public GameObject nonManagerSlotImg, onManagerSlotImg;

    /// <summary>
    /// Art for the three player slots, indexed by slot position 0 to 2 rather than by mentor index.
    /// </summary>
    public GameObject[] nonPlayerSlotImg, onPlayerSlotImg;


    public GameObject playerInfoPanel;
    /// <summary>
    /// SetMentorPlayerInfo resizes and moves these three rectangles to fit between one and four
    /// stat rows.
    /// </summary>
    public RectTransform playerInfoSizePanel, playerCurEffectPanel, playerNextEffectPanel;
    public GameObject managerInfoPanel;

    public GameObject playerEquipedPanel, playerUnEquipedPanel;
    public GameObject managerEquipedPanel, managerUnEquipedPanel;

    /// <summary>
    /// Indexed by mentor index like the button arrays. Equipping activates that mentor's character
    /// and moves it to the world position of its slot.
    /// </summary>
    public GameObject[] managerCharacter;
    public GameObject[] playerCharacter;
    /// <summary>
    /// Indexed by slot, so entry i belongs to whichever mentor sits in slot i, and ShowMentorAnim_i
    /// drives it. A slot holding a mentor without idle motions keeps the animator stored there
    /// earlier.
    /// </summary>
    Animator[] playerAnim = new Animator[3];
    /// <summary>
    /// Animator of the coach currently shown. Both coach coroutines read this one field.
    /// </summary>
    Animator managerAnim;

    /// <summary>
    /// Eight labels for the summed player bonuses, one per stat index of
    /// MentorPlayerData.playerData.
    /// </summary>
    public Text[] equipedPlayerDataTxt;
    public Text[] equipedManagerDataTxt;

    /// <summary>
    /// Stat rows of the player info panel. SetMentorPlayerInfo hides the first four and shows again
    /// only as many as the selected mentor has stats.
    /// </summary>
    public GameObject[] playerInfoDataPanel;
    public GameObject[] playerInfoNextDataPanel;
    public GameObject[] managerInfoDataPanel;
    public GameObject[] managerInfoNextDataPanel;

    public Text[] playerInfoDataTitleTxt;
    public Text[] playerInfoDataTxt;
    public Text[] playerInfoNextDataTxt;
    public Text[] managerInfoDataTitleTxt;
    public Text[] managerInfoDataTxt;
    public Text[] managerInfoNextDataTxt;

    /// <summary>
    /// Per-mentor bonus cache filled by SetMentorPlayerData. An entry holds whatever the last
    /// rebuild for that index wrote, and equip and unequip add or subtract exactly that content.
    /// </summary>
    MentorPlayerData[] playerDataArr = new MentorPlayerData[34];
    MentorManagerData[] managerDataArr = new MentorManagerData[6];

    /// <summary>
    /// Replaced with the list mentorDataMgr returns on every refresh. The position of an entry in
    /// this list is its slot number.
    /// </summary>
    List<int> equipedPlayerList = new List<int>();
    List<int> equipedManagerList = new List<int>();
    /// <summary>
    /// Running sums of the bonuses of all equipped players, one per stat. Start builds them from
    /// zero, and later equips and unequips adjust them by one mentor's bonus instead of summing
    /// everything again.
    /// </summary>
    int[] equipedPlayerData = new int[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
    /// <summary>
    /// Coach totals in the order of MentorManagerData.managerData. GetEquipedManagerForPay returns
    /// index 2.
    /// </summary>
    int[] equipedManagerData = new int[4] { 0, 0, 0, 0 };

    /// <summary>
    /// Applies the language fonts, then builds both slot views with num 1. That is the only call
    /// path that sums the totals from the equipped lists.
    /// </summary>
    void Start()
    {
        int num = PlayerPrefs.GetInt("GameLanguage");
        // Language 0 (no saved setting), English and Korean all take this branch, so they share
        // one font and a detail size of 22. Values above 3 keep the fonts set in the scene.
        if (num <= LANG_KR)
        {
            playerInfoNameTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            playerInfoDetailTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            managerInfoNameTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            managerInfoDetailTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            playerInfoDetailTxt.fontSize = 22;
            managerInfoDetailTxt.fontSize = 22;

            // Title labels get only the font here. SetMentorPlayerInfo and SetMentorManagerInfo
            // set their sizes per language each time a panel is filled.
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
                playerInfoDataTitleTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
                managerInfoDataTitleTxt[i].font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
        }
        else if (num == LANG_JP)
        {
            // Japanese uses its own font and a detail size of 18 instead of 22. The per-panel
            // title sizes are set later as for the other languages.
            playerInfoNameTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            playerInfoDetailTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            managerInfoNameTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            managerInfoDetailTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            playerInfoDetailTxt.fontSize = 18;
            managerInfoDetailTxt.fontSize = 18;

            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
                playerInfoDataTitleTxt[i].font = Resources.Load<Font>("Fonts/bokutachi");
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
                managerInfoDataTitleTxt[i].font = Resources.Load<Font>("Fonts/bokutachi");
        }

        // Both calls pass 1, so each equipped mentor's bonus is added once to the zero-filled
        // totals. Passing 2 here would leave the totals at zero while mentors are shown as
        // equipped.
        SettingEquipedMentorPlayer(1);
        SetEquipedMentorManager(1);
    }

    /// <summary>
    /// Rebuilds the player slots from mentorDataMgr's list. It hides every mentor button and
    /// character, resets the three slot images and idle timers, then shows each equipped mentor in
    /// list order. num 1 also adds each mentor's bonus into equipedPlayerData; num 2 is used after
    /// an equip or unequip has already adjusted the totals, so nothing is counted twice.
    /// </summary>
    void SettingEquipedMentorPlayer(int num)
    {
        equipedPlayerList = mentorDataMgr.GetEquipedMentorList();

        // 선수 슬롯 클리어, 캐릭터 비우기
        for (int i = 0; i < (int)MentorPlayer.Num; i++)
        {
            // Hiding all 34 first lets a mentor that has just been removed disappear without
            // knowing which one left.
            equipedPlayerButtons[i].gameObject.SetActive(false);
            playerCharacter[i].SetActive(false);
        }
        for (int i = 0; i < 3; i++)
        {
            onPlayerSlotImg[i].SetActive(false);
            nonPlayerSlotImg[i].SetActive(true);
            // Each equipped slot starts its idle animation again below.
            CancelInvoke("ShowMentorAnim_" + i.ToString());
        }

        // With nothing equipped, the eight total labels read "--" instead of "+0". The totals
        // array itself is not touched.
        if (equipedPlayerList.Count == 0)
        {
            for (int i = 0; i < 8; i++)
            {
                equipedPlayerDataTxt[i].text = "--";
            }
        }
        else
        {
            for (int i = 0; i < equipedPlayerList.Count; i++)
            {
                // Declared inside the loop, so each listener below captures its own index instead
                // of the loop variable's last value.
                int equipedIndex = equipedPlayerList[i];

                // Only equipped mentors get a visible button, and that button is the only route
                // into ShowMentorPlayerInfo.
                equipedPlayerButtons[equipedIndex].gameObject.SetActive(true);
                // These buttons are reused on every refresh. Clearing first stops listeners from
                // piling up, so one click opens the panel once.
                equipedPlayerButtons[equipedIndex].onClick.RemoveAllListeners();
                equipedPlayerButtons[equipedIndex].onClick.AddListener(() =>
                {
                    ShowMentorPlayerInfo(equipedIndex);
                });
                playerCharacter[equipedIndex].SetActive(true);

                // i is the slot number, so slot art and positions follow list order, while the
                // button and character are picked by mentor index.
                nonPlayerSlotImg[i].SetActive(false);
                onPlayerSlotImg[i].SetActive(true);
                // Each slot sets both the world position of the character and the local position
                // of its button, which keeps the two aligned. Example: the second mentor in the
                // list stands at x 0.385 and its button sits at x 2.3.
                if (i == 0)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(-0.74f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(-134f, 0f);
                }
                else if (i == 1)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(0.385f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(2.3f, 0f);
                }
                else if (i == 2)
                {
                    playerCharacter[equipedIndex].transform.position = new Vector2(1.62f, 2.5f);
                    equipedPlayerButtons[equipedIndex].GetComponent<RectTransform>().localPosition = new Vector2(138.5f, 0f);
                }

                // Mentors 0 to 19 and 24 to 33 get idle motions. Mentors 20 to 23 appear in their
                // slot with no animation timer.
                if (equipedIndex <= (int)MentorPlayer.Mentor_19 || (equipedIndex >= (int)MentorPlayer.Mentor_24 && equipedIndex <= (int)MentorPlayer.Mentor_33))
                {
                    // The animator is stored for the slot before the timer starts, because the
                    // timer has no initial delay and its handler reads playerAnim[i].
                    playerAnim[i] = playerCharacter[equipedIndex].GetComponent<Animator>();
                    // The method is looked up by name, so ShowMentorAnim_0/1/2 must keep these
                    // exact names. The repeat interval is picked here, between 10 and 20 seconds.
                    InvokeRepeating("ShowMentorAnim_" + i.ToString(), 0, Random.Range(10f, 20f));
                }

                // Rebuilds the cache entry from the saved level, so the totals below and any later
                // unequip work from the bonus of the current level.
                SetMentorPlayerData(equipedIndex, mentorDataMgr.GetMentorPlayerLevel(equipedIndex));

                // Example with num 1 and only mentor 0 at level 2: stats 0 to 3 each gain 20. All
                // eight labels are rewritten on every pass, so after the loop they show the final
                // sums.
                if (num == 1)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        equipedPlayerData[j] += playerDataArr[equipedIndex].playerData[j];
                        equipedPlayerDataTxt[j].text = "+" + equipedPlayerData[j].ToString();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Refreshes the coach slot in the same way as the player slots. It clears all six coach
    /// buttons and characters, then shows only the first entry of mentorDataMgr's coach list. num
    /// has the same meaning as for players, and SetRoundPay runs at the end of every call.
    /// </summary>
    void SetEquipedMentorManager(int num)
    {
        equipedManagerList = mentorDataMgr.GetEquipedManagerList();

        // 감독 슬롯 클리어, 캐릭터 비우기
        for (int i = 0; i < (int)MentorManager.Num; i++)
        {
            equipedManagerButtons[i].gameObject.SetActive(false);
            managerCharacter[i].SetActive(false);
        }
        onManagerSlotImg.SetActive(false);
        nonManagerSlotImg.SetActive(true);
        // Coach timers are named by motion set, not by slot, so both are cancelled whichever coach
        // was shown before.
        CancelInvoke("ShowMentorManagerAnim_1");
        CancelInvoke("ShowMentorManagerAnim_2");

        // The four coach labels get "--" when no coach is equipped. The totals keep their values.
        if (equipedManagerList.Count == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                equipedManagerDataTxt[i].text = "--";
            }
        }

        if (equipedManagerList.Count > 0)
        {
            // Only index 0 is read. Any further entries in the list are neither shown nor summed
            // here.
            int equipedIndex = equipedManagerList[0];

            equipedManagerButtons[equipedIndex].gameObject.SetActive(true);
            managerCharacter[equipedIndex].SetActive(true);
            nonManagerSlotImg.SetActive(false);
            onManagerSlotImg.SetActive(true);
            // A single fixed position, unlike the three player slots.
            managerCharacter[equipedIndex].transform.position = new Vector2(-2f, 2.4f);
            // Stored before the timer starts, since both coach coroutines read this field.
            managerAnim = managerCharacter[equipedIndex].GetComponent<Animator>();
            // Coaches 0 and 1 use the timer whose coroutine picks one of two motions. Coaches 2 to
            // 5 use the one that plays only MOTION_1.
            if (equipedIndex <= (int)MentorManager.Mentor_1)
                InvokeRepeating("ShowMentorManagerAnim_1", 0, Random.Range(10f, 20f));
            else
                InvokeRepeating("ShowMentorManagerAnim_2", 0, Random.Range(10f, 20f));

            // The button is reused across refreshes; clearing keeps one listener bound to the
            // index of this call.
            equipedManagerButtons[equipedIndex].onClick.RemoveAllListeners();
            equipedManagerButtons[equipedIndex].onClick.AddListener(() =>
            {
                ShowMentorManagerInfo(equipedIndex);
            });
            // As for players, the cache entry is rebuilt from the saved level before the totals or
            // a later unequip read it.
            SetMentorManagerData(equipedIndex, mentorDataMgr.GetMentorManagerLevel(equipedIndex));

            if (num == 1)
            {
                for (int i = 0; i < 4; i++)
                {
                    equipedManagerData[i] += managerDataArr[equipedIndex].managerData[i];
                    // Slot 0 shows as a plain number and slots 1 to 3 with a % sign. Example:
                    // coach 0 at level 3 adds 6 and 20, shown as "+6" and "+20%".
                    if (i == 0)
                        equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString();
                    else
                        equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString() + "%";
                }
            }
        }

        // Runs last, after equipedManagerData has been brought up to date on every path, including
        // the one with no coach equipped.
        dataMgr.SetRoundPay();
    }

    /// <summary>
    /// Opens the player info panel for mentor mIndex and chooses which action panel to show. The
    /// tests run in order: an equipped mentor offers unequip, three equipped offers nothing, level
    /// above 0 offers equip, and level 0 offers nothing. A negative level matches no branch and
    /// leaves both action panels as they were.
    /// </summary>
    public void ButtonMentorPlayerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLv = mentorDataMgr.GetMentorPlayerLevel(mIndex);

        // Tested before the slot limit, so an equipped mentor can still be removed when all three
        // slots are full.
        if (CheckEquipedPlayer(mIndex))
        {
            playerEquipedPanel.SetActive(false);
            playerUnEquipedPanel.SetActive(true);
            // Clearing drops the handler bound for the mentor shown last time. The new listener
            // keeps the mIndex of this call.
            equipedPlayerUnequipedButton.onClick.RemoveAllListeners();
            equipedPlayerUnequipedButton.onClick.AddListener(() =>
            {
                UnEquipedMentorPlayer(mIndex);
            });
        }
        else if (CheckEquipedMaxNum())
        {
            // With three mentors equipped, an unequipped mentor shows its info with no action at
            // all.
            playerEquipedPanel.SetActive(false);
            playerUnEquipedPanel.SetActive(false);
        }
        else if (mLv > 0)
        {
            // Equip is offered only at level 1 or higher and only while a slot is free.
            playerUnEquipedPanel.SetActive(false);
            playerEquipedPanel.SetActive(true);
            equipedPlayerYesButton.onClick.RemoveAllListeners();
            equipedPlayerYesButton.onClick.AddListener(() =>
            {
                EquipMentorPlayer(mIndex);
            });
        }
        else if (mLv == 0)
        {
            playerEquipedPanel.SetActive(false);
            playerUnEquipedPanel.SetActive(false);
        }
        // The data comes first because SetMentorPlayerInfo reads playerDataArr[mIndex] for levels
        // above 0.
        SetMentorPlayerData(mIndex, mLv);
        SetMentorPlayerInfo(mIndex, mLv);
        playerInfoPanel.SetActive(true);
    }
    /// <summary>
    /// Opens the coach info panel. The equip action appears only for an unlocked coach while no
    /// coach is equipped, which keeps the team to one coach; unequipping is left to the slot view.
    /// </summary>
    public void ButtonMentorManagerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();
        // Opened from this path, the panel never offers unequip. ShowMentorManagerInfo is the path
        // that turns that panel on.
        managerUnEquipedPanel.SetActive(false);

        int mLv = mentorDataMgr.GetMentorManagerLevel(mIndex);

        // Any coach in the list hides the equip action, whether it is this coach or another.
        if (CheckEquipedManager(mIndex) || equipedManagerList.Count > 0)
            managerEquipedPanel.SetActive(false);
        else if (mLv > 0)
        {
            // Shown only when no coach is equipped and this coach's level is at least 1.
            managerEquipedPanel.SetActive(true);
            equipedManagerYesButton.onClick.RemoveAllListeners();
            equipedManagerYesButton.onClick.AddListener(() =>
            {
                EquipMentorManager(mIndex);
            });
        }
        else if (mLv == 0)
        {
            managerEquipedPanel.SetActive(false);
        }

        // Same order as for players: the cache entry must be built before the info text reads it.
        SetMentorManagerData(mIndex, mLv);
        SetMentorManagerInfo(mIndex, mLv);
        managerInfoPanel.SetActive(true);
    }

    // 장착 선수가 최대 숫자인지 확인
    bool CheckEquipedMaxNum()
    {
        // 3 matches the three slot positions and the three slot images of the player view.
        if (equipedPlayerList.Count >= 3)
            return true;
        else
            return false;
    }
    // 해당 선수가 장착되어 있는지 확인
    bool CheckEquipedPlayer(int mIndex)
    {
        // Scans the list as last read from mentorDataMgr, so the answer reflects the most recent
        // refresh.
        for (int i = 0; i < equipedPlayerList.Count; i++)
        {
            if (equipedPlayerList[i] == mIndex)
                return true;
        }
        return false;
    }
    /// <summary>
    /// Same scan over the coach list from the last coach refresh.
    /// </summary>
    bool CheckEquipedManager(int mIndex)
    {
        for (int i = 0; i < equipedManagerList.Count; i++)
        {
            if (equipedManagerList[i] == mIndex)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Applies a new level to mentor mIndex. An equipped mentor is first unequipped, so the totals
    /// lose the bonus built for its old level. Then the cache is rebuilt for mLevel and the mentor
    /// is equipped again, which adds the new bonus. Example for mentor 0 going from level 2 to 3:
    /// the stat 0 total drops by 20, then rises by 30. Both steps close the info panel and play
    /// their sounds.
    /// </summary>
    public void EquipedMentorPlayerLevelUp(int mIndex, int mLevel)
    {
        int checkNum = 0;
        if (CheckEquipedPlayer(mIndex))
        {
            UnEquipedMentorPlayer(mIndex);
            checkNum = 1;
        }

        // Must run after the unequip and before the equip. In any other order the subtraction
        // would use the new bonus and the old one would stay counted in the totals.
        SetMentorPlayerData(mIndex, mLevel);
        SetMentorPlayerInfo(mIndex, mLevel);

        if (checkNum == 1)
            EquipMentorPlayer(mIndex);
    }

    /// <summary>
    /// Coach version of the same order: remove with the old bonus, rebuild for mLevel, then add
    /// back. Example for coach 0 from level 1 to 2: the training count total goes 2 to 0 to 4, and
    /// training exp goes 10 to 0 to 15.
    /// </summary>
    public void EquipedMentorManagerLevelUp(int mIndex, int mLevel)
    {
        int checkNum = 0;
        if (CheckEquipedManager(mIndex))
        {
            UnEquipedMentorManager(mIndex);
            checkNum = 1;
        }

        SetMentorManagerData(mIndex, mLevel);
        SetMentorManagerInfo(mIndex, mLevel);

        if (checkNum == 1)
            EquipMentorManager(mIndex);
    }

    /// <summary>
    /// Saves the equip through mentorDataMgr, adds this mentor's cached bonus to the totals, closes
    /// the info panel, and refreshes the slots with num 2 so the bonus is not added a second time.
    /// playerDataArr[mIndex] must already be built; both callers run SetMentorPlayerData first.
    /// </summary>
    void EquipMentorPlayer(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();
        // Saved before the refresh below, which reads the equipped list back from mentorDataMgr.
        mentorDataMgr.SetEquipedMentorPlayer(mIndex);

        for (int i = 0; i < 8; i++)
        {
            equipedPlayerData[i] += playerDataArr[mIndex].playerData[i];
            equipedPlayerDataTxt[i].text = "+" + equipedPlayerData[i].ToString();
        }
        // Closed here because the refresh never touches the info panel.
        playerInfoPanel.SetActive(false);

        SettingEquipedMentorPlayer(2);
    }
    /// <summary>
    /// Coach version: this coach's bonus goes into the totals before the coach refresh runs with
    /// num 2.
    /// </summary>
    void EquipMentorManager(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();
        mentorDataMgr.SetEquipedMentorManager(mIndex);

        for (int i = 0; i < 4; i++)
        {
            equipedManagerData[i] += managerDataArr[mIndex].managerData[i];
            // Same slot rule as SetEquipedMentorManager(1): slot 0 is a count, the others are %.
            equipedManagerDataTxt[i].text = "+" + equipedManagerData[i].ToString() + (i == 0 ? "" : "%");
        }
        managerInfoPanel.SetActive(false);

        SetEquipedMentorManager(2);
    }

    /// <summary>
    /// Click handler of an equipped mentor's slot button. It fills the info panel from the saved
    /// level and offers only unequip, since only equipped mentors have a visible slot button.
    /// </summary>
    void ShowMentorPlayerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLv = mentorDataMgr.GetMentorPlayerLevel(mIndex);
        SetMentorPlayerData(mIndex, mLv);
        SetMentorPlayerInfo(mIndex, mLv);

        playerInfoPanel.SetActive(true);

        // Set after the panel opens, so the action panels match an equipped mentor even if the
        // panel was last shown for another one.
        playerEquipedPanel.SetActive(false);
        playerUnEquipedPanel.SetActive(true);
        equipedPlayerUnequipedButton.onClick.RemoveAllListeners();
        equipedPlayerUnequipedButton.onClick.AddListener(() =>
        {
            UnEquipedMentorPlayer(mIndex);
        });
    }
    /// <summary>
    /// Coach slot handler. Unlike ButtonMentorManagerInfo, it turns on the unequip panel.
    /// </summary>
    void ShowMentorManagerInfo(int mIndex)
    {
        soundMgr.ContentsButtonSoundOn();

        int mLv = mentorDataMgr.GetMentorManagerLevel(mIndex);

        managerInfoPanel.SetActive(true);

        SetMentorManagerData(mIndex, mLv);
        SetMentorManagerInfo(mIndex, mLv);

        managerEquipedPanel.SetActive(false);
        managerUnEquipedPanel.SetActive(true);
        equipedManagerUnequipedButton.onClick.RemoveAllListeners();
        equipedManagerUnequipedButton.onClick.AddListener(() =>
        {
            UnEquipedMentorManager(mIndex);
        });
    }

    /// <summary>
    /// Reverses an equip. It saves the removal, subtracts the cached bonus from every stat total,
    /// rebuilds the slots without adding anything, then closes the panels. The subtraction uses
    /// whatever playerDataArr[mIndex] holds, so that entry must match what was added when the
    /// mentor was equipped.
    /// </summary>
    void UnEquipedMentorPlayer(int mIndex)
    {
        soundMgr.NoticeSoundOn();
        // Saved first so that the refresh below reads a list without mIndex.
        mentorDataMgr.SetUnequipedMentorPlayer(mIndex);

        for (int i = 0; i < 8; i++)
        {
            // Example: removing mentor 3 at level 2 subtracts 12 from stats 0 and 1, and 8 from
            // stats 3 and 6.
            equipedPlayerData[i] -= playerDataArr[mIndex].playerData[i];
            equipedPlayerDataTxt[i].text = "+" + equipedPlayerData[i].ToString();
        }

        // num 2, because the loop above already adjusted the totals. The refresh only rebuilds the
        // view and the caches of the mentors that remain.
        SettingEquipedMentorPlayer(2);

        // activeInHierarchy is true only when the panel and all its parents are active.
        if (playerInfoPanel.activeInHierarchy)
            playerInfoPanel.SetActive(false);
        // Hidden in every case, so the unequip action cannot be clicked again for a mentor that is
        // no longer equipped.
        playerUnEquipedPanel.SetActive(false);
    }
    /// <summary>
    /// Coach version of the unequip. When no coach is left, the refresh replaces these labels with
    /// "--".
    /// </summary>
    void UnEquipedMentorManager(int mIndex)
    {
        soundMgr.NoticeSoundOn();
        mentorDataMgr.SetUnequipedMentorManager(mIndex);

        for (int i = 0; i < 4; i++)
        {
            equipedManagerData[i] -= managerDataArr[mIndex].managerData[i];
            equipedManagerDataTxt[i].text = equipedManagerData[i].ToString();
        }

        SetEquipedMentorManager(2);

        if (managerInfoPanel.activeInHierarchy)
            managerInfoPanel.SetActive(false);
        managerUnEquipedPanel.SetActive(false);
    }

    /// <summary>
    /// Builds a new MentorPlayerData for mIndex. Each stat the mentor boosts equals the level times
    /// a per-mentor factor, and every other stat stays 0. Because a new object is made on each
    /// call, values from an earlier call never linger. Level 0 gives all zeros, and an index
    /// outside 0 to 33 throws on the array store before any branch runs.
    /// </summary>
    void SetMentorPlayerData(int mIndex, int mLv)
    {
        playerDataArr[mIndex] = new MentorPlayerData();

        // Stat indices, judged by the titles SetMentorPlayerInfo pairs with them: 0 shooting, 1
        // dribbling, 2 passing, 3 positioning, 4 vision, 5 set piece, 6 endurance, 7 stamina.
        // Mentor 0 raises 0 to 3 by 10 per level, so level 4 gives 40 each.
        if (mIndex == (int)MentorPlayer.Mentor_0)
        {
            playerDataArr[mIndex].playerData[0] = mLv * 10;
            playerDataArr[mIndex].playerData[1] = mLv * 10;
            playerDataArr[mIndex].playerData[2] = mLv * 10;
            playerDataArr[mIndex].playerData[3] = mLv * 10;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_1)
        {
            // Mentor 1: shooting, set piece, endurance and stamina at 10 per level, so level 2
            // gives 20 each.
            playerDataArr[mIndex].playerData[0] = mLv * 10;
            playerDataArr[mIndex].playerData[5] = mLv * 10;
            playerDataArr[mIndex].playerData[6] = mLv * 10;
            playerDataArr[mIndex].playerData[7] = mLv * 10;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_2)
        {
            // Mentor 2 mixes factors: 6 for shooting and stamina, 4 for positioning and endurance.
            // At level 3 that gives 18, 12, 12 and 18.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 6;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_3)
        {
            // Mentor 3: 6 for shooting and dribbling, 4 for positioning and endurance.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_4)
        {
            // Mentor 4 boosts only three stats, so its info panel shows three rows: dribbling 8,
            // passing 4, positioning 8 per level.
            playerDataArr[mIndex].playerData[1] = mLv * 8;
            playerDataArr[mIndex].playerData[2] = mLv * 4;
            playerDataArr[mIndex].playerData[3] = mLv * 8;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_5)
        {
            // Mentor 5: dribbling, positioning, endurance and stamina at 4 per level, so level 5
            // gives 20 each.
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_6)
        {
            // Mentor 6: shooting 6, dribbling 2, positioning and endurance 4 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 6;
            playerDataArr[mIndex].playerData[1] = mLv * 2;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_7)
        {
            // Mentor 7: shooting 4, dribbling 6, positioning 4, vision 2 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 4;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_8)
        {
            // Mentor 8: dribbling 4, passing 6, positioning 2, set piece 4 per level.
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[2] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 2;
            playerDataArr[mIndex].playerData[5] = mLv * 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_9)
        {
            // Mentor 9: dribbling and passing 3, vision 2 per level, so level 4 gives 12, 12 and
            // 8.
            playerDataArr[mIndex].playerData[1] = mLv * 3;
            playerDataArr[mIndex].playerData[2] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_10)
        {
            // Mentor 10: shooting and positioning 3, stamina 2 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[3] = mLv * 3;
            playerDataArr[mIndex].playerData[7] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_11)
        {
            // Mentor 11: shooting and dribbling 3, endurance 2 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[1] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_12)
        {
            // Mentor 12: passing and vision 3, set piece 2 per level.
            playerDataArr[mIndex].playerData[2] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 3;
            playerDataArr[mIndex].playerData[5] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_13)
        {
            // Mentor 13: dribbling 4, passing and vision 2 per level.
            playerDataArr[mIndex].playerData[1] = mLv * 4;
            playerDataArr[mIndex].playerData[2] = mLv * 2;
            playerDataArr[mIndex].playerData[4] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_14)
        {
            // Mentor 14 uses the level itself for two stats: at level 3, passing is 6 and vision
            // and set piece are 3.
            playerDataArr[mIndex].playerData[2] = mLv * 2;
            playerDataArr[mIndex].playerData[4] = mLv;
            playerDataArr[mIndex].playerData[5] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_15)
        {
            // Mentor 15: shooting 2, passing and stamina equal to the level.
            playerDataArr[mIndex].playerData[0] = mLv * 2;
            playerDataArr[mIndex].playerData[2] = mLv;
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_16)
        {
            // Mentor 16: shooting 2, dribbling and endurance equal to the level.
            playerDataArr[mIndex].playerData[0] = mLv * 2;
            playerDataArr[mIndex].playerData[1] = mLv;
            playerDataArr[mIndex].playerData[6] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_17)
        {
            // Mentors 17 to 19 boost two stats by exactly the level. For this one they are
            // endurance and stamina.
            playerDataArr[mIndex].playerData[6] = mLv;
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_18)
        {
            // Mentor 18: shooting and set piece equal to the level.
            playerDataArr[mIndex].playerData[0] = mLv;
            playerDataArr[mIndex].playerData[5] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_19)
        {
            // Mentor 19: dribbling and positioning equal to the level.
            playerDataArr[mIndex].playerData[1] = mLv;
            playerDataArr[mIndex].playerData[3] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_20)
        {
            // Mentors 20 to 23 boost a single stat by exactly the level. These four also get no
            // idle animation in the slot view. This one boosts shooting.
            playerDataArr[mIndex].playerData[0] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_21)
        {
            // Mentor 21 boosts only stamina, index 7.
            playerDataArr[mIndex].playerData[7] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_22)
        {
            // Mentor 22 boosts only passing, index 2.
            playerDataArr[mIndex].playerData[2] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_23)
        {
            // Mentor 23 boosts only dribbling, index 1.
            playerDataArr[mIndex].playerData[1] = mLv;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_24)
        {
            // Mentor 24: dribbling and passing 6, vision 8 per level, so level 2 gives 12, 12 and
            // 16.
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[2] = mLv * 6;
            playerDataArr[mIndex].playerData[4] = mLv * 8;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_25)
        {
            // Mentor 25: shooting 8, positioning, vision and stamina 4 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 8;
            playerDataArr[mIndex].playerData[3] = mLv * 4;
            playerDataArr[mIndex].playerData[4] = mLv * 4;
            playerDataArr[mIndex].playerData[7] = mLv * 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_26)
        {
            // Mentor 26: passing and set piece 4, endurance and stamina 6 per level.
            playerDataArr[mIndex].playerData[2] = mLv * 4;
            playerDataArr[mIndex].playerData[5] = mLv * 4;
            playerDataArr[mIndex].playerData[6] = mLv * 6;
            playerDataArr[mIndex].playerData[7] = mLv * 6;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_27)
        {
            // Mentor 27: positioning and vision 3, endurance and stamina 5 per level.
            playerDataArr[mIndex].playerData[3] = mLv * 3;
            playerDataArr[mIndex].playerData[4] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 5;
            playerDataArr[mIndex].playerData[7] = mLv * 5;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_28)
        {
            // Mentor 28: shooting and endurance 3, stamina 2 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 3;
            playerDataArr[mIndex].playerData[6] = mLv * 3;
            playerDataArr[mIndex].playerData[7] = mLv * 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_29)
        {
            // Mentors 29 to 31 have the largest factors. This one gives dribbling 15, positioning
            // 10, vision 15, so level 2 gives 30, 20 and 30.
            playerDataArr[mIndex].playerData[1] = mLv * 15;
            playerDataArr[mIndex].playerData[3] = mLv * 10;
            playerDataArr[mIndex].playerData[4] = mLv * 15;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_30)
        {
            // Mentor 30: shooting 20, dribbling and endurance 10 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 20;
            playerDataArr[mIndex].playerData[1] = mLv * 10;
            playerDataArr[mIndex].playerData[6] = mLv * 10;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_31)
        {
            // Mentor 31: shooting and positioning 15, stamina 10 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 15;
            playerDataArr[mIndex].playerData[3] = mLv * 15;
            playerDataArr[mIndex].playerData[7] = mLv * 10;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_32)
        {
            // Mentor 32: passing 10, positioning and vision 5 per level.
            playerDataArr[mIndex].playerData[2] = mLv * 10;
            playerDataArr[mIndex].playerData[3] = mLv * 5;
            playerDataArr[mIndex].playerData[4] = mLv * 5;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_33)
        {
            // Mentor 33: shooting 8, dribbling and positioning 6 per level.
            playerDataArr[mIndex].playerData[0] = mLv * 8;
            playerDataArr[mIndex].playerData[1] = mLv * 6;
            playerDataArr[mIndex].playerData[3] = mLv * 6;
        }
    }
    /// <summary>
    /// Builds a new MentorManagerData for coach mIndex. Each boosted value starts at a level-1 base
    /// and grows by a fixed step per extra level, base + (mLv - 1) × step; values not boosted stay
    /// 0. An index outside 0 to 5 throws on the array store.
    /// </summary>
    void SetMentorManagerData(int mIndex, int mLv)
    {
        managerDataArr[mIndex] = new MentorManagerData();

        if (mIndex == (int)MentorManager.Mentor_0)
        {
            // Coach 0 at level 4: training count 2 + 3×2 = 8, training exp 10 + 3×5 = 25. At level
            // 0 the formula gives 0 and 5; the level-0 info text shows fixed values instead of
            // these.
            managerDataArr[mIndex].managerData[0] = 2 + (mLv-1) * 2;
            managerDataArr[mIndex].managerData[1] = 10 + (mLv-1) * 5;
        }
        else if (mIndex == (int)MentorManager.Mentor_1)
        {
            // Coach 1 uses coach 0's count formula but puts its percentage in slot 3, stamina
            // recovery.
            managerDataArr[mIndex].managerData[0] = 2 + (mLv-1) * 2;
            managerDataArr[mIndex].managerData[3] = 10 + (mLv-1) * 5;
        }
        else if (mIndex == (int)MentorManager.Mentor_2)
        {
            // Coach 2: training exp and round pay both grow 10 + 5 per extra level, so level 3
            // gives 20 and 20.
            managerDataArr[mIndex].managerData[1] = 10 + (mLv-1) * 5;
            managerDataArr[mIndex].managerData[2] = 10 + (mLv-1) * 5;
        }
        else if (mIndex == (int)MentorManager.Mentor_3)
        {
            // Coach 3: a smaller base of 5 and step of 3 in training exp and stamina recovery, so
            // level 3 gives 11 each.
            managerDataArr[mIndex].managerData[1] = 5 + (mLv-1) * 3;
            managerDataArr[mIndex].managerData[3] = 5 + (mLv-1) * 3;
        }
        else if (mIndex == (int)MentorManager.Mentor_4)
        {
            // Coach 4: the training count equals the level, since 1 + (mLv - 1) = mLv.
            managerDataArr[mIndex].managerData[0] = 1 + (mLv-1);
        }
        else if (mIndex == (int)MentorManager.Mentor_5)
        {
            // Coach 5: round pay only, 5 + 3 per extra level, so level 2 gives 8. Slot 2 is the
            // one GetEquipedManagerForPay reads from the totals.
            managerDataArr[mIndex].managerData[2] = 5 + (mLv-1) * 3;
        }
    }

    /// <summary>
    /// Fills the player info panel for mentor mIndex. It sets the title size per language, then the
    /// name, description and stat titles for this mentor, then current and next-level values. For
    /// level 0 the values are fixed text for levels 1 and 2; above 0 they come from playerDataArr
    /// plus one level's factor, so SetMentorPlayerData must run first. checkDataNum counts this
    /// mentor's stat rows and drives the panel size and the visible rows.
    /// </summary>
    void SetMentorPlayerInfo(int mIndex, int mLv)
    {
        // Hides all four rows. Only the first checkDataNum come back at the end, so a mentor with
        // fewer stats never shows rows left over from the previous one.
        for (int i = 0; i < 4; i++)
        {
            playerInfoDataPanel[i].SetActive(false);
            playerInfoNextDataPanel[i].SetActive(false);
        }

        int checkDataNum = 0;
        // Read on every call, so texts follow the current setting while fonts were fixed in Start.
        // Language 0 matches no branch here or in the per-mentor text, so sizes and texts stay as
        // last filled while the values are still rewritten.
        int lang = PlayerPrefs.GetInt("GameLanguage");
        if (lang == LANG_EN)
        {
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
                playerInfoDataTitleTxt[i].fontSize = 19;
        }
        else if (lang == LANG_KR)
        {
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
                playerInfoDataTitleTxt[i].fontSize = 22;
        }
        else if (lang == LANG_JP)
        {
            for (int i = 0; i < playerInfoDataTitleTxt.Length; i++)
                playerInfoDataTitleTxt[i].fontSize = 20;
        }

        // In each branch, the title of a row and the playerData index read for its values must
        // name the same stat. For mentor 0, rows 0 to 3 read indices 0 to 3.
        if (mIndex == (int)MentorPlayer.Mentor_0)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "L.Messy";
                playerInfoDetailTxt.text = "The saying of 'there's not greater player than a team' does not apply to this player.\nBest soccer player in existence";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Passing";
                playerInfoDataTitleTxt[3].text = "Positioning";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "갓메쉬";
                playerInfoDetailTxt.text = "팀보다 위대한 선수는 없다는 말은\n이 선수에게는 해당되지 않는다.\n현존 최고의 축구 선수";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "패스";
                playerInfoDataTitleTxt[3].text = "위치선정";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "メッシュ";
                playerInfoDetailTxt.text = "チームより偉大な選手はいないとの言葉は、\nこの選手には当たらない。\n現存する最高のサッカー選手。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "パス";
                playerInfoDataTitleTxt[3].text = "位置選定";
            }

            // The level-0 text equals SetMentorPlayerData's results for levels 1 and 2: 1×10 and
            // 2×10.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoDataTxt[3].text = "+10";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
                playerInfoNextDataTxt[3].text = "+20";
            }
            else if (mLv > 0)
            {
                // The next value adds one level's factor. Example at level 3: current +30, next
                // +40.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[3].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[2] + 10).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[3] + 10).ToString();
            }
            // Four rows. The layout block after the branches sizes the panel for them.
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_1)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "C.Ronaldu";
                playerInfoDetailTxt.text = "Product of hard work. Messy's only rival.\nMan of steel with power of scoring.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Set Piece";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "갓날두";
                playerInfoDetailTxt.text = "노력의 결정체\n메쉬의 유일한 라이벌\n강철같은 체력과 폭발적인 득점력을\n보유하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "세트피스";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ロナウド";
                playerInfoDetailTxt.text = "努力の結晶。\nメッシの唯一のライバル。\n鋼のような体力と爆発的な得点力\nを保有している。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "セットピース";
                playerInfoDataTitleTxt[2].text = "持久力";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoDataTxt[3].text = "+10";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
                playerInfoNextDataTxt[3].text = "+20";
            }
            else if (mLv > 0)
            {
                // From here on, the row number is not the stat index: the rows read 0, 5, 6 and 7.
                // At level 2 all four show +20, with +30 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 10).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 10).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_2)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Z.Ibrah";
                playerInfoDetailTxt.text = "A high class player despite being a veteran in his mid 30's.\nEven today, he is on the challenge to become a god of Man United";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "졸라탄";
                playerInfoDetailTxt.text = "30대 중반의 노장임에도 불구하고\n엄청난 클래스를 보유한 선수\n맨뉴의 신이 되기 위해\n오늘도 도전하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ズラタン";
                playerInfoDetailTxt.text = "30代半ばのベテランにもかかわらず、\n素晴らしいクラスを持つ選手。\nマンチェスター・ユナイテッドの神になるように今日も挑戦している。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "持久力";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            // The fixed level-0 text uses each stat's own factor, 6 or 4, and then twice that.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+6";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+12";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 3, 6 and 7. At level 3 they show 18, 12, 12 and 18, with
                // 24, 16, 16 and 24 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                // The increments 6, 4, 4 and 6 repeat the factors in SetMentorPlayerData. Changing
                // a factor there needs the same change here and in the level-0 text.
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 6).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_3)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "L.Suares";
                playerInfoDetailTxt.text = "A flawless lone stricker having all the qualities.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Endurance";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "수아레";
                playerInfoDetailTxt.text = "원톱의 모든 자질을 갖고 있는\n무결점 스트라이커\n수비수는 항상 이 선수의\n입을 조심해야한다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "지구력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "スアレス";
                playerInfoDetailTxt.text = "チームトップとしての全ての資質を持つ欠点の無いストライカー。\nディフェンダーは常にこの選手の口に注意しなければならない。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "位置選定";
                playerInfoDataTitleTxt[3].text = "持久力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1, 3 and 6. At level 2 they show 12, 12, 8 and 8, with 18,
                // 18, 12 and 12 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[6].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_4)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Neimar";
                playerInfoDetailTxt.text = "The first place candidate to enter the godlike\nlevel to contunue the next era of Messy.\nHe is struggling for the glory days of Samba soccer.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Positioning";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "네마루";
                playerInfoDetailTxt.text = "메시의 다음 시대를 이어나갈\n신계입성 1순위 후보\n쌈바 축구의 전성기를 위해\n고군분투 중이다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "위치선정";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ネイマール";
                playerInfoDetailTxt.text = "メッシの次の時代を担っていく\n新界入りの第一候補。\nサンバサッカーの全盛期\nのために苦労している。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "位置選定";
            }

            // Three rows only. The fourth title label keeps its old text, but its row stays
            // hidden.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+8";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+16";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 2 and 3. At level 2 they show 16, 8 and 16, with 24, 12 and
                // 24 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 8).ToString();
            }
            // 3 selects the shorter layout below.
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_5)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "G.Bane";
                playerInfoDetailTxt.text = "Demolishes the right defense with terrific speed.\nNot seeing the light of the day because of his injury.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "베인";
                playerInfoDetailTxt.text = "엄청난 스피드로 질주하여\n오른쪽 수비벽을 파괴시킨다.\n부상때문에 빛을 못 보고 있다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ベール";
                playerInfoDetailTxt.text = "驚異的なスピードで疾走して、\n右の守備壁を壊す。\n負傷のため、埋もれている。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "持久力";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 3, 6 and 7. At level 3 each shows 12, with 16 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 4).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_6)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "R.Lewan";
                playerInfoDetailTxt.text = "Strongest lone stricker, with Suares, the two are the greatest strickers.\nHave a huge scoring ability.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Endurance";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "레비";
                playerInfoDetailTxt.text = "최강의 원톱 수아레와 쌍벽을 이루는\n 전천후 스트라이커\n엄청난 골 결정력을 갖고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "지구력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "レヴァンドープ";
                playerInfoDetailTxt.text = "最強のチームトップであるスアレに\n負けない全天候型ストライカー。\nすごいゴール決定力を持っている。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "位置選定";
                playerInfoDataTitleTxt[3].text = "持久力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+2";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+4";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1, 3 and 6. At level 2 they show 12, 4, 8 and 8, with 18,
                // 6, 12 and 12 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[6].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 2).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[6] + 4).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_7)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "E.Hazad";
                playerInfoDetailTxt.text = "There's not a substitute of this left winger.\nPossesses powerful dribbling skills and shooting ability.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "아자루";
                playerInfoDetailTxt.text = "현재 이 선수보다 뛰어난 왼쪽 윙어는 존재하지 않는다.\n폭발적인 드리블과 슈팅 능력을\n보유하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "アザル";
                playerInfoDetailTxt.text = "現在、この選手より優れた左側\nウイングは存在しない。\n爆発的なドリブルとシューティング\n能力を保有している。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "位置選定";
                playerInfoDataTitleTxt[3].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+2";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1, 3 and 4. At level 2 they show 8, 12, 8 and 4, with 12,
                // 18, 12 and 6 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_8)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "D.Silba";
                playerInfoDetailTxt.text = "Premier League's best playmaker.\nNever seen this player losing his ball.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Positioning";
                playerInfoDataTitleTxt[3].text = "Set Piece";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "쉴바";
                playerInfoDetailTxt.text = "프리미어 리그 최고의 플레이 메이커\n이 선수가 공을 뺏긴 적을\n본 적이 거의 없다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "위치선정";
                playerInfoDataTitleTxt[3].text = "세트피스";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "シルバ";
                playerInfoDetailTxt.text = "プレミアリーグ最高のプレーメーカー。\nこの選手がボールを奪われたことを見たことはほとんどない。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "位置選定";
                playerInfoDataTitleTxt[3].text = "セットピース";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+2";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+4";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 2, 3 and 5. At level 2 they show 8, 12, 4 and 8, with 12,
                // 18, 6 and 12 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[5].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 2).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[5] + 4).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_9)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "M.Ozel";
                playerInfoDetailTxt.text = "His delivery passes are fatal.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "외즐";
                playerInfoDetailTxt.text = "찔러주는 택배 패스가 치명적이다.\n단, 강팀과의 경기에서\n종종 안 보이는 경향이 있다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "エジル";
                playerInfoDetailTxt.text = "パス能力が致命的である。\nただし、強いチームとの試合では、\nしばしば見えない傾向がある。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 2 and 4. At level 2 they show 6, 6 and 4, with 9, 9 and 6
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_10)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "H.Kane";
                playerInfoDetailTxt.text = "Expected to become the next top stricker of England.\nHe has a terrific scoring ability.";
                playerInfoDataTitleTxt[0].text = "Shooing";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "해리켄";
                playerInfoDetailTxt.text = "역사상 잉글랜드 최고의 스트라이커가\n될 수 있다는 예상이 지배적이다.\n엄청난 골 결정력을 갖고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ヘリケイン";
                playerInfoDetailTxt.text = "イングランド最高のストライカーに\nなれるとの予想が支配的だ。\nすごいゴール決定力を持っている。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 3 and 7. At level 3 they show 9, 9 and 6, with 12, 12 and 8
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_11)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "S.Agueru";
                playerInfoDetailTxt.text = "He possesses reckless dribbling and powerful shooting abilities.\nHe can be called world calss if he maintain his prime time abilities.";
                playerInfoDataTitleTxt[0].text = "Shooing";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "아구로";
                playerInfoDetailTxt.text = "저돌적인 드리블, 강력한 슈팅을\n보유한 선수\n전성기 폼만 유지된다면\n월드 클래스라 불릴 수 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "アグエロ";
                playerInfoDetailTxt.text = "猪突猛進したドリブル、\n強力なシューティング能力を持つ選手。\n全盛期の姿勢さえ維持できれば\nワールドクラスと呼ばれる。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "持久力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1 and 6. At level 2 they show 6, 6 and 4, with 9, 9 and 6
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_12)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "K.DeBrune";
                playerInfoDetailTxt.text = "The best playmaker known to be world class together with Silba.\nThe game ends when his face becomes red.";
                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Set Piece";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "김덕배";
                playerInfoDetailTxt.text = "실바와 더불어 월드클래스라 불리는\n최강의 플레이메이커\n백인이지만 특이하게도\n한국 이름을 사용한다.";
                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "세트피스";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ケビン・デビル";
                playerInfoDetailTxt.text = "シルバと共にワールドクラスと\n呼ばれる最強のプレイメーカー。\n顔が赤くなると、\nその試合は終了される。";
                playerInfoDataTitleTxt[0].text = "パス";
                playerInfoDataTitleTxt[1].text = "視野";
                playerInfoDataTitleTxt[2].text = "セットピース";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 2, 4 and 5. At level 4 they show 12, 12 and 8, with 15, 15 and
                // 10 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[5].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[5] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_13)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "M.Rous";
                playerInfoDetailTxt.text = "His soccer skills are underestimated because of his looks.\nDortmun's key player possessing a huge number of fans.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "로이슨";
                playerInfoDetailTxt.text = "축구 실력이 외모때문에\n빛을 발휘하지 못한다.\n엄청난 팬을 보유한\n돌문의 핵심 선수";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ロイス";
                playerInfoDetailTxt.text = "サッカーの実力が外見のせいで\n過小評価されている。\n巨大なファンを持つドルト\nムントのキープレーヤー。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+2";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+4";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 2 and 4. At level 2 they show 8, 4 and 4, with 12, 6 and 6
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 2).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_14)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "H.Mato";
                playerInfoDetailTxt.text = "Playmaker who ran the best stock price in Chelse.\nIs it difficult for him to prove his stance in M.United?";
                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Set Piece";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "마터";
                playerInfoDetailTxt.text = "첼쉬에서 최고의 주가를 달리던\n플레이 메이커\n그 폼이 맨뉴에서는 나오기가 힘든걸까";
                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "세트피스";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "マタ";
                playerInfoDetailTxt.text = "チェルシーで最高に売れたプレーメーカー。\nその姿勢がマンチェスター・ユナ\nイテッドではできないだろうか。";
                playerInfoDataTitleTxt[0].text = "パス";
                playerInfoDataTitleTxt[1].text = "視野";
                playerInfoDataTitleTxt[2].text = "セットピース";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 2, 4 and 5. At level 3 they show 6, 3 and 3, with 8, 4 and 4
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[5].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[5] + 1).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_15)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "W.Rooni";
                playerInfoDetailTxt.text = "He was a world class stricker like Ronaldo in M.United…\nBut his skills are dropping due to lack of self-management.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "룬이";
                playerInfoDetailTxt.text = "갓날두와 더불어\n맨뉴의 월드클래스 스트라이커였지만..\n부족한 자기 관리로 인해\n기량이 급속도로 하락하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ルーニー";
                playerInfoDetailTxt.text = "ロナウドとともにマンチェスター・ユナイテッ\nドのワールドクラスのストライカーだった。\nしかし、自己管理ができなくて、\n技量が急速に落ちている。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 2 and 7. At level 2 they show 4, 2 and 2, with 6, 3 and 3
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_16)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Son";
                playerInfoDetailTxt.text = "He is called Ronaldo of Asia.\nTerrific speed, perfect control using both feet are his strengths.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "손";
                playerInfoDetailTxt.text = "아시아의 손날두로 불리고 있다\n빠른 스피드, 완벽한 양발 컨트롤이\n장점이다.\n이 선수로 인해 주모들이 바빠졌다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "フンミン";
                playerInfoDetailTxt.text = "アジアのロナウドと呼ばれている。\n早いスピード、\n完璧な両足のコントロール能力が長所である。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "持久力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+2";
                playerInfoDataTxt[1].text = "+1";
                playerInfoDataTxt[2].text = "+1";
                playerInfoNextDataTxt[0].text = "+4";
                playerInfoNextDataTxt[1].text = "+2";
                playerInfoNextDataTxt[2].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1 and 6. At level 3 they show 6, 3 and 3, with 8, 4 and 4
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 2).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 1).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_17)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "M.Fellani";
                playerInfoDetailTxt.text = "He is often misrecognized as a martial artist rather than a soccer player.\nHis immense physical abilities should be acknowledged.";
                playerInfoDataTitleTxt[0].text = "Endurance";
                playerInfoDataTitleTxt[1].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "펠라뉘";
                playerInfoDetailTxt.text = "가끔 축구선수인지 격투기 선수인지\n착각이 들 때가 있지만..\n엄청난 피지컬은 인정해줘야 한다.";
                playerInfoDataTitleTxt[0].text = "지구력";
                playerInfoDataTitleTxt[1].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "フェライーニ";
                playerInfoDetailTxt.text = "時々サッカー選手なのか格闘技選手\nなのか勘違いする時があるけど。\nすばらいいフィジカル\nは認めるべきだ。";
                playerInfoDataTitleTxt[0].text = "持久力";
                playerInfoDataTitleTxt[1].text = "体力";
            }

            // Two rows, endurance and stamina, each one per level.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 6 and 7. At level 4 both show +4, with +5 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[6] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_18)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "M.Ballotel";
                playerInfoDetailTxt.text = "Once referred to as Italia's top talented player.\nNowadays, he is just an ordinary player.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Set Piece";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "발로털";
                playerInfoDetailTxt.text = "한 때 이탈리아 최고의 재능이라\n불렸던 선수\n지금은 그냥 평범한 선수가 된 것 같다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "세트피스";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "発露テレ";
                playerInfoDetailTxt.text = "一時、\nイタリア最高の才能と呼ばれた選手。\n今では普通の選手になったようだ。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "セットピース";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0 and 5, shooting and set piece.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 1).ToString();
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_19)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "D.Steride";
                playerInfoDetailTxt.text = "The memory of him dancing\nafter he has scored is fading away.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "스터릿";
                playerInfoDetailTxt.text = "골을 넣고 춤추던 모습이\n기억에서 사라지고 있다.\n병실에서 이제 그만 나와야 한다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "スタリッジ";
                playerInfoDetailTxt.text = "ゴールを決めて踊った姿が\n記憶から消えていく。\n病室からもう出る時であろう。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "位置選定";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoDataTxt[1].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
                playerInfoNextDataTxt[1].text = "+2";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1 and 3, dribbling and positioning.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 1).ToString();
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_20)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Bro";
                playerInfoDetailTxt.text = "He spent his unemployed period together.\nHe boasts about kicking some balls in the past days.";
                playerInfoDataTitleTxt[0].text = "Shooting";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "동네형";
                playerInfoDetailTxt.text = "같이 백수 시절을 보낸 동네형\n왕년에 볼 좀 찼다고 엄청 자랑한다";
                playerInfoDataTitleTxt[0].text = "슈팅";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "近所型";
                playerInfoDetailTxt.text = "怠け者時代を一緒に過ごしたまちの兄貴。\n昔、サッカーが上手かったと自慢げに言う。";
                playerInfoDataTitleTxt[0].text = "シュート";
            }

            // Single-row mentors show +1 and +2 at level 0. At level 5 this one shows +5, with +6
            // next.
            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 1).ToString();
            }
            // 1 selects the smallest layout below.
            checkDataNum = 1;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_21)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Supportor";
                playerInfoDetailTxt.text = "She is in charge as a support manager of the neighborhood's soccer team.\nWants to gain favor by working hard.";
                playerInfoDataTitleTxt[0].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "응원단원";
                playerInfoDetailTxt.text = "동네 축구팀에서 응원 매니저를\n담당하고 있다.\n열심히 해서 잘 보이고 싶다.";
                playerInfoDataTitleTxt[0].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "応援ウォン";
                playerInfoDetailTxt.text = "まちのサッカーチームで応援\nマネージャーを担当している。\n頑張って気に入られたい。";
                playerInfoDataTitleTxt[0].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // The row reads index 7, stamina, not index 0.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[7].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[7] + 1).ToString();
            }
            checkDataNum = 1;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_22)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Soccer Maniac";
                playerInfoDetailTxt.text = "A soccer maniac who mastered all soccer games.\nHis soccer knowledge can have him become the national soccer manager.";
                playerInfoDataTitleTxt[0].text = "Passing";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "축구덕후";
                playerInfoDetailTxt.text = "모든 축구 게임을 통달한 축덕이다.\n갖고 있는 축구 지식으로는\n국대 감독을 맡겨도 될 듯 하다.";
                playerInfoDataTitleTxt[0].text = "패스";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "サッカーオタ";
                playerInfoDetailTxt.text = "すべてのサッカーゲームを\n堪能したサッカーオタクだ。\n知っているサッカー知識では、\n国家代表監督を任せても良さそうだ。";
                playerInfoDataTitleTxt[0].text = "パス";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // The row reads index 2, passing.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 1).ToString();
            }
            checkDataNum = 1;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_23)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Neighborhood";
                playerInfoDetailTxt.text = "Our neighborhood's soccer team's president. He has the skill to have the ball unseen by reflecting sunlight with his head.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "조기팀회장";
                playerInfoDetailTxt.text = "우리 동네 조기 축구 팀 회장님이다.\n가끔 햇빛을 반사시켜서 공을\n안 보이게 하는 스킬을 사용한다.";
                playerInfoDataTitleTxt[0].text = "드리블";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "おじさん";
                playerInfoDetailTxt.text = "まちのサッカーチームの会長である。\n時々光を頭で照り返して、\nボールが見えないようにするスキルを使う。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+1";
                playerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // The row reads index 1, dribbling.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 1).ToString();
            }
            checkDataNum = 1;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_24)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "A.Iniesto";
                playerInfoDetailTxt.text = "Barcelona's first and the best playmaker.\nIf it was not him, Messi would have not existed.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Passing";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "인혜스타";
                playerInfoDetailTxt.text = "바르샤의 역대급 플레이메이커\n이 선수가 없었으면\n오늘의 메쉬도 없었을 것이다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "패스";
                playerInfoDataTitleTxt[2].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "イニエスタ";
                playerInfoDetailTxt.text = "バルセロナの歴代最高のプレーメーカー。\nこの選手がいなかったら、\n今日のメッシもいなかっただろう。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "パス";
                playerInfoDataTitleTxt[2].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+6";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+8";
                playerInfoNextDataTxt[0].text = "+12";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+16";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 2 and 4. At level 2 they show 12, 12 and 16, with 18, 18
                // and 24 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[2] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 8).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_25)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "A.Griezman";
                playerInfoDetailTxt.text = "The only player who hampers Messy and Ronaldu's La Liga monopoly.\nHis skills and looks are of world class!";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "글즈만";
                playerInfoDetailTxt.text = "갓메쉬와 갓날두의 라리가 독식을\n막고있는 유일한 선수\n외모 및 실력 모든게 월드클래스!";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "グリースのみ";
                playerInfoDetailTxt.text = "メッシとロナウドのラリガ独占\nを止めている唯一の選手。\nルックスや実力、\nどれもワールドクラス！";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "視野";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+4";
                playerInfoDataTxt[3].text = "+4";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+8";
                playerInfoNextDataTxt[3].text = "+8";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 3, 4 and 7. At level 2 they show 16, 8, 8 and 8, with 24,
                // 12, 12 and 12 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 4).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 4).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_26)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "P.Pogbam";
                playerInfoDetailTxt.text = "He boasts for being the most expensive player of EPL.\nHe must demonstrate his abilities accordingly in mean time.";
                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Set Piece";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "폭바";
                playerInfoDetailTxt.text = "EPL 역대 최고 몸값을 자랑한다.\n그에 걸맞는 실력을\n어서 빨리 보여줘야 한다.";
                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "세트피스";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "フォグバー";
                playerInfoDetailTxt.text = "EPL歴代最高の年俸を誇る。\nそれに相応しい実力を早く見せ\nなければならない。";
                playerInfoDataTitleTxt[0].text = "パス";
                playerInfoDataTitleTxt[1].text = "セットピース";
                playerInfoDataTitleTxt[2].text = "持久力";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+4";
                playerInfoDataTxt[1].text = "+4";
                playerInfoDataTxt[2].text = "+6";
                playerInfoDataTxt[3].text = "+6";
                playerInfoNextDataTxt[0].text = "+8";
                playerInfoNextDataTxt[1].text = "+8";
                playerInfoNextDataTxt[2].text = "+12";
                playerInfoNextDataTxt[3].text = "+12";
            }
            else if (mLv > 0)
            {
                // Rows read indices 2, 5, 6 and 7. At level 2 they show 8, 8, 12 and 12, with 12,
                // 12, 18 and 18 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[5].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 4).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[5] + 4).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 6).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 6).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_27)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "N.Kanten";
                playerInfoDetailTxt.text = "A world class midfielder.\nHe has no defects in his adjusting games, defence, and attack.";
                playerInfoDataTitleTxt[0].text = "Positioning";
                playerInfoDataTitleTxt[1].text = "Vision";
                playerInfoDataTitleTxt[2].text = "Endurance";
                playerInfoDataTitleTxt[3].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "캉티";
                playerInfoDetailTxt.text = "월드클래스 전천후 미드필더\n경기 조율, 수비력, 공격\n뭐 하나 빠지는 점이 없다.";
                playerInfoDataTitleTxt[0].text = "위치선정";
                playerInfoDataTitleTxt[1].text = "시야";
                playerInfoDataTitleTxt[2].text = "지구력";
                playerInfoDataTitleTxt[3].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "カンテ";
                playerInfoDetailTxt.text = "ワールドクラスの全天候型\nミッドフィルダー。\n試合調整、守備力、攻撃、\n何一つ劣らない。";
                playerInfoDataTitleTxt[0].text = "位置選定";
                playerInfoDataTitleTxt[1].text = "視野";
                playerInfoDataTitleTxt[2].text = "持久力";
                playerInfoDataTitleTxt[3].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+5";
                playerInfoDataTxt[3].text = "+5";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+10";
                playerInfoNextDataTxt[3].text = "+10";
            }
            else if (mLv > 0)
            {
                // Rows read indices 3, 4, 6 and 7. At level 2 they show 6, 6, 10 and 10, with 9,
                // 9, 15 and 15 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[4].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[3].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[3] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[4] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 5).ToString();
                playerInfoNextDataTxt[3].text = "+" + (playerDataArr[mIndex].playerData[7] + 5).ToString();
            }
            checkDataNum = 4;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_28)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "T.Mulle";
                playerInfoDetailTxt.text = "A trustworthy Dutch stricker.\nPossesses amazing scoring ability and limitless stamina.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Endurance";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "뮐로";
                playerInfoDetailTxt.text = "믿고쓰는 독일산 스트라이커\n놀라운 득점력과 지치지 않는\n체력을 보유하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "지구력";
                playerInfoDataTitleTxt[2].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ミュラー";
                playerInfoDetailTxt.text = "信じて使えるドイツ産のストライカー。\n驚くべき得点力と疲れない体力\nを保有している。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "持久力";
                playerInfoDataTitleTxt[2].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+3";
                playerInfoDataTxt[1].text = "+3";
                playerInfoDataTxt[2].text = "+2";
                playerInfoNextDataTxt[0].text = "+6";
                playerInfoNextDataTxt[1].text = "+6";
                playerInfoNextDataTxt[2].text = "+4";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 6 and 7. At level 3 they show 9, 9 and 6, with 12, 12 and 8
                // next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[6].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 3).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[6] + 3).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 2).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_29)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "D.Maradon";
                playerInfoDetailTxt.text = "The 'God of Argentina'\nHe has tremendous destructive power and creativity.\nHe turned Argentina\ninto a world champion.";
                playerInfoDataTitleTxt[0].text = "Dribbling";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "마라도너";
                playerInfoDetailTxt.text = "아르헨티나의 '신'\n엄청난 파괴력과 창조성을 가지고 있다.\n아르헨티나를 세계 정상으로\n바꿔놓았다.";
                playerInfoDataTitleTxt[0].text = "드리블";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "マラドーナ";
                playerInfoDetailTxt.text = "アルゼンチンの「神」。\n驚異的な破壊力と創造性を持っている。\nアルゼンチンを世界の頂上に変えた。";
                playerInfoDataTitleTxt[0].text = "ドリブル";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+15";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+15";
                playerInfoNextDataTxt[0].text = "+30";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+30";
            }
            else if (mLv > 0)
            {
                // Rows read indices 1, 3 and 4. At level 2 they show 30, 20 and 30, with 45, 30
                // and 45 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[1] + 15).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 15).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_30)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Pelee";
                playerInfoDetailTxt.text = "The best 'Soccer Emperor'\nHe made football a art.\nHe shoots correctly in any posture.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribbling";
                playerInfoDataTitleTxt[2].text = "Endurance";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "펠뤠";
                playerInfoDetailTxt.text = "현존 최고의 '축구황제'\n축구를 예술의 경지로 만든 장본인.\n어떤 자세로도 정확한 슈팅을 날린다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "지구력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ペレ";
                playerInfoDetailTxt.text = "現存最高の「サッカー皇帝」。\nサッカーを芸術の域に作られた張本人。\nどんな姿勢でも、正確なシュートを飛ばす。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "持久力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+20";
                playerInfoDataTxt[1].text = "+10";
                playerInfoDataTxt[2].text = "+10";
                playerInfoNextDataTxt[0].text = "+40";
                playerInfoNextDataTxt[1].text = "+20";
                playerInfoNextDataTxt[2].text = "+20";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1 and 6. At level 2 they show 40, 20 and 20, with 60, 30
                // and 30 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[6].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 20).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 10).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[6] + 10).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_31)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "Ronaldu";
                playerInfoDetailTxt.text = "Brazil's leading striker.\nNo one could become a rival\nduring the prime time of this player.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Stamina";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "호나우";
                playerInfoDetailTxt.text = "브라질의 역대급 스트라이커\n이 선수의 전성기 시절에는\n그 누구도 라이벌이 될 수 없었다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "체력";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "B.ロナウド";
                playerInfoDetailTxt.text = "ブラジル歴代級ストライカー。\nこの選手の全盛期時代には、\n誰もライバルになることがなかった。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "体力";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+15";
                playerInfoDataTxt[1].text = "+15";
                playerInfoDataTxt[2].text = "+10";
                playerInfoNextDataTxt[0].text = "+30";
                playerInfoNextDataTxt[1].text = "+30";
                playerInfoNextDataTxt[2].text = "+20";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 3 and 7. At level 2 they show 30, 30 and 20, with 45, 45
                // and 30 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[7].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 15).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 15).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[7] + 10).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_32)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "L.Modrich";
                playerInfoDetailTxt.text = "Commander of the Middle Ages of R.Madrid.\nWorld class with all the skills required of midfielders.\nHe is called 'Soccer Master'.";
                playerInfoDataTitleTxt[0].text = "Passing";
                playerInfoDataTitleTxt[1].text = "Positioning";
                playerInfoDataTitleTxt[2].text = "Vision";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "모드리취";
                playerInfoDetailTxt.text = "레알마드릿의 중원사령관\n미드필더에게 요구되는 능력을\n모두 갖춘 월드클래스\n해외에서는 '축구도사'로 불린다.";
                playerInfoDataTitleTxt[0].text = "패스";
                playerInfoDataTitleTxt[1].text = "위치선정";
                playerInfoDataTitleTxt[2].text = "시야";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "モドリッチ";
                playerInfoDetailTxt.text = "レアルマドリッドの中原司令官\nミッドフィルダーに要求される能力の\n両方を備えたワールドクラスです。\n海外では「サッカー導師」と呼ばれる。";
                playerInfoDataTitleTxt[0].text = "パス";
                playerInfoDataTitleTxt[1].text = "位置選定";
                playerInfoDataTitleTxt[2].text = "視野";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+10";
                playerInfoDataTxt[1].text = "+5";
                playerInfoDataTxt[2].text = "+5";
                playerInfoNextDataTxt[0].text = "+20";
                playerInfoNextDataTxt[1].text = "+10";
                playerInfoNextDataTxt[2].text = "+10";
            }
            else if (mLv > 0)
            {
                // Rows read indices 2, 3 and 4. At level 3 they show 30, 15 and 15, with 40, 20
                // and 20 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[2].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[3].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[4].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[2] + 10).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[3] + 5).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[4] + 5).ToString();
            }
            checkDataNum = 3;
        }
        else if (mIndex == (int)MentorPlayer.Mentor_33)
        {
            if (lang == LANG_EN)
            {
                playerInfoNameTxt.text = "P.Dybalo";
                playerInfoDetailTxt.text = "Juventus' fantasy star.\nThe best-of-breed striker of the same age.\nMessi has tremendous potential to have praised it directly.";
                playerInfoDataTitleTxt[0].text = "Shooting";
                playerInfoDataTitleTxt[1].text = "Dribble";
                playerInfoDataTitleTxt[2].text = "Positioning";
            }
            else if (lang == LANG_KR)
            {
                playerInfoNameTxt.text = "디발롸";
                playerInfoDetailTxt.text = "유벤투스의 판타지스타\n동나이대 최고의 완성형 공격수\n메쉬가 직접 칭찬을 했을 정도로\n엄청난 잠재력을 보유하고 있다.";
                playerInfoDataTitleTxt[0].text = "슈팅";
                playerInfoDataTitleTxt[1].text = "드리블";
                playerInfoDataTitleTxt[2].text = "위치선정";
            }
            else if (lang == LANG_JP)
            {
                playerInfoNameTxt.text = "ディ塗っ";
                playerInfoDetailTxt.text = "ユベントスのファンタジスタ。\n同年齢帯の最高完成形のFW\nメッシュが直接賞賛をしたほど大\nきな可能性を持っている。";
                playerInfoDataTitleTxt[0].text = "シュート";
                playerInfoDataTitleTxt[1].text = "ドリブル";
                playerInfoDataTitleTxt[2].text = "位置選定";
            }

            if (mLv == 0)
            {
                playerInfoDataTxt[0].text = "+8";
                playerInfoDataTxt[1].text = "+6";
                playerInfoDataTxt[2].text = "+6";
                playerInfoNextDataTxt[0].text = "+16";
                playerInfoNextDataTxt[1].text = "+12";
                playerInfoNextDataTxt[2].text = "+12";
            }
            else if (mLv > 0)
            {
                // Rows read indices 0, 1 and 3. At level 2 they show 16, 12 and 12, with 24, 18
                // and 18 next.
                playerInfoDataTxt[0].text = "+" + playerDataArr[mIndex].playerData[0].ToString();
                playerInfoDataTxt[1].text = "+" + playerDataArr[mIndex].playerData[1].ToString();
                playerInfoDataTxt[2].text = "+" + playerDataArr[mIndex].playerData[3].ToString();

                playerInfoNextDataTxt[0].text = "+" + (playerDataArr[mIndex].playerData[0] + 8).ToString();
                playerInfoNextDataTxt[1].text = "+" + (playerDataArr[mIndex].playerData[1] + 6).ToString();
                playerInfoNextDataTxt[2].text = "+" + (playerDataArr[mIndex].playerData[3] + 6).ToString();
            }
            checkDataNum = 3;
        }

        // Layout by row count. Each row fewer shortens the panel by 30 and the two effect panels
        // by 25, and moves the effect panels up. An index matching no branch leaves checkDataNum
        // at 0, which changes no size and shows no rows.
        if (checkDataNum == 4)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 530);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 145);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 145);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -180);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -180);
        }
        else if (checkDataNum == 3)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 500);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 120);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 120);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -164.5f);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -164.5f);
        }
        else if (checkDataNum == 2)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 470);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 95);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 95);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -150);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -150);
        }
        else if (checkDataNum == 1)
        {
            playerInfoSizePanel.sizeDelta = new Vector2(425, 440);
            playerCurEffectPanel.sizeDelta = new Vector2(105, 70);
            playerNextEffectPanel.sizeDelta = new Vector2(105, 70);
            playerCurEffectPanel.localPosition = new Vector2(-22.3f, -135);
            playerNextEffectPanel.localPosition = new Vector2(126.5f, -135);
        }
        // Turns rows 0 to checkDataNum - 1 back on in both columns.
        for (int i = 0; i < checkDataNum; i++)
        {
            playerInfoDataPanel[i].SetActive(true);
            playerInfoNextDataPanel[i].SetActive(true);
        }

        // The level text is written for every index, level 0 included.
        playerInfoLevelTxt.text = "Lv. " + mLv.ToString();
    }

    /// <summary>
    /// Fills the coach info panel the same way as the player panel, with at most two rows. Level 0
    /// shows fixed text for levels 1 and 2. Above 0 the rows read managerDataArr, which
    /// SetMentorManagerData must fill first, and the next value adds one level's step. Rows for
    /// percentage slots get a % suffix.
    /// </summary>
    void SetMentorManagerInfo(int mIndex, int mLv)
    {
        // Two rows cover every coach. checkDataNum decides how many come back at the end.
        for (int i = 0; i < 2; i++)
        {
            managerInfoDataPanel[i].SetActive(false);
            managerInfoNextDataPanel[i].SetActive(false);
        }

        int checkDataNum = 0;
        int lang = PlayerPrefs.GetInt("GameLanguage");
        // Only English and Korean set a title size here. For Japanese and language 0 the size
        // stays as it was.
        if (lang == LANG_EN)
        {
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
                managerInfoDataTitleTxt[i].fontSize = 18;
        }
        else if (lang == LANG_KR)
        {
            for (int i = 0; i < managerInfoDataTitleTxt.Length; i++)
                managerInfoDataTitleTxt[i].fontSize = 22;
        }

        if (mIndex == (int)MentorManager.Mentor_0)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "A.Pergueson";
                managerInfoDetailTxt.text = "Lead the golden ages of Man United.\nHe produced the growth of many world calss players such as Ronaldu.";
                managerInfoDataTitleTxt[0].text = "Training Number";
                managerInfoDataTitleTxt[1].text = "Training Efficiency";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "거슨";
                managerInfoDetailTxt.text = "맨뉴의 최고 전성기 시절을 이끌었다.\n갓날두를 비롯하여 수 많은\n월드클래스 선수들의 성장을 일궈냈다.";
                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
                managerInfoDataTitleTxt[1].text = "훈련효과증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "ファーガソン";
                managerInfoDetailTxt.text = "マンチェスター・ユナイテッドの\n最高の全盛期時代を導いた。\nロナウドをはじめ、多くのワールドクラスの\n選手の成長を成し遂げた。";
                managerInfoDataTitleTxt[0].text = "訓練回数の増加";
                managerInfoDataTitleTxt[1].text = "訓練の効果の増加";
            }

            // Coach 0 at level 0 shows the level-1 results +2 and +10%, with +4 and +15% next,
            // matching the base and step in SetMentorManagerData.
            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+2";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+4";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                // The next value adds one step. At level 3 this shows +6 and +20%, with +8 and
                // +25% next.
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                managerInfoDataTxt[1].text = "+" + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 2).ToString();
                managerInfoNextDataTxt[1].text = "+" + (managerDataArr[mIndex].managerData[1] + 5).ToString() + "%";
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorManager.Mentor_1)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "P.Guardio";
                managerInfoDetailTxt.text = "A competent director who won various winning trophies during his short director's life.\nHe is struggling to disprove that his success comes from the players.";
                managerInfoDataTitleTxt[0].text = "Training Number";
                managerInfoDataTitleTxt[1].text = "Stamina Recovery";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "과르딜";
                managerInfoDetailTxt.text = "짧은 감독 생활 중 각종 우승 트로피를\n싹쓸이 한 유능한 감독\n나는 갓메쉬 빨이 아니였다는 것을 증명하기 위해 고전하고 있다.";
                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
                managerInfoDataTitleTxt[1].text = "체력회복증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "グアルディオラ";
                managerInfoDetailTxt.text = "短い監督生活の中でさまざまな優勝\nトロフィーを総なめにした有能な監督。\n選手の能力によるものではなか\nったということを証明するために\n苦戦している。";
                managerInfoDataTitleTxt[0].text = "訓練回数の増加";
                managerInfoDataTitleTxt[1].text = "体力回復増加";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+2";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+4";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                // Row 1 reads slot 3, stamina recovery, not slot 1.
                managerInfoDataTxt[1].text = "+" + managerDataArr[mIndex].managerData[3].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 2).ToString();
                managerInfoNextDataTxt[1].text = "+" + (managerDataArr[mIndex].managerData[3] + 5).ToString() + "%";
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorManager.Mentor_2)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "J.Mourinu";
                managerInfoDetailTxt.text = "He has the confidence to call himself as the special one.\nHe is an eloquent speaker of the media who begins with words and ends with words.";
                managerInfoDataTitleTxt[0].text = "Training Efficiency";
                managerInfoDataTitleTxt[1].text = "Game Revenue";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "무리노";
                managerInfoDetailTxt.text = "자신을 스페셜 원이라 부를 정도로 엄청난 자신감을 갖고 있다\n입으로 시작해서 입으로 끝내는\n언론의 달변가이다.";
                managerInfoDataTitleTxt[0].text = "훈련효과증가";
                managerInfoDataTitleTxt[1].text = "출전수당증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "モウリーニョ";
                managerInfoDetailTxt.text = "自分をスペシャルワンと呼ぶほどす\nごい自信を持っている。\n達者な弁舌のメディ\nアの口達者であ。";
                managerInfoDataTitleTxt[0].text = "訓練の効果の増加";
                managerInfoDataTitleTxt[1].text = "出場手当て増加";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+10%";
                managerInfoDataTxt[1].text = "+10%";
                managerInfoNextDataTxt[0].text = "+15%";
                managerInfoNextDataTxt[1].text = "+15%";
            }
            else if (mLv > 0)
            {
                // Coach 2's rows read slots 1 and 2, training exp and round pay. At level 3 both
                // show 20%, with 25% next.
                managerInfoDataTxt[0].text = "+ " + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoDataTxt[1].text = "+ " + managerDataArr[mIndex].managerData[2].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+ " + (managerDataArr[mIndex].managerData[1] + 5).ToString() + "%";
                managerInfoNextDataTxt[1].text = "+ " + (managerDataArr[mIndex].managerData[2] + 5).ToString() + "%";
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorManager.Mentor_3)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "J.Klope";
                managerInfoDetailTxt.text = "He created the tactic of gegenpressing, which requires a phenomenal activity.\nHis tactics are firing, which resembles his personality.";
                managerInfoDataTitleTxt[0].text = "Training Efficiency";
                managerInfoDataTitleTxt[1].text = "Stamina Recovery";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "큰놉";
                managerInfoDetailTxt.text = "게겐 프레싱이라는 엄청난 활동력을\n요하는 압박 전술을 창시했다.\n성격답게 전술도 화끈하다.";
                managerInfoDataTitleTxt[0].text = "훈련효과증가";
                managerInfoDataTitleTxt[1].text = "체력회복증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "クロップ";
                managerInfoDetailTxt.text = "グーゲン・プレッシングという\n驚異的な活動力\nを要する圧迫戦術を創始した。\n性格と同じく戦術も熱い。";
                managerInfoDataTitleTxt[0].text = "訓練の効果の増加";
                managerInfoDataTitleTxt[1].text = "体力回復増加";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+5%";
                managerInfoDataTxt[1].text = "+5%";
                managerInfoNextDataTxt[0].text = "+8%";
                managerInfoNextDataTxt[1].text = "+8%";
            }
            else if (mLv > 0)
            {
                // A step of 3 matches coach 3's formula, so level 2 shows 8%, with 11% next.
                managerInfoDataTxt[0].text = "+ " + managerDataArr[mIndex].managerData[1].ToString() + "%";
                managerInfoDataTxt[1].text = "+ " + managerDataArr[mIndex].managerData[3].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+ " + (managerDataArr[mIndex].managerData[1] + 3).ToString() + "%";
                managerInfoNextDataTxt[1].text = "+ " + (managerDataArr[mIndex].managerData[3] + 3).ToString() + "%";
            }
            checkDataNum = 2;
        }
        else if (mIndex == (int)MentorManager.Mentor_4)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "A.Vengur";
                managerInfoDetailTxt.text = "Always strive for beautiful soccer.\nSoon he might be unseen in London.";
                managerInfoDataTitleTxt[0].text = "Training Number";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "벵구";
                managerInfoDetailTxt.text = "항상 아름다운 축구를 위해 노력한다.\n이 분을 런던에서 보는 것도\n얼마 남지 않은 것 같지만..";
                managerInfoDataTitleTxt[0].text = "훈련횟수증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "ベンゲル";
                managerInfoDetailTxt.text = "常に美しいサッカーのために努力する。\nこの方をロンドンで見るのも\n残り少ないようだが。";
                managerInfoDataTitleTxt[0].text = "訓練回数の増加";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+1";
                managerInfoNextDataTxt[0].text = "+2";
            }
            else if (mLv > 0)
            {
                // Coach 4's count equals its level, so the next value is the level + 1.
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[0].ToString();
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[0] + 1).ToString();
            }
            checkDataNum = 1;
        }
        else if (mIndex == (int)MentorManager.Mentor_5)
        {
            if (lang == LANG_EN)
            {
                managerInfoNameTxt.text = "R.Mancinee";
                managerInfoDetailTxt.text = "M.City's fans must miss their memories with this director.\nHe is popular for his gentle character and appearance.";
                managerInfoDataTitleTxt[0].text = "Game Revenue";
            }
            else if (lang == LANG_KR)
            {
                managerInfoNameTxt.text = "만차니";
                managerInfoDetailTxt.text = "맨쉬티 팬들은 이 감독과의\n추억이 그리울 것이다.\n젠틀한 성격과 외모로 인기도 많다.";
                managerInfoDataTitleTxt[0].text = "출전수당증가";
            }
            else if (lang == LANG_JP)
            {
                managerInfoNameTxt.text = "マンチーニ";
                managerInfoDetailTxt.text = "マンチェスター・シティのファンは、\nこの監督との思い出が懐かしくなるだろう。\nジェントルな性格と外見で人気も多い。";
                managerInfoDataTitleTxt[0].text = "出場手当て増加";
            }

            if (mLv == 0)
            {
                managerInfoDataTxt[0].text = "+5%";
                managerInfoNextDataTxt[0].text = "+8%";
            }
            else if (mLv > 0)
            {
                // Reads slot 2, round pay. At level 2 it shows +8%, with +11% next.
                managerInfoDataTxt[0].text = "+" + managerDataArr[mIndex].managerData[2].ToString() + "%";
                managerInfoNextDataTxt[0].text = "+" + (managerDataArr[mIndex].managerData[2] + 3).ToString() + "%";
            }
            checkDataNum = 1;
        }

        // Unlike the player panel, the size does not change here; only rows are toggled.
        for (int i = 0; i < checkDataNum; i++)
        {
            managerInfoDataPanel[i].SetActive(true);
            managerInfoNextDataPanel[i].SetActive(true);
        }

        managerInfoLevelTxt.text = "Lv. " + mLv.ToString();
    }

    /// <summary>
    /// Closes one info panel: 1 for the player panel, 2 for the coach panel. Any other value only
    /// plays the sound.
    /// </summary>
    public void ButtonMentorClose(int num)
    {
        soundMgr.CloseButtonSoundOn();

        if (num == 1) // player
        {
            playerInfoPanel.SetActive(false);
        }
        else if (num == 2)    // manager
        {
            managerInfoPanel.SetActive(false);
        }
    }

    /// <summary>
    /// SettingEquipedMentorPlayer starts one of these per slot. Each plays a motion on the animator
    /// stored for that slot, not for a fixed mentor.
    /// </summary>
    void ShowMentorAnim_0()
    {
        StartCoroutine(PlayAnimPlayer(0));
    }
    void ShowMentorAnim_1()
    {
        StartCoroutine(PlayAnimPlayer(1));
    }
    void ShowMentorAnim_2()
    {
        StartCoroutine(PlayAnimPlayer(2));
    }

    /// <summary>
    /// Random.Range with int bounds excludes the maximum, so ranNum is 1 or 2 and selects the bool
    /// MOTION_1 or MOTION_2. The bool stays set for 3 seconds, well under the 10 to 20 second
    /// repeat, and is then cleared.
    /// </summary>
    IEnumerator PlayAnimPlayer(int pIndex)
    {
        int ranNum = Random.Range(1, 3);
        playerAnim[pIndex].SetBool("MOTION_" + ranNum.ToString(), true);
        yield return new WaitForSeconds(3f);
        playerAnim[pIndex].SetBool("MOTION_" + ranNum.ToString(), false);
    }

    /// <summary>
    /// SetEquipedMentorManager picks which of these two timers runs, based on the coach index.
    /// </summary>
    void ShowMentorManagerAnim_1()
    {
        StartCoroutine(PlayAnimManager_1());
    }
    void ShowMentorManagerAnim_2()
    {
        StartCoroutine(PlayAnimManager_2());
    }
    /// <summary>
    /// For coaches 0 and 1: MOTION_1 or MOTION_2 at random, held for 3 seconds.
    /// </summary>
    IEnumerator PlayAnimManager_1()
    {
        int ranNum = Random.Range(1, 3);
        managerAnim.SetBool("MOTION_" + ranNum.ToString(), true);
        yield return new WaitForSeconds(3f);
        managerAnim.SetBool("MOTION_" + ranNum.ToString(), false);
    }
    /// <summary>
    /// For coaches 2 to 5: only MOTION_1, held for 3 seconds.
    /// </summary>
    IEnumerator PlayAnimManager_2()
    {
        managerAnim.SetBool("MOTION_1", true);
        yield return new WaitForSeconds(3f);
        managerAnim.SetBool("MOTION_1", false);
    }


    /// <summary>
    /// Returns the field itself, so callers see later changes to that list object. It holds
    /// whatever mentorDataMgr returned at the last refresh.
    /// </summary>
    public List<int> GetEquipedPlayerList()
    {
        return equipedPlayerList;
    }
    public List<int> GetEquipedManagerList()
    {
        return equipedManagerList;
    }
    /// <summary>
    /// The array of eight player totals itself, indexed by stat as in playerData, and changed on
    /// every equip and unequip.
    /// </summary>
    public int[] GetEquipedPlayerData()
    {
        return equipedPlayerData;
    }
    public int[] GetEquipedManagerData()
    {
        return equipedManagerData;
    }
    /// <summary>
    /// Slot 2 of the coach totals, which the coach info titles label as the round pay bonus.
    /// </summary>
    public int GetEquipedManagerForPay()
    {
        return equipedManagerData[2];
    }
}

/// <summary>
/// One mentor player's bonus per training stat, in TrainManager's stat order.
/// </summary>
public class MentorPlayerData
{
    /// <summary>
    /// Eight stats. Unboosted ones stay 0 because each rebuild creates a new instance.
    /// </summary>
    public int[] playerData = new int[8];
}

/// <summary>
/// One coach's bonuses: [0] training count, [1] training exp %, [2] round pay %, [3] stamina
/// recovery %.
/// </summary>
public class MentorManagerData
{
    /// <summary>
    /// Length 4 matches equipedManagerData and the four coach total labels.
    /// </summary>
    public int[] managerData = new int[4];
}
