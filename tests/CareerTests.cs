/*
 * Checks the game's career flow from the title screen onward: language choice, the opening and
 * team creation, continuing a saved game, the away bonus, fame levels with their titles, cutscenes
 * and round pay, team changes, money formatting, and review and reset. Each test drives the game
 * through scripted steps and then reads the managers' fields, PlayerPrefs and Engine.log.
 * Engine.log is cleared just before an action, so a Contains check sees only the sounds and pages
 * that action produced. Timed panels are checked just before their deadline and again at it.
 * Colours are compared as exact floats.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Title and language, the new game, the team, a continued game, the away bonus,
/// fame and round pay, the team change, the money display, review and reset.
/// </summary>
public class CareerTests : GameTest
{
    /// <summary>
    /// Emblem 4's colour, with channels 0, 202 and 255 over 255; emblem 4 uses the second shared
    /// logo, index 1, as emblems 3 to 5 do.
    /// </summary>
    static readonly Color TeamColor4 = new Color(0.0f / 255.0f, 202.0f / 255.0f, 255.0f / 255.0f);

    /// <summary>
    /// The app goes to the background and comes back after that many minutes, by the device clock.
    /// </summary>
    static void AwayAndResume(int minutes)
    {
        Do("pause");
        // The time is written between the two steps, so the resume reads a save time that many
        // minutes before now; a negative count puts it in the future.
        PlayerPrefs.SetString("SaveTime", DateTime.Now.AddMinutes(-minutes).ToBinary().ToString());
        Do("resume");
    }

    /// <summary>
    /// For each language the warning text and exactly one of the three logos change, and the start
    /// button waits one second: hidden at 0.9 s, shown at 1.0 s.
    /// </summary>
    [Theory]
    [InlineData(1, "Warning!\nAll data will be initialized\nwhen the game is deleted.")]
    [InlineData(2, "주의하세요!\n게임 삭제시 모든 데이터가 초기화됩니다.")]
    [InlineData(3, "ご注意ください！\nゲームを削除すると、すべてのデータが初期化されます。")]
    public void TitleAndLanguage(int language, string warning)
    {
        TitleManager title = Get<TitleManager>();
        Assert.True(title.languagePanel.activeSelf);
        Assert.False(title.buttonStart.activeSelf);

        Do("TitleManager.ButtonSelectLanguage " + language);
        GameObject[] logos = { title.logoImg_en, title.logoImg_kr, title.logoImg_jp };
        Assert.Equal(language, PlayerPrefs.GetInt("GameLanguage"));
        Assert.False(title.languagePanel.activeSelf);
        Assert.Equal(warning, title.warningTxt.text);
        // Only the logo at index language - 1 is active; language 2 shows logoImg_kr.
        for (int i = 0; i < 3; i++)
            Assert.Equal(i == language - 1, logos[i].activeSelf);
        Do("wait 0.9");
        Assert.False(title.buttonStart.activeSelf);
        Do("wait 0.1");
        Assert.True(title.buttonStart.activeSelf);

        // A saved language skips the panel on the next launch.
        Engine.Quit();
        // Quit has run OnApplicationQuit and saved the prefs, and this new launch reads them back.
        Program.Start();
        title = Get<TitleManager>();
        Assert.False(title.languagePanel.activeSelf);
        Assert.Equal(warning, title.warningTxt.text);
        Do("wait 1");
        Assert.True(title.buttonStart.activeSelf);

        Engine.log.Clear();
        // Start plays its sound and moves to the main scene, so DataManager exists and
        // TitleManager is gone.
        Do("TitleManager.ButtonStart");
        Assert.Contains("sound TitleManager.startSound", Engine.log);
        Assert.NotNull(Get<DataManager>());
        Assert.Null(Get<TitleManager>());
    }

    [Fact]
    public void NewGameAndOpening()
    {
        // A new game begins at fame level 1 with no money, 100 of 100 health and 5 drinks and 5
        // golden balls; money is stored as a decimal string pref and the balls as an int.
        StartMain(1);
        DataManager data = Get<DataManager>();
        Assert.Equal("Lv.1", data.fameLevelTxt.text);
        Assert.Equal("0", data.moneyTxt.text);
        Assert.Equal("100/100", data.healthTxt.text);
        Assert.Equal("5", data.drinkTxt.text);
        Assert.Equal("5", data.goldenBallTxt.text);
        Assert.All(data.trainLevelTxt, t => Assert.Equal("Lv.1", t.text));
        Assert.Equal("0", PlayerPrefs.GetString("PlayerGameMoney"));
        Assert.Equal(5, PlayerPrefs.GetInt("PlayerGoldenBall"));

        // Left during the opening, before a team: the next launch opens the new game again.
        Assert.False(PlayerPrefs.HasKey("OldUser"));
        // Relaunching one page into the opening, with OldUser still unset, starts the opening over
        // at its first image.
        Do("DataManager.ButtonNextScene");
        Relaunch();
        data = Get<DataManager>();
        Assert.True(data.cutScenePanel.activeSelf);
        // Four presses step through the four opening images one at a time; the team panel appears
        // only after the fourth.
        for (int page = 0; page < 4; page++)
        {
            for (int i = 0; i < 4; i++)
                Assert.Equal(i == page, data.openingImgs[i].activeSelf);
            Assert.False(data.selectTeamPanel.activeSelf);
            Do("DataManager.ButtonNextScene");
        }
        Assert.False(data.cutScenePanel.activeSelf);
        Assert.All(data.openingImgs, o => Assert.False(o.activeSelf));
        Assert.True(data.selectTeamPanel.activeSelf);
        Assert.Equal(12, data.teamNameInput.characterLimit);
    }

    /// <summary>
    /// Both name inputs, new team and changed team, cut the name to the language's limit.
    /// </summary>
    [Theory]
    [InlineData(1, "Manchester United FC", "Manchester U")]
    [InlineData(2, "토트넘홋스퍼FC", "토트넘홋스")]
    [InlineData(3, "サンフレッチェ広島ユース", "サンフレッチェ広島ユ")]
    public void TeamNameInputs_CutToLanguageLimit(int language, string typed, string kept)
    {
        ToTeamPanel(language);
        // The limits are 12 characters for language 1, 5 for language 2 and 10 for language 3;
        // each kept string is exactly that many chars long.
        Do("type DataManager.teamNameInput " + typed);
        Assert.Equal(kept, Get<DataManager>().teamNameInput.text);

        // The change-team input is held to the same limit as the new-team input.
        Do("DataManager.ButtonChangeSelectTeam 0");
        Do("type DataManager.teamChangeNameInput " + typed);
        Assert.Equal(kept, Get<DataManager>().teamChangeNameInput.text);
    }

    [Fact]
    public void TeamCreation()
    {
        ToTeamPanel(1);
        DataManager data = Get<DataManager>();
        Do("DataManager.ButtonSelectTeam 4");
        Assert.Equal(TeamColor4, data.playerTeamTempLogo.color);
        Assert.Same(data.allTeamLogos[1], data.playerTeamTempLogo.sprite);
        Do("type DataManager.teamNameInput Tigers");
        // EditTeamNameText copies the typed name into the preview text.
        Do("DataManager.EditTeamNameText");
        Assert.Equal("Tigers", data.teamTempTxt.text);

        // Completing the team sets OldUser, saves the name and emblem, closes the panel, fills
        // both headers and opens the first tutorial page.
        Do("DataManager.ButtonCompleteTeamInfo");
        Assert.Equal(1, PlayerPrefs.GetInt("OldUser"));
        Assert.Equal("Tigers", PlayerPrefs.GetString("PlayerTeamName"));
        Assert.Equal(4, PlayerPrefs.GetInt("PlayerTeamEmblem"));
        Assert.False(data.selectTeamPanel.activeSelf);
        Assert.Equal("Tigers", data.playerTeamTxt.text);
        Assert.Same(data.allTeamLogos[1], data.playerTeamLogo.sprite);
        Assert.Equal(TeamColor4, data.playerTeamLogo.color);
        Assert.Equal("Tigers", Get<LeagueManager>().playerTeamNameTxt.text);
        Assert.Equal(TeamColor4, Get<LeagueManager>().playerTeamColorImg.color);
        Assert.True(Get<TutorialManager>().tutoPanels[0].activeSelf);
        // The -1 default shows that PlayerTuto is written as 0 and is not merely absent.
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerTuto", -1));
    }

    /// <summary>
    /// Emblems 0-2, 3-5 and 6-8 share one logo each, tinted with the emblem's own colour, in the
    /// choice and in the header once created.
    /// </summary>
    [Theory]
    [InlineData(0, 0, 242, 11, 11)]
    [InlineData(5, 1, 238, 222, 0)]
    [InlineData(8, 2, 255, 121, 0)]
    public void TeamEmblem_PicksLogoAndColour(int emblem, int logo, int r, int g, int b)
    {
        ToTeamPanel(1);
        Do("DataManager.ButtonSelectTeam " + emblem);
        DataManager data = Get<DataManager>();
        // Channels are given as 0-255 and divided by 255, so Assert.Equal compares the same float
        // results the game holds.
        Color colour = new Color(r / 255.0f, g / 255.0f, b / 255.0f);
        // The logo index is emblem / 3: emblem 0 gives 0, 5 gives 1 and 8 gives 2.
        Assert.Same(data.allTeamLogos[logo], data.playerTeamTempLogo.sprite);
        Assert.Equal(colour, data.playerTeamTempLogo.color);

        Do("type DataManager.teamNameInput Owls");
        Do("DataManager.ButtonCompleteTeamInfo");
        Assert.Equal(emblem, PlayerPrefs.GetInt("PlayerTeamEmblem"));
        Assert.Same(data.allTeamLogos[logo], data.playerTeamLogo.sprite);
        Assert.Equal(colour, data.playerTeamLogo.color);
        Assert.Equal(colour, Get<LeagueManager>().playerTeamColorImg.color);
    }

    [Fact]
    public void EmptyTeamName_ShowsNoticeForOneAndAHalfSecondsAndSavesNothing()
    {
        ToTeamPanel(1);
        Do("DataManager.ButtonSelectTeam 2");
        Engine.log.Clear();
        // No name was typed, so completing is refused: the notice shows and no pref is written.
        Do("DataManager.ButtonCompleteTeamInfo");

        DataManager data = Get<DataManager>();
        Assert.True(data.teamNoticePanel.activeSelf);
        Assert.Contains("sound SoundManager.noticeSound", Engine.log);
        Assert.True(data.selectTeamPanel.activeSelf);
        Assert.False(PlayerPrefs.HasKey("PlayerTeamName"));
        Assert.False(PlayerPrefs.HasKey("PlayerTeamEmblem"));
        Assert.False(Get<TutorialManager>().tutoPanels[0].activeSelf);
        // The notice lasts 1.5 s: it is still shown after 1.4 s and gone 0.1 s later.
        Do("wait 1.4");
        Assert.True(data.teamNoticePanel.activeSelf);
        Do("wait 0.1");
        Assert.False(data.teamNoticePanel.activeSelf);
    }

    [Fact]
    public void ContinueSavedGame()
    {
        // Every value is set through the setters and read back only after the relaunch, so each
        // check below covers the save and the load.
        NewGameWithTeam(1);
        Do("DataManager.SetFameLevel 65");
        Do("DataManager.SetFameExp 7");
        Do("DataManager.SetMoney 123456789");
        Do("DataManager.SetGoldenBall 42");
        Do("DataManager.SetHealthDrink 9");
        Do("DataManager.SetTrainLevel 7 5");
        Do("DataManager.SetHealth 80");
        Do("DataManager.SetTrainExp 0 9");
        Do("TeamDataManager.SetCurrentLeague 2");
        Do("TeamDataManager.SetTeamInfoData 3 4 11");
        Do("RecordManager.SetRecordData 2 17");
        Do("RecordManager.OpenTrophy 3");
        Do("PracticeDataManager.SetDribbleNum 4");
        Do("MentorDataManager.SetMentorPlayerLevel 5 3");
        EquipCoach(2, 1);
        Do("LifeDataManager.SetCostumeItem 6 1");
        Do("CostumeManager.EquipCostumeHair 3");

        Relaunch();

        DataManager data = Get<DataManager>();
        Assert.Equal("Lv.65", data.fameLevelTxt.text);
        Assert.Equal("1 division league player", data.fameTitleTxt.text);
        // Level 65's exp cap is 15 + 5 × 64 = 335.
        Assert.Equal("7/335", data.fameExpTxt.text);
        // 123456789 shows as 1 C and 2345 B, leaving out the last four digits, 6789, while
        // GetMoney still returns the full value.
        Assert.Equal("1C2345B", data.moneyTxt.text);
        Assert.Equal(123456789UL, data.GetMoney());
        Assert.Equal("42", data.goldenBallTxt.text);
        Assert.Equal("9", data.drinkTxt.text);
        Assert.Equal("80/140", data.healthTxt.text);
        Assert.Equal(140f, data.healthSlider.maxValue);
        Assert.Equal("Lv.5", data.trainLevelTxt[7].text);
        Assert.Equal("9/15", data.trainExpTxt[0].text);
        Assert.Equal("Tigers", data.playerTeamTxt.text);
        Assert.Equal(TeamColor4, data.playerTeamLogo.color);
        Assert.Equal("Tigers", Get<LeagueManager>().playerTeamNameTxt.text);
        Assert.Equal(TeamColor4, Get<LeagueManager>().playerTeamColorImg.color);
        // 65 levels * 5000 in league 2 (x3), plus the coach's 10%.
        Assert.Equal("107B", data.roundPayTxt.text);
        Assert.False(data.cutScenePanel.activeSelf);

        Assert.Equal(2, Get<TeamDataManager>().GetCurrentLeague());
        Assert.Equal(11, Get<TeamDataManager>().GetTeamInfoData(3, 4));
        Assert.Equal("17", Get<RecordManager>().recordDataTxt[2].text);
        // OpenTrophy 3 hides only trophy 3's block text; trophy 2's stays.
        Assert.False(Get<RecordManager>().trophyBlockTxt[3].activeSelf);
        Assert.True(Get<RecordManager>().trophyBlockTxt[2].activeSelf);
        Assert.Equal("Lv.3", Get<MentorManager>().playerOwnLvTxt[5].text);
        Assert.Equal("Lv.1", Get<MentorManager>().managerOwnLvTxt[2].text);
        // A level-1 coach adds 10% to round pay.
        Assert.Equal("+10%", Get<MentorEquipedManager>().equipedManagerDataTxt[2].text);
        Assert.True(Get<LifeManager>().ownCostumeItemTxt[6].activeSelf);
        // Costume 6 is owned, so its owned text shows and its coin price view is hidden.
        Assert.False(Get<LifeManager>().coinCostumeItemView[6].activeSelf);
        Assert.True(Get<CostumeManager>().hairItems[3].activeSelf);
        Assert.False(Get<CostumeManager>().hairItems[0].activeSelf);

        Do("PracticeManager.ButtonOpenPractice");
        Do("PracticeManager.ButtonSelectPractice 2");
        // The count of 4 set by SetDribbleNum is what practice 2 shows.
        Assert.Equal("4 time", Get<PracticeManager>().practiceIngNumTxt.text);
        Assert.Equal("2B5000", Get<PracticeManager>().rewardTxt.text);
    }

    [Fact]
    public void AwayBonus()
    {
        NewGameWithTeam(1);
        Engine.log.Clear();
        // 35 minutes away gives 35 / 10 = 3 of each item, on top of the starting 5, for 8.
        AwayAndResume(35);

        DataManager data = Get<DataManager>();
        Assert.True(data.bonusRewardPanel.activeSelf);
        Assert.Equal("+ 3", data.bonusDrinkTxt.text);
        Assert.Equal("+ 3", data.bonusGoldenBallTxt.text);
        Assert.Equal("8", data.drinkTxt.text);
        Assert.Equal("8", data.goldenBallTxt.text);
        Assert.Equal(8, PlayerPrefs.GetInt("PlayerDrink"));
        Assert.Equal(8, PlayerPrefs.GetInt("PlayerGoldenBall"));
        Assert.Contains("sound SoundManager.getRewardSound", Engine.log);
        // The bonus panel closes by itself within 2.5 s.
        Do("wait 2.5");
        Assert.False(data.bonusRewardPanel.activeSelf);

        // The same absence is not paid twice.
        Do("resume");
        Assert.Equal(8, data.GetDrink());
    }

    /// <summary>
    /// One drink and one golden ball per full 10 minutes, at most 5, whether the app was in the
    /// background or quit.
    /// </summary>
    [Theory]
    [InlineData(9, false, 0)]
    [InlineData(-30, false, 0)]
    [InlineData(10, false, 1)]
    [InlineData(49, false, 4)]
    [InlineData(55, false, 5)]
    [InlineData(9, true, 0)]
    [InlineData(35, true, 3)]
    [InlineData(600, true, 5)]
    public void AwayBonus_PerTenMinutesCappedAtFive(int minutes, bool relaunch, int bonus)
    {
        // Cases: 9 minutes is short of one full 10; -30 puts SaveTime in the future and pays
        // nothing; 49 gives 4; 55 and 600 both reach the cap of 5.
        NewGameWithTeam(1);
        if (relaunch)
            Relaunch(() => PlayerPrefs.SetString("SaveTime", DateTime.Now.AddMinutes(-minutes).ToBinary().ToString()));
        else
            AwayAndResume(minutes);

        DataManager data = Get<DataManager>();
        Assert.Equal(5 + bonus, data.GetDrink());
        Assert.Equal(5 + bonus, data.GetGoldenBall());
        Assert.Equal((5 + bonus).ToString(), data.drinkTxt.text);
        Assert.Equal(5 + bonus, PlayerPrefs.GetInt("PlayerGoldenBall"));
        Assert.Equal(bonus > 0, data.bonusRewardPanel.activeSelf);
        if (bonus > 0)
            Assert.Equal("+ " + bonus, data.bonusGoldenBallTxt.text);
        // CheckTime ends at 0 in every case, whether a bonus was paid or not.
        Assert.Equal(0, PlayerPrefs.GetInt("CheckTime"));
    }

    [Fact]
    public void FameTitleAndRoundPay()
    {
        NewGameWithTeam(1);
        DataManager data = Get<DataManager>();
        // Level 1 in league 0 pays 1 × 5000 × 1 = 5000, and a level-1 coach's 10% makes it 5500.
        Assert.Equal("5000", data.roundPayTxt.text);
        EquipCoach(2, 1);
        Assert.Equal("5500", data.roundPayTxt.text);

        // Level 31 is where Amateur begins: the amateur image shows and character 1 replaces
        // character 0.
        Do("DataManager.SetFameLevel 31");
        Assert.Equal("Amateur", data.fameTitleTxt.text);
        Assert.True(data.amaImg.activeSelf);
        Assert.True(Get<CharacterManager>().characters[1].activeSelf);
        Assert.False(Get<CharacterManager>().characters[0].activeSelf);
        // The level-31 cutscene and its review prompt are closed before the next jump.
        Do("DataManager.ButtonNextScene");
        Do("DataManager.ButtonCloseReview");

        Do("DataManager.SetFameLevel 61");
        Do("DataManager.SetFameExp 100");
        Assert.Equal("Lv.61", data.fameLevelTxt.text);
        Assert.Equal(61, PlayerPrefs.GetInt("PlayerFameLevel"));
        Assert.Equal("1 division league player", data.fameTitleTxt.text);
        // The cap at level 61 is 15 + 5 × 60 = 315, and it is also the slider's max.
        Assert.Equal("100/315", data.fameExpTxt.text);
        Assert.Equal(315f, data.fameExpSlider.maxValue);
        Assert.Equal(100f, data.fameExpSlider.value);
        Assert.True(data.proImg.activeSelf);
        Assert.True(Get<CharacterManager>().characters[2].activeSelf);
        Assert.False(Get<CharacterManager>().characters[1].activeSelf);
        // Turning pro puts on item 0 of hair, clothes, shoes and ball and removes any accessory,
        // which is saved as -1.
        CostumeManager costume = Get<CostumeManager>();
        Assert.True(costume.hairItems[0].activeSelf);
        Assert.True(costume.clothesItems[0].activeSelf);
        Assert.True(costume.shoesItems[0].activeSelf);
        Assert.True(costume.ballItems[0].activeSelf);
        Assert.All(costume.accItems, o => Assert.False(o.activeSelf));
        Assert.Equal(-1, PlayerPrefs.GetInt("PlayerCostumeAcc"));
        // 61 * 5000 plus the coach's 10%.
        Assert.Equal("33B5500", data.roundPayTxt.text);
        // 61 × 5000 = 305000, plus 10% is 335500; the int overload shows 33 B and keeps 5500
        // because 33 is under 100.
        Assert.Equal(335500, data.GetRoundPay());
    }

    /// <summary>
    /// Each cutscene plays at its level once: not again at that level, nor on a new launch.
    /// </summary>
    [Theory]
    [InlineData(31, 0, true)]
    [InlineData(61, 1, true)]
    [InlineData(91, 2, false)]
    public void Cutscene_PlaysOnceAtItsLevel(int level, int image, bool reviewPrompt)
    {
        NewGameWithTeam(1);
        Do("DataManager.SetFameLevel " + level);
        DataManager data = Get<DataManager>();
        GameObject[] images = { data.amaImg, data.proImg, data.endingImg };
        Assert.True(data.cutScenePanel.activeSelf);
        Assert.True(images[image].activeSelf);
        // Exactly one of the three images is on.
        Assert.Equal(1, images.Count(o => o.activeSelf));

        Do("DataManager.ButtonNextScene");
        Assert.False(data.cutScenePanel.activeSelf);
        Assert.False(images[image].activeSelf);
        Assert.Equal(reviewPrompt, data.reviewPanel.activeSelf);
        Do("DataManager.ButtonCloseReview");

        Do("DataManager.SetFameLevel " + (level - 1));
        Do("DataManager.SetFameLevel " + level);
        Assert.False(data.cutScenePanel.activeSelf);
        Assert.False(images[image].activeSelf);

        Relaunch();
        Assert.False(Get<DataManager>().cutScenePanel.activeSelf);
        Assert.Equal("Lv." + level, Get<DataManager>().fameLevelTxt.text);
    }

    /// <summary>
    /// Exp cap by band (1-100: 15 + 5 a level, 101-200: 30 + 10, 201-250: 50 + 25, 251-300:
    /// 100 + 50), and the title per band and language.
    /// </summary>
    [Theory]
    [InlineData(1, 1, 15, "Unemployed")]
    [InlineData(1, 11, 65, "Layperson of Soccer")]
    [InlineData(1, 100, 510, "Step in to godlike world")]
    [InlineData(1, 101, 1030, "Entry in to goldlike world")]
    [InlineData(1, 150, 1520, "God of soccer")]
    [InlineData(1, 201, 5050, "Record breaker")]
    [InlineData(2, 41, 215, "준프로")]
    [InlineData(2, 200, 2020, "레전드")]
    [InlineData(2, 251, 12600, "기록파괴자")]
    [InlineData(3, 60, 310, "プロ入門")]
    [InlineData(3, 71, 365, "サッカースター")]
    [InlineData(3, 300, 15050, "記録の破壊者")]
    public void FameLevel_ExpCapAndTitlePerBand(int language, int level, int cap, string title)
    {
        // The cap is the band's base plus its step times (level - 1), counted from level 1 and not
        // from the band's start: level 101 gives 30 + 10 × 100 = 1030, level 201 gives 50 + 25 ×
        // 200 = 5050, and level 300 gives 100 + 50 × 299 = 15050.
        StartMain(language);
        Do("DataManager.SetFameLevel " + level);
        // Exp is set to 0 so that the text reads 0/cap.
        Do("DataManager.SetFameExp 0");
        DataManager data = Get<DataManager>();
        Assert.Equal("Lv." + level, data.fameLevelTxt.text);
        Assert.Equal("0/" + cap, data.fameExpTxt.text);
        Assert.Equal(cap, data.fameExpSlider.maxValue);
        Assert.Equal(title, data.fameTitleTxt.text);
    }

    /// <summary>
    /// Round pay: 5000 a fame level, times (league + 1), plus the coach's pay percentage.
    /// </summary>
    [Theory]
    [InlineData(3, 0, 0, "1B5000")]
    [InlineData(2, 4, 0, "5B")]
    [InlineData(2, 4, 3, "6B")]
    public void RoundPay_ByLevelLeagueAndCoach(int level, int league, int coachLevel, string pay)
    {
        // 3 × 5000 × 1 = 15000 shows as 1B5000, and 2 × 5000 × 5 = 50000 shows as 5B; with a
        // level-3 coach, 6B is 60000, which is 20% more.
        NewGameWithTeam(1);
        Do("TeamDataManager.SetCurrentLeague " + league);
        if (coachLevel > 0)
            EquipCoach(2, coachLevel);
        Do("DataManager.SetFameLevel " + level);
        Assert.Equal(pay, Get<DataManager>().roundPayTxt.text);
    }

    [Fact]
    public void ChangeTeam()
    {
        NewGameWithTeam(1);
        DataManager data = Get<DataManager>();
        // 300 golden balls is exactly the price, so the change leaves 0.
        Do("DataManager.SetGoldenBall 300");

        Do("DataManager.ButtonChangeSelectTeam 0");
        Assert.True(data.selectChangeTeamPanel.activeSelf);
        // Cancelling closes the panel and leaves the team unchanged.
        Do("DataManager.ButtonChangeTeamCancel");
        Assert.False(data.selectChangeTeamPanel.activeSelf);
        Assert.Equal("Tigers", data.playerTeamTxt.text);

        Do("DataManager.ButtonChangeSelectTeam 3");
        Assert.Same(data.allChangeTeamLogos[3], data.playerChangeTeamTempLogo.sprite);
        Do("type DataManager.teamChangeNameInput Lions");
        Do("DataManager.EditChangeTeamNameText");
        Assert.Equal("Lions", data.teamChangeTempTxt.text);
        Do("DataManager.ButtonCompleteChangeTeamInfo");

        Color purple = new Color(157.0f / 255.0f, 0.0f / 255.0f, 255.0f / 255.0f);
        Assert.False(data.selectChangeTeamPanel.activeSelf);
        Assert.Equal("0", data.goldenBallTxt.text);
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerGoldenBall"));
        Assert.Equal("Lions", PlayerPrefs.GetString("PlayerTeamName"));
        Assert.Equal(12, PlayerPrefs.GetInt("PlayerTeamEmblem"));
        Assert.Equal("Lions", data.playerTeamTxt.text);
        Assert.Same(data.allChangeTeamLogos[3], data.playerTeamLogo.sprite);
        // The changed team's logo stays white in the header, while the league list takes the
        // team's purple, 157/0/255.
        Assert.Equal(Color.white, data.playerTeamLogo.color);
        Assert.Equal("Lions", Get<LeagueManager>().playerTeamNameTxt.text);
        Assert.Equal(purple, Get<LeagueManager>().playerTeamColorImg.color);

        Relaunch();
        data = Get<DataManager>();
        Assert.Equal("Lions", data.playerTeamTxt.text);
        Assert.Same(data.allChangeTeamLogos[3], data.playerTeamLogo.sprite);
        Assert.Equal(purple, data.GetTeamColor());
    }

    /// <summary>
    /// An empty name is refused before the golden balls are looked at; under 300 balls is refused
    /// with its own notice. Either way nothing is spent and the team stays.
    /// </summary>
    [Theory]
    [InlineData("", 350, false)]
    [InlineData("Lions", 299, true)]
    public void TeamChange_RefusedKeepsBallsAndTeam(string name, int balls, bool goldNotice)
    {
        // With 350 balls the payment would succeed, but the empty name is refused first with the
        // team notice; 299 is one short of 300 and is refused with the gold notice.
        NewGameWithTeam(1);
        Do("DataManager.SetGoldenBall " + balls);
        Do("DataManager.ButtonChangeSelectTeam 5");
        if (name != "")
            Do("type DataManager.teamChangeNameInput " + name);
        Engine.log.Clear();
        Do("DataManager.ButtonCompleteChangeTeamInfo");

        DataManager data = Get<DataManager>();
        GameObject notice = goldNotice ? data.goldNoticePanel : data.teamNoticePanel;
        GameObject other = goldNotice ? data.teamNoticePanel : data.goldNoticePanel;
        Assert.True(notice.activeSelf);
        Assert.False(other.activeSelf);
        Assert.Contains("sound SoundManager.noticeSound", Engine.log);
        Assert.Equal(balls.ToString(), data.goldenBallTxt.text);
        Assert.Equal(balls, PlayerPrefs.GetInt("PlayerGoldenBall"));
        Assert.Equal("Tigers", data.playerTeamTxt.text);
        Assert.Equal("Tigers", PlayerPrefs.GetString("PlayerTeamName"));
        Assert.Equal(4, PlayerPrefs.GetInt("PlayerTeamEmblem"));
        Assert.True(data.selectChangeTeamPanel.activeSelf);
        // Either notice is gone after 1.5 s.
        Do("wait 1.5");
        Assert.False(notice.activeSelf);
    }

    [Fact]
    public void MoneyDisplay()
    {
        StartMain(2);
        DataManager data = Get<DataManager>();
        // 1234500060000 in language 2 is 1 조 (10^12), 2345 억 (10^8) and 6 만 (10^4); the zero group
        // is left out, and the full value is saved as a decimal string.
        Do("DataManager.SetMoney 1234500060000");
        Assert.Equal("1조2345억6만", data.moneyTxt.text);
        Assert.Equal("1234500060000", PlayerPrefs.GetString("PlayerGameMoney"));
        Do("DataManager.SetMoney 1234567");
        Assert.Equal("123만4567", data.moneyTxt.text);
        // The expected 123만 leaves out 4567, as the int overload does from 100 만 up, unlike
        // moneyTxt above.
        Assert.Equal("= 123만", Do("DataManager.ChangeNumber 1234567"));
    }

    /// <summary>
    /// The ulong overload: units of 10^4 (B, 만), 10^8 (C, 억) and 10^12 (D, 조); languages 1 and
    /// 3 share the letters.
    /// </summary>
    [Theory]
    [InlineData(1, 0UL, "0")]
    [InlineData(1, 10000UL, "1B")]
    [InlineData(3, 1234567UL, "123B4567")]
    [InlineData(2, 1234567UL, "123만4567")]
    [InlineData(1, 100000005UL, "1C5")]
    [InlineData(2, 100000005UL, "1억5")]
    [InlineData(2, 123456789UL, "1억2345만")]
    [InlineData(1, 999999999999UL, "9999C9999B")]
    [InlineData(1, 1000000000000UL, "1D")]
    [InlineData(2, 3000000050000UL, "3조5만")]
    [InlineData(3, 1234500000000UL, "1D2345C")]
    [InlineData(1, 1234500060000UL, "1D2345C6B")]
    [InlineData(2, 1234500060000UL, "1조2345억6만")]
    public void ChangeNumber_Ulong(int language, ulong money, string shown)
    {
        // For example, 999999999999 is 9999 C and 9999 B with the last four digits not shown, and
        // 10000 is 1B with no trailing 0.
        StartMain(language);
        Assert.Equal(shown, Get<DataManager>().ChangeNumber(money));
    }

    /// <summary>
    /// The int overload (round pay): as the ulong one below 10^12, but from 100 of 10^4 up the
    /// last four digits are dropped.
    /// </summary>
    [Theory]
    [InlineData(1, 999, "999")]
    [InlineData(1, 12345, "1B2345")]
    [InlineData(2, 990000, "99만")]
    [InlineData(2, 999999, "99만9999")]
    [InlineData(1, 1000000, "100B")]
    [InlineData(3, 1234567, "123B")]
    [InlineData(2, 1234567, "123만")]
    [InlineData(1, 100000005, "1C5")]
    [InlineData(2, 200000000, "2억")]
    [InlineData(3, 123456789, "1C2345B")]
    public void ChangeNumber_Int(int language, int money, string shown)
    {
        // 999999 is 99 of 10^4, under 100, so 9999 stays; 1000000 is 100 of 10^4, so the remainder
        // is dropped; 100000005 has no B group and shows as 1C5.
        StartMain(language);
        Assert.Equal(shown, Get<DataManager>().ChangeNumber(money));
    }

    [Fact]
    public void ReviewAndReset()
    {
        NewGameWithTeam(1);
        DataManager data = Get<DataManager>();
        // Level 31's cutscene ends in the review prompt.
        Do("DataManager.SetFameLevel 31");
        Do("DataManager.ButtonNextScene");
        Assert.True(data.reviewPanel.activeSelf);

        Engine.log.Clear();
        // Going to review opens the store page and saves Reviewed as 1.
        Do("DataManager.ButtonGoReview");
        Assert.Contains("open https://play.google.com/store/apps/details?id=com.example.soccerManager", Engine.log);
        Assert.Equal(1, PlayerPrefs.GetInt("Reviewed"));
        Do("DataManager.ButtonCloseReview");
        Assert.False(data.reviewPanel.activeSelf);

        // Once reviewed, the pro cutscene no longer asks.
        Do("DataManager.SetFameLevel 61");
        Do("DataManager.ButtonNextScene");
        Assert.False(data.reviewPanel.activeSelf);

        // Reset deletes the saved keys and goes back to the title scene, where the language panel
        // asks again.
        Do("DataManager.ButtonAllDataReset");
        Assert.Null(Get<DataManager>());
        Assert.True(Get<TitleManager>().languagePanel.activeSelf);
        Assert.False(PlayerPrefs.HasKey("OldUser"));
        Assert.False(PlayerPrefs.HasKey("PlayerTeamName"));
        Assert.False(PlayerPrefs.HasKey("Reviewed"));

        // A new game after the reset starts like the first: no team name, and the opening at its
        // first image.
        StartMain(1);
        data = Get<DataManager>();
        Assert.Equal("Lv.1", data.fameLevelTxt.text);
        Assert.Equal("0", data.moneyTxt.text);
        Assert.Equal("", data.playerTeamTxt.text);
        Assert.True(data.openingImgs[0].activeSelf);
    }
}
