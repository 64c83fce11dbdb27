/*
 * Exercises the training, practice, mentor recruitment and mentor team screens by sending text
 * commands through Do and then checking panel visibility, UI text, saved PlayerPrefs values and
 * the sound entries in Engine.log. Each test starts from NewGameWithTeam, and game time moves
 * forward through "wait" commands. Relaunch reloads the game from the save, so managers are
 * fetched again with Get afterwards. Outcomes that vary from run to run, such as training
 * successes or the mentors on offer, are read back from the log or the UI before they are checked.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Training, training upgrade, practice, mentor recruitment and the mentor team.
/// </summary>
public class TrainingTests : GameTest
{
    /// <summary>
    /// The managers' notice texts. They are compared exactly, so the line breaks and the double
    /// full stops must match what the game writes.
    /// </summary>
    const string NoStamina = "Insufficient stamina..";
    const string NoMoney = "Insufficient money..";
    const string HealthRange = "Maximum stamina\nshould be increased";
    const string MaxLevel = "Abilities are already\nat the maximum level.";
    const string NoDrink = "Insufficient drink..";

    static int Sounds(string clip)
    {
        // Matches whole log entries and counts every play of the clip since the game started. For
        // example, a five-repetition session leaves Sounds("kickSound") at 5 only if no kick was
        // logged earlier in the test.
        return Engine.log.Count(e => e == "sound SoundManager." + clip);
    }

    /// <summary>
    /// Lets game time pass, a frame at a time, until the condition holds or the limit is reached.
    /// </summary>
    static void WaitUntil(Func<bool> condition, double limit)
    {
        // The condition is checked before each step, so no time passes if it already holds. Time
        // passes in steps of 0.1 s, and the test fails once the summed waiting reaches the limit
        // while the condition is still false; a limit of 13 allows about 130 steps.
        for (double seconds = 0; !condition(); seconds += 0.1)
        {
            Assert.True(seconds < limit, "still waiting after " + limit + " s");
            Do("wait 0.1");
        }
    }

    /// <summary>
    /// The mentor ids whose recruitment panels are shown.
    /// </summary>
    static int[] Offered()
    {
        GameObject[] panels = Get<MentorManager>().mentorResetPanels;
        // A panel's index is the mentor id, so the result lists the ids of the shown panels in
        // ascending order. Later tests rely on this order when they compare it with the saved
        // offer slots.
        return Enumerable.Range(0, panels.Length).Where(i => panels[i].activeSelf).ToArray();
    }

    static string[] Texts(UnityEngine.UI.Text[] texts)
    {
        // Copies the strings so a snapshot stays fixed while the UI changes afterwards.
        return texts.Select(t => t.text).ToArray();
    }

    static void EquipPlayer(int index, int level)
    {
        // Sets the level before opening the info panel, and the assertion below requires that
        // panel to offer equipping. With three players already equipped, a fourth levelled player
        // gets no equip panel.
        Do($"MentorDataManager.SetMentorPlayerLevel {index} {level}");
        Do("MentorEquipedManager.ButtonMentorPlayerInfo " + index);
        Assert.True(Get<MentorEquipedManager>().playerEquipedPanel.activeSelf);
        Do("click MentorEquipedManager.equipedPlayerYesButton");
    }

    [Fact]
    public void Training()
    {
        // Opening tutorial 3 first lets the end of this session advance the tutorial to step 4.
        NewGameWithTeam();
        Do("TutorialManager.OpenTuto 3");
        TrainManager train = Get<TrainManager>();
        DataManager data = Get<DataManager>();

        Do("TrainManager.ShowTrainInfo 0");
        Assert.True(train.trainInfoPanel.activeSelf);
        Assert.Equal("Shooting", train.trainNameTxt.text);
        Assert.Equal("25", train.trainRequiredHealthTxt.text);
        Assert.Equal("+1 exp", train.trainCurExpTxt.text);
        Assert.Equal("5 time", train.remainTrainNumTxt.text);

        // Shooting costs 25 stamina, so 100 drops to 75, and the cost is saved before any
        // repetition runs.
        Do("TrainManager.ButtonTrainStart");
        Assert.Equal("75/100", data.healthTxt.text);
        Assert.Equal(75, PlayerPrefs.GetInt("PlayerHealth"));
        Assert.False(train.trainInfoPanel.activeSelf);
        Assert.True(train.trainGamePanel.activeSelf);
        Assert.True(train.selectedTrainPanel[0].activeSelf);

        // After 3 s exactly one kick has played and the remaining count has dropped from 5 to 4.
        Do("wait 3");
        Assert.Equal(1, Sounds("kickSound"));
        Assert.Equal("4 time", train.remainTrainNumTxt.text);

        // Each of the five repetitions plays a kick followed by either a success or a failure
        // sound. Every success adds 1 exp against Lv.1's cap of 15, so the saved exp equals the
        // number of successes.
        WaitUntil(() => train.trainResultPanel.activeSelf, 13);
        Assert.False(train.trainGamePanel.activeSelf);
        Assert.False(train.selectedTrainPanel[0].activeSelf);
        int successes = Sounds("trainSuccessSound");
        Assert.Equal(5, Sounds("kickSound"));
        Assert.Equal(5, successes + Sounds("trainFailedSound"));
        Assert.Equal(successes + "/15", data.trainExpTxt[0].text);
        Assert.Equal(successes, PlayerPrefs.GetInt("PlayerTrainExp_0"));
        // The result line shows "+1 exp" only when the last train sound logged was a success.
        bool lastSucceeded = Engine.log.Last(e => e.Contains("train")).EndsWith("trainSuccessSound");
        Assert.Equal(lastSucceeded ? "+1 exp" : "", train.trainExpTxt.text);

        // The result panel closes 1.5 s later, which records mission 2 and moves the tutorial on.
        Do("wait 1.5");
        Assert.False(train.trainResultPanel.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMission_2"));
        Assert.True(Get<TutorialManager>().tutoPanels[4].activeSelf);
        Assert.Equal(4, PlayerPrefs.GetInt("PlayerTuto"));
    }

    [Fact]
    public void TrainingUpgrade()
    {
        NewGameWithTeam();
        TrainManager train = Get<TrainManager>();
        Do("DataManager.SetMoney 1500");
        Do("TrainManager.ShowTrainInfo 2");
        // Exercise 2 at Lv.1 costs 1000 to upgrade. Starting from 1500 money, the upgrade leaves
        // 500, which is saved as a string rather than an int.
        Assert.Equal("1000", train.trainUpgradeMoneyTxt.text);

        Do("TrainManager.ButtonTrainUpgrade");
        Assert.Equal("500", Get<DataManager>().moneyTxt.text);
        Assert.Equal("500", PlayerPrefs.GetString("PlayerGameMoney"));
        Assert.Equal(2, PlayerPrefs.GetInt("PlayerTrainExerLevel_2"));
        Assert.Equal("Lv.2", train.trainExerLvTxt.text);
        // Lv.2 raises both the exp per repetition and the stamina cost: +2 exp and 25 + 5 = 30.
        // The price of the next upgrade rises to 1679.
        Assert.Equal("+2 exp", train.trainCurExpTxt.text);
        Assert.Equal("30", train.trainRequiredHealthTxt.text);
        Assert.Equal("1679", train.trainUpgradeMoneyTxt.text);
        Assert.False(train.noticePanel.activeSelf);
    }

    [Fact]
    public void Practice()
    {
        NewGameWithTeam();
        PracticeManager practice = Get<PracticeManager>();
        DataManager data = Get<DataManager>();

        Do("PracticeManager.ButtonOpenPractice");
        Assert.True(practice.practicePanel.activeSelf);
        Do("PracticeManager.ButtonSelectPractice 1");
        Assert.True(practice.practiceInfoPanel.activeSelf);
        Assert.Equal("Shoot", practice.practiceNameTxt.text);
        Assert.Equal("0 time", practice.practiceIngNumTxt.text);
        Assert.Equal("5000", practice.rewardTxt.text);
        Assert.Equal("10", practice.healthTxt.text);

        // Drill 1 costs 10 stamina (100 to 90). Starting it opens the league panel with playNum 2
        // and counts one session for this drill.
        Do("PracticeManager.ButtonStartPractice");
        Assert.Equal("90/100", data.healthTxt.text);
        Assert.True(Get<LeagueGameManager>().leaguePanel.activeSelf);
        Assert.Equal(2, Get<SoccerManager>().playNum);
        Assert.False(practice.practicePanel.activeSelf);
        Assert.False(practice.practiceInfoPanel.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerShootingNum"));

        // The money display stays at 0 while the reward panel is up and is credited when the panel
        // closes 1.5 s later.
        Do("PracticeManager.GetPracticeReward");
        Assert.True(practice.rewardPanel.activeSelf);
        Assert.Equal("0", data.moneyTxt.text);
        Do("wait 1.5");
        Assert.False(practice.rewardPanel.activeSelf);
        Assert.Equal("5000", data.moneyTxt.text);
        Assert.Equal("5000", PlayerPrefs.GetString("PlayerGameMoney"));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMission_0"));
        Assert.True(Get<TutorialManager>().tutoPanels[1].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerTuto"));

        // Reopening the drill shows the session count from the save, now "1 time".
        Do("PracticeManager.ButtonOpenPractice");
        Do("PracticeManager.ButtonSelectPractice 1");
        Assert.Equal("1 time", practice.practiceIngNumTxt.text);
        Do("PracticeManager.ButtonCloseSelect");
        Assert.False(practice.practiceInfoPanel.activeSelf);
        Do("PracticeManager.ButtonClosePractice");
        Assert.False(practice.practicePanel.activeSelf);
    }

    [Fact]
    public void MentorRecruitment()
    {
        NewGameWithTeam();
        MentorManager mentor = Get<MentorManager>();
        // A new game offers nothing until the first reset timer runs out.
        Assert.Empty(Offered());

        // The cycle is 1800 s. Right after 1801 s three mentors are offered, one reset sound
        // plays, and the timer has restarted at just under 30 minutes.
        Do("wait 1801");
        int[] offer = Offered();
        Assert.Equal(3, offer.Length);
        Assert.Equal(1, Sounds("resetSound"));
        Assert.InRange(mentor.mentorResetSlider.value, 1798f, 1800f);
        Assert.Equal("29 : 59", mentor.resetTimerTxt.text);

        int id = offer[0];
        // Prices vary by mentor, so the price is read from the panel and the expected balance is
        // 200 minus that price.
        int price = int.Parse(mentor.mentorResetGoldTxt[id].text);
        Do("DataManager.SetGoldenBall 200");
        Do($"click MentorManager.mentorGetButtons[{id}]");
        Assert.Equal((200 - price).ToString(), Get<DataManager>().goldenBallTxt.text);
        Assert.Equal("Lv.1", mentor.mentorResetLvTxt[id].text);
        Assert.Equal("Recruited", mentor.mentorResetGoldTxt[id].text);
        Assert.False(mentor.mentorGetButtons[id].interactable);
        // The bought id is saved as blocked, so its button stays disabled for the rest of this
        // offer.
        Assert.Equal(1, PlayerPrefs.GetInt("BlockedResetMentorIndex_" + id));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMission_8"));

        // After 60 s and a relaunch, the same three ids come back from the save and the blocked
        // button stays disabled. The slider shows that the timer kept running: about 1800 − 1 −
        // 60.
        Do("wait 60");
        Relaunch();
        mentor = Get<MentorManager>();
        Assert.Equal(offer, Offered());
        Assert.False(mentor.mentorGetButtons[id].interactable);
        Assert.Equal("Lv.1", mentor.mentorResetLvTxt[id].text);
        Assert.True(mentor.mentorGetButtons[offer[1]].interactable);
        Assert.InRange(mentor.mentorResetSlider.value, 1735f, 1745f);

        // Paying one golden ball redraws three mentors and leaves the timer where it was.
        Do("MentorManager.ButtonGoldenBallReset");
        Assert.Equal(199 - price, Get<DataManager>().GetGoldenBall());
        int[] redrawn = Offered();
        Assert.Equal(3, redrawn.Length);
        Assert.InRange(mentor.mentorResetSlider.value, 1735f, 1745f);
    }

    [Fact]
    public void MentorTeam()
    {
        NewGameWithTeam();
        MentorEquipedManager team = Get<MentorEquipedManager>();
        // "--" marks a stat with no mentor behind it, which differs from "+0".
        Assert.Equal("--", team.equipedPlayerDataTxt[0].text);

        EquipPlayer(0, 1);
        EquipPlayer(20, 1);
        EquipPlayer(21, 1);
        Assert.False(team.playerInfoPanel.activeSelf);
        // Players 0, 20 and 21 at Lv.1 together give +11 to the first stat, and so on. The last
        // value of +1 comes from one of these players.
        Assert.Equal(new[] { "+11", "+10", "+10", "+10", "+0", "+0", "+0", "+1" }, Texts(team.equipedPlayerDataTxt));
        Assert.Equal(3, PlayerPrefs.GetInt("PlayerEquipedMentorNum"));

        Do("MentorDataManager.SetMentorPlayerLevel 22 1");
        Do("MentorEquipedManager.ButtonMentorPlayerInfo 22");
        Assert.False(team.playerEquipedPanel.activeSelf);
        Do("MentorEquipedManager.ButtonMentorClose 1");
        Assert.False(team.playerInfoPanel.activeSelf);

        // Coach 2 at Lv.1 gives the percentage bonuses shown. It also raises the round pay from
        // the base of 5000 (see the unequip test) to 5500.
        EquipCoach(2, 1);
        Assert.Equal(new[] { "+0", "+10%", "+10%", "+0%" }, Texts(team.equipedManagerDataTxt));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerEquipedManagerNum"));
        Assert.Equal("5500", Get<DataManager>().roundPayTxt.text);

        // The equipped coach's slot view offers unequip; another coach's panel then does not.
        Do("click MentorEquipedManager.equipedManagerButtons[2]");
        Do("MentorEquipedManager.ButtonMentorClose 2");
        Do("MentorEquipedManager.ButtonMentorManagerInfo 0");
        Assert.False(team.managerEquipedPanel.activeSelf);
        Assert.False(team.managerUnEquipedPanel.activeSelf);
        Do("MentorEquipedManager.ButtonMentorClose 2");
        Assert.False(team.managerInfoPanel.activeSelf);

        // Shooting: level 1 + 11 from the players = 12, and 10% from the coach = 13.
        TrainManager train = Get<TrainManager>();
        Do("TrainManager.ShowTrainInfo 0");
        // The eleven points the players add to the first stat show up as the training exp bonus.
        Assert.Equal("+11 exp", train.trainBonusExpTxt.text);
        Assert.Equal("5 time", train.remainTrainNumTxt.text);
        Do("TrainManager.ButtonTrainStart");
        Do("TrainManager.AddTrainExp");
        Assert.Equal("13/15", Get<DataManager>().trainExpTxt[0].text);
    }

    [Theory]
    [InlineData(1, 7, 9.5)]
    [InlineData(2, 2, 6.5)]
    public void SpeedStart_SpendsDrinksAndShortensTheSession(int speed, int drinksLeft, double seconds)
    {
        NewGameWithTeam();
        TrainManager train = Get<TrainManager>();
        Do("DataManager.SetHealthDrink 12");
        Do("TrainManager.ShowTrainInfo 1");
        Do("TrainManager.ButtonTrainSpeedStart " + speed);
        Assert.Equal(drinksLeft.ToString(), Get<DataManager>().drinkTxt.text);
        Assert.Equal(75, PlayerPrefs.GetInt("PlayerHealth"));
        Assert.True(train.selectedTrainPanel[1].activeSelf);

        WaitUntil(() => train.trainResultPanel.activeSelf, seconds);
        Assert.Equal(5, Sounds("kickSound"));
    }

    [Theory]
    [InlineData(0, 24, 5, NoStamina)]
    [InlineData(1, 24, 5, NoStamina)]
    [InlineData(1, 100, 4, NoDrink)]
    [InlineData(2, 100, 9, NoDrink)]
    public void TrainingRefused_ShowsNoticeAndChargesNothing(int speed, int health, int drinks, string notice)
    {
        NewGameWithTeam();
        TrainManager train = Get<TrainManager>();
        Do("DataManager.SetHealth " + health);
        Do("DataManager.SetHealthDrink " + drinks);
        Do("TrainManager.ShowTrainInfo 0");
        Do(speed == 0 ? "TrainManager.ButtonTrainStart" : "TrainManager.ButtonTrainSpeedStart " + speed);

        Assert.True(train.noticePanel.activeSelf);
        Assert.Equal(notice, train.noticeTxt.text);
        Assert.False(train.trainGamePanel.activeSelf);
        Assert.Equal(health, PlayerPrefs.GetInt("PlayerHealth"));
        Assert.Equal(drinks, PlayerPrefs.GetInt("PlayerDrink"));

        Do("wait 1.5");
        Assert.False(train.noticePanel.activeSelf);
        // Once the notice closes, a stamina refusal opens the drink panel, while a drink refusal
        // returns to the training info.
        Assert.Equal(notice == NoStamina, train.drinkPanel.activeSelf);
        Assert.Equal(notice != NoStamina, train.trainInfoPanel.activeSelf);
    }

    [Theory]
    [InlineData(149, "Lv.149", true)]
    [InlineData(150, "MAX", false)]
    [InlineData(170, "MAX", false)]
    public void TrainLevel_CapsAt150AndThenRefusesTraining(int level, string shown, bool trains)
    {
        NewGameWithTeam();
        TrainManager train = Get<TrainManager>();
        Do("DataManager.SetTrainLevel 3 " + level);
        Assert.Equal(shown, Get<DataManager>().trainLevelTxt[3].text);
        Assert.Equal(Math.Min(level, 150), PlayerPrefs.GetInt("PlayerTrainLevel_3"));

        Do("TrainManager.ShowTrainInfo 3");
        Do("TrainManager.ButtonTrainSpeedStart 1");
        Assert.Equal(trains, train.trainGamePanel.activeSelf);
        Assert.Equal(trains ? 0 : 5, PlayerPrefs.GetInt("PlayerDrink"));
        Assert.Equal(trains ? 75 : 100, PlayerPrefs.GetInt("PlayerHealth"));
        if (!trains)
        {
            Assert.Equal(MaxLevel, train.noticeTxt.text);
            Do("TrainManager.ButtonTrainStart");
            Assert.False(train.trainGamePanel.activeSelf);
            Assert.Equal(100, PlayerPrefs.GetInt("PlayerHealth"));
        }
    }

    [Theory]
    [InlineData(false, "100/140")]
    [InlineData(true, "100/154")]
    public void MaxHealth_FollowsStaminaTrainingLevel(bool healthEffect, string shown)
    {
        NewGameWithTeam();
        if (healthEffect)
            PlayerPrefs.SetInt("LifeEffect_2", 1);
        Do("DataManager.SetTrainLevel 7 5");
        Assert.Equal(shown, Get<DataManager>().healthTxt.text);
        Assert.Equal("+40", Get<DataManager>().maxHealthPlusTxt.text);
    }

    /// <summary>
    /// One successful repetition of shooting from Lv.1 with 0 exp (caps: Lv.1 15, Lv.2 40, Lv.3
    /// 65); the coach Mentor_0 adds 2 repetitions and 10% exp at level 1, 6 and 20% at level 3.
    /// </summary>
    [Theory]
    [InlineData(10, true, 0, "Lv.2", "5/40", "5 time")]
    [InlineData(20, false, 1, "Lv.2", "7/40", "7 time")]
    [InlineData(7, true, 1, "Lv.2", "0/40", "7 time")]
    [InlineData(7, false, 3, "Lv.1", "8/15", "11 time")]
    [InlineData(28, true, 0, "Lv.3", "1/65", "5 time")]
    public void TrainingExp_PerRepetition(int ability, bool doubled, int coachLevel, string level, string exp, string repetitions)
    {
        NewGameWithTeam();
        if (doubled)
            PlayerPrefs.SetInt("LifeEffect_3", 1);
        if (coachLevel > 0)
            EquipCoach(0, coachLevel);
        Do("DataManager.SetTrainExerLevel 0 " + ability);
        // Health is set to 500 so that stamina never blocks the start, whatever the cost.
        Do("DataManager.SetHealth 500");
        Do("TrainManager.ShowTrainInfo 0");
        Assert.Equal(repetitions, Get<TrainManager>().remainTrainNumTxt.text);

        Do("TrainManager.ButtonTrainStart");
        Do("TrainManager.AddTrainExp");
        DataManager data = Get<DataManager>();
        Assert.Equal(level, data.trainLevelTxt[0].text);
        Assert.Equal(exp, data.trainExpTxt[0].text);
        Assert.Equal(exp, Get<TrainManager>().trainGameExpTxt.text);
    }

    /// <summary>
    /// The next ability level's health cost (25 + level * 5) must fit in 85% of max health.
    /// </summary>
    [Theory]
    [InlineData(12, 1, 100000, null)]
    [InlineData(13, 1, 100000, HealthRange)]
    [InlineData(18, 5, 100000, null)]
    [InlineData(13, 1, 0, HealthRange)]
    [InlineData(1, 1, 999, NoMoney)]
    public void Upgrade_NeedsHealthRangeAndMoney(int ability, int staminaLevel, int money, string notice)
    {
        NewGameWithTeam();
        TrainManager train = Get<TrainManager>();
        Do("DataManager.SetTrainLevel 7 " + staminaLevel);
        Do("DataManager.SetTrainExerLevel 4 " + ability);
        Do("DataManager.SetMoney " + money);
        Do("TrainManager.ShowTrainInfo 4");
        Do("TrainManager.ButtonTrainUpgrade");

        Assert.Equal(notice != null, train.noticePanel.activeSelf);
        if (notice != null)
        {
            Assert.Equal(notice, train.noticeTxt.text);
            // A refused upgrade leaves the start at the cost the panel shows.
            Do("DataManager.SetHealth " + train.trainRequiredHealthTxt.text);
            Do("TrainManager.ButtonTrainStart");
            Assert.Equal(0, Get<DataManager>().GetHealth());
        }
        int upgraded = notice == null ? 1 : 0;
        Assert.Equal(ability + upgraded, PlayerPrefs.GetInt("PlayerTrainExerLevel_4"));
        Assert.Equal("Lv." + (ability + upgraded), train.trainExerLvTxt.text);
        // Money goes down only when the upgrade happened.
        Assert.Equal(notice == null, Get<DataManager>().GetMoney() < (ulong)money);
    }

    [Theory]
    [InlineData(2, 2, "1B5000", "12")]
    [InlineData(4, 3, "2B", "13")]
    public void PracticePrice_GrowsWithPastSessionsOfThatDrill(int drill, int sessions, string reward, string stamina)
    {
        NewGameWithTeam();
        PracticeManager practice = Get<PracticeManager>();
        for (int i = 0; i < sessions; i++)
        {
            Do("PracticeManager.ButtonSelectPractice " + drill);
            Do("PracticeManager.ButtonStartPractice");
        }
        int health = Get<DataManager>().GetHealth();

        Do("PracticeManager.ButtonSelectPractice " + (drill % 4 + 1));
        Assert.Equal("0 time", practice.practiceIngNumTxt.text);
        Assert.Equal("5000", practice.rewardTxt.text);
        Do("PracticeManager.ButtonSelectPractice " + drill);
        Assert.Equal(sessions + " time", practice.practiceIngNumTxt.text);
        Assert.Equal(reward, practice.rewardTxt.text);
        Assert.Equal(stamina, practice.healthTxt.text);

        Do("PracticeManager.ButtonStartPractice");
        Assert.Equal(health - int.Parse(stamina), Get<DataManager>().GetHealth());
        Do("PracticeManager.GetPracticeReward");
        Do("wait 1.5");
        Assert.Equal(5000UL + (ulong)sessions * 5000UL, Get<DataManager>().GetMoney());
    }

    [Fact]
    public void Practice_TooLittleStamina_IsRefused()
    {
        NewGameWithTeam();
        PracticeManager practice = Get<PracticeManager>();
        // Drill 3 costs 10 at zero sessions, so 9 stamina is refused. No league game opens and the
        // drill's session counter stays at 0.
        Do("DataManager.SetHealth 9");
        Do("PracticeManager.ButtonOpenPractice");
        Do("PracticeManager.ButtonSelectPractice 3");
        Do("PracticeManager.ButtonStartPractice");

        Assert.True(practice.healthNoticePanel.activeSelf);
        Assert.False(Get<LeagueGameManager>().leaguePanel.activeSelf);
        Assert.Equal(9, PlayerPrefs.GetInt("PlayerHealth"));
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerPassNum"));
        Do("wait 1.5");
        Assert.False(practice.healthNoticePanel.activeSelf);
    }

    /// <summary>
    /// The offer is rebuilt from the save at launch, which prices that mentor from its level.
    /// Ids 24-29 are coaches 0-5, ids 30-39 players 24-33.
    /// </summary>
    [Theory]
    [InlineData(1, false, 1, 3, 80)]
    [InlineData(25, true, 1, 2, 70)]
    [InlineData(36, false, 30, 1, 60)]
    [InlineData(27, true, 3, 2, 49)]
    [InlineData(31, false, 25, 0, 35)]
    [InlineData(33, false, 27, 4, 45)]
    [InlineData(29, true, 5, 1, 30)]
    [InlineData(34, false, 28, 2, 21)]
    [InlineData(12, false, 12, 1, 18)]
    [InlineData(16, false, 16, 2, 11)]
    [InlineData(18, false, 18, 3, 11)]
    [InlineData(22, false, 22, 5, 6)]
    public void MentorPrice_ByRarityAndLevel(int id, bool coach, int index, int level, int price)
    {
        NewGameWithTeam();
        string kind = coach ? "Manager" : "Player";
        Do($"MentorDataManager.SetMentor{kind}Level {index} {level}");
        // Only slot 0 is written, so after the relaunch the offer holds this id alone, priced from
        // the level set before it.
        PlayerPrefs.SetInt("ResetMentorIndex_0", id);
        Relaunch();

        MentorManager mentor = Get<MentorManager>();
        Assert.Equal(new[] { id }, Offered());
        Assert.Equal(price.ToString(), mentor.mentorResetGoldTxt[id].text);
        Assert.Equal("Lv." + level, mentor.mentorResetLvTxt[id].text);

        // The balance is set to exactly the price, so the purchase must accept equality; it leaves
        // 0 balls and raises the level by one.
        Do("DataManager.SetGoldenBall " + price);
        Do($"click MentorManager.mentorGetButtons[{id}]");
        Assert.Equal(0, Get<DataManager>().GetGoldenBall());
        Assert.Equal(level + 1, PlayerPrefs.GetInt($"PlayerMentor{kind}Level_{index}"));
        Assert.Equal("Lv." + (level + 1), mentor.mentorResetLvTxt[id].text);
    }

    [Fact]
    public void Redraw_AlwaysOffersThreeDifferentMentors()
    {
        NewGameWithTeam();
        Do("DataManager.SetGoldenBall 60");
        for (int n = 1; n <= 60; n++)
        {
            Do("MentorManager.ButtonGoldenBallReset");
            int[] offer = Offered();
            Assert.Equal(3, offer.Length);
            // The three shown panels match the three saved slots in sorted order, so the slots
            // never hold duplicates. Each redraw costs exactly one ball, from 60 down to 0.
            Assert.Equal(offer, Enumerable.Range(0, 3).Select(i => PlayerPrefs.GetInt("ResetMentorIndex_" + i)).OrderBy(i => i));
            Assert.Equal(60 - n, Get<DataManager>().GetGoldenBall());
        }
    }

    [Fact]
    public void TooFewGoldenBalls_RefuseRedrawAndPurchase()
    {
        NewGameWithTeam();
        MentorManager mentor = Get<MentorManager>();
        Do("DataManager.SetGoldenBall 1");
        // A single ball is enough for one redraw. The second redraw finds 0 and is refused, with
        // the offer and the saved balance unchanged.
        Do("MentorManager.ButtonGoldenBallReset");
        int[] offer = Offered();
        Assert.Equal(3, offer.Length);
        Assert.Equal(0, Get<DataManager>().GetGoldenBall());

        Do("MentorManager.ButtonGoldenBallReset");
        Assert.True(mentor.notGoldNoticePanel.activeSelf);
        Assert.Equal(offer, Offered());
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerGoldenBall"));
        Do("wait 1.5");
        Assert.False(mentor.notGoldNoticePanel.activeSelf);

        int id = offer[0];
        int price = int.Parse(mentor.mentorResetGoldTxt[id].text);
        // One ball short of the price is refused: nothing is charged, the level stays at Lv.0, the
        // button stays enabled and the id is not blocked.
        Do("DataManager.SetGoldenBall " + (price - 1));
        Do($"click MentorManager.mentorGetButtons[{id}]");
        Assert.True(mentor.notGoldNoticePanel.activeSelf);
        Assert.Equal(price - 1, Get<DataManager>().GetGoldenBall());
        Assert.Equal("Lv.0", mentor.mentorResetLvTxt[id].text);
        Assert.True(mentor.mentorGetButtons[id].interactable);
        Assert.Equal(0, PlayerPrefs.GetInt("BlockedResetMentorIndex_" + id));
    }

    [Fact]
    public void EquipThenUnequip_LeavesTotalsAsTheyWere()
    {
        NewGameWithTeam();
        MentorEquipedManager team = Get<MentorEquipedManager>();
        EquipPlayer(0, 2);
        string[] before = Texts(team.equipedPlayerDataTxt);
        // A single player at Lv.2 gives +20 to each of the first four stats.
        Assert.Equal(new[] { "+20", "+20", "+20", "+20", "+0", "+0", "+0", "+0" }, before);

        EquipPlayer(25, 1);
        // Adding player 25 at Lv.1 takes the first stat to +28. Unequipping it through its slot
        // brings back exactly the totals from before.
        Assert.Equal("+28", team.equipedPlayerDataTxt[0].text);
        Do("click MentorEquipedManager.equipedPlayerButtons[25]");
        Assert.True(team.playerUnEquipedPanel.activeSelf);
        Do("click MentorEquipedManager.equipedPlayerUnequipedButton");
        Assert.Equal(before, Texts(team.equipedPlayerDataTxt));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerEquipedMentorNum"));

        Do("MentorEquipedManager.ButtonMentorPlayerInfo 0");
        // An equipped player's info panel offers unequipping instead of equipping.
        Assert.True(team.playerUnEquipedPanel.activeSelf);
        Do("click MentorEquipedManager.equipedPlayerUnequipedButton");
        Assert.All(team.equipedPlayerDataTxt, t => Assert.Equal("--", t.text));

        EquipCoach(5, 1);
        // Coach 5 adds 250 to the base round pay of 5000.
        Assert.Equal("5250", Get<DataManager>().roundPayTxt.text);
        Do("click MentorEquipedManager.equipedManagerButtons[5]");
        Assert.True(team.managerUnEquipedPanel.activeSelf);
        Do("click MentorEquipedManager.equipedManagerUnequipedButton");
        Assert.Equal("5000", Get<DataManager>().roundPayTxt.text);
        Assert.All(team.equipedManagerDataTxt, t => Assert.Equal("--", t.text));
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerEquipedManagerNum"));
        // The unequipped characters no longer play their idle motions.
        Do("wait 0.1");
        Assert.Empty(team.playerCharacter[0].GetComponent<Animator>().FlagsOn);
        Assert.Empty(team.playerCharacter[25].GetComponent<Animator>().FlagsOn);
        Assert.Empty(team.managerCharacter[5].GetComponent<Animator>().FlagsOn);

        Do("TrainManager.ShowTrainInfo 0");
        // With no mentors left, training returns to no bonus and the base of 5 repetitions.
        Assert.Equal("+0 exp", Get<TrainManager>().trainBonusExpTxt.text);
        Assert.Equal("5 time", Get<TrainManager>().remainTrainNumTxt.text);
    }

    [Fact]
    public void LevelBoughtWhileEquipped_UpdatesTheTotals()
    {
        NewGameWithTeam();
        EquipPlayer(20, 1);
        EquipCoach(0, 1);
        // Slots 0 and 1 offer player 20 and coach 0 (id 24), so the relaunch shows both for
        // purchase while they are equipped.
        PlayerPrefs.SetInt("ResetMentorIndex_0", 20);
        PlayerPrefs.SetInt("ResetMentorIndex_1", 24);
        Relaunch();

        MentorEquipedManager team = Get<MentorEquipedManager>();
        Assert.Equal("+1", team.equipedPlayerDataTxt[0].text);
        Assert.Equal("+2", team.equipedManagerDataTxt[0].text);
        Do("DataManager.SetGoldenBall 100");
        Do("click MentorManager.mentorGetButtons[20]");
        Do("click MentorManager.mentorGetButtons[24]");
        // At level 1 they cost 2 and 60 golden balls. Buying raises each one's level, and the
        // equipped totals update without equipping again: player +1 to +2, coach repetitions +2 to
        // +4.
        Assert.Equal(100 - 2 - 60, Get<DataManager>().GetGoldenBall());
        Assert.Equal("+2", team.equipedPlayerDataTxt[0].text);
        Assert.Equal("+4", team.equipedManagerDataTxt[0].text);
        Assert.StartsWith("+15", team.equipedManagerDataTxt[1].text);

        Do("TrainManager.ShowTrainInfo 0");
        Assert.Equal("+2 exp", Get<TrainManager>().trainBonusExpTxt.text);
        // Coach 0 at Lv.2 adds 4 repetitions to the base of 5, giving 9.
        Assert.Equal("9 time", Get<TrainManager>().remainTrainNumTxt.text);

        // Both are removed: the player through its info panel, since it is equipped, and the coach
        // through its slot button. Training then returns to +0 exp and 5 repetitions.
        Do("MentorEquipedManager.ButtonMentorPlayerInfo 20");
        Do("click MentorEquipedManager.equipedPlayerUnequipedButton");
        Do("click MentorEquipedManager.equipedManagerButtons[0]");
        Do("click MentorEquipedManager.equipedManagerUnequipedButton");
        Do("TrainManager.ShowTrainInfo 0");
        Assert.Equal("+0 exp", Get<TrainManager>().trainBonusExpTxt.text);
        Assert.Equal("5 time", Get<TrainManager>().remainTrainNumTxt.text);
    }
}
