/*
 * Drives the game through the host's typed commands and checks the results on scene objects, on
 * their texts and active flags, and on saved PlayerPrefs keys. Each test starts from a fresh save
 * and clean services through GameTest. Most tests move to the Main scene with StartMain, or to a
 * created team with NewGameWithTeam, then use Set commands to set fame, money, golden balls or
 * records before acting. Persistence is checked with Relaunch, which reopens the same prefs file.
 * Leaderboards are seeded before the game starts, and ads, sounds and the board display are
 * checked through the entries in Engine.log.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

/// <summary>
/// The life shop (costumes, goods and cars, property, hobbies), ranking, ads, sound,
/// records, league tables and the match players.
/// </summary>
public class LifeTests : GameTest
{
    /// <summary>
    /// The five board ids posted to before the game starts; Ranking and Ranking_SuffixPerLanguage
    /// seed rivals on the same ids the game reads its ranks from.
    /// </summary>
    const string FameBoard = "YOUR_FAME_LEADERBOARD_ID";
    const string WealthBoard = "YOUR_WEALTH_LEADERBOARD_ID";
    const string GoalBoard = "YOUR_GOAL_LEADERBOARD_ID";
    const string AssistBoard = "YOUR_ASSIST_LEADERBOARD_ID";
    const string SkillBoard = "YOUR_SKILL_LEADERBOARD_ID";

    /// <summary>
    /// Costumes below 24 that are bought with golden balls; the tests treat every costume from 24
    /// up as a golden-ball item too, through the i &gt;= 24 check.
    /// </summary>
    static readonly int[] BallCostumes = { 3, 4, 9, 10, 18, 19, 23 };
    /// <summary>
    /// Costumes whose money price reads "Free" and that cost nothing to take.
    /// </summary>
    static readonly int[] FreeCostumes = { 0, 5, 14, 20 };

    /// <summary>
    /// Presses a button bound by the code; fails when it is hidden or locked.
    /// </summary>
    static void Click(string field)
    {
        // Do only rejects output containing "error:". Click goes further and requires empty
        // output, so any reply from the host to the press fails the test.
        Assert.Equal("", Do("click " + field));
    }

    /// <summary>
    /// Same rule as Click for the host's trigger command on a named object; any reply fails the
    /// test.
    /// </summary>
    static void Trigger(string player)
    {
        Assert.Equal("", Do("trigger " + player));
    }

    /// <summary>
    /// Indices of the active objects in array order, e.g. only items[1] active gives {1}, none
    /// active gives an empty array; used to assert that exactly one slot item or car is shown.
    /// </summary>
    static int[] Shown(GameObject[] items)
    {
        return Enumerable.Range(0, items.Length).Where(i => items[i].activeSelf).ToArray();
    }

    [Fact]
    public void Costumes()
    {
        // Fame 61 clears the gate on ordinary costumes, and the money equals costume 1's price
        // exactly, so the balance reads "0" after the purchase.
        NewGameWithTeam();
        Do("DataManager.SetFameLevel 61");
        Do("DataManager.SetMoney 1000000");
        LifeManager life = Get<LifeManager>();

        // The info panel shows the item's name and price and the money icon, not the ball icon;
        // closing it and opening it again must still allow the purchase.
        Do("LifeManager.ButtonCostume 1");
        Assert.True(life.lifeItemInfoPanel.activeSelf);
        Assert.Equal("Ramos-cut", life.itemNameTxt.text);
        Assert.Equal("100B", life.itemMoneyPriceTxt.text);
        Assert.True(life.moneyImg.activeSelf);
        Assert.False(life.ballImg.activeSelf);
        Do("LifeManager.ButtonItemInfoClose");
        Assert.False(life.lifeItemInfoPanel.activeSelf);
        Do("LifeManager.ButtonCostume 1");
        Click("LifeManager.lifeItemBuyButton");

        // A purchase closes the panel, marks the costume owned in its list and hides its price
        // view.
        Assert.False(life.lifeItemInfoPanel.activeSelf);
        Assert.Equal("0", Get<DataManager>().moneyTxt.text);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerCostumeItem_1"));
        Assert.True(life.ownCostumeItemTxt[1].activeSelf);
        Assert.False(life.coinCostumeItemView[1].activeSelf);

        // On an owned costume the buy button is hidden and the equip button takes its place.
        Do("LifeManager.ButtonCostume 1");
        Assert.False(life.lifeItemBuyButton.gameObject.activeSelf);
        Click("LifeManager.costumeEquipButton");
        // Equipping leaves hair item 1 as the only hair shown and saves its index under
        // PlayerCostumeHair.
        Assert.Equal(new[] { 1 }, Shown(Get<CostumeManager>().hairItems));
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerCostumeHair"));

        // After the reload, the equipped hair and the owned mark are restored from the save.
        Relaunch();
        Assert.Equal(new[] { 1 }, Shown(Get<CostumeManager>().hairItems));
        Assert.True(Get<LifeManager>().ownCostumeItemTxt[1].activeSelf);
    }

    /// <summary>
    /// Every costume is shown and charged in the same currency: golden balls for 3, 4, 9, 10, 18,
    /// 19, 23 and 24 up, nothing for 0, 5, 14 and 20, money otherwise.
    /// </summary>
    [Fact]
    public void Costume_CurrencyShownIsCurrencyCharged()
    {
        // Fame 101 opens every costume, legend ones included, and the money and golden balls cover
        // all 35 purchases in a row.
        StartMain();
        Do("DataManager.SetFameLevel 101");
        Do("DataManager.SetMoney 100000000000");
        Do("DataManager.SetGoldenBall 100000");
        DataManager data = Get<DataManager>();
        LifeManager life = Get<LifeManager>();

        for (int i = 0; i < 35; i++)
        {
            // E.g. costume 9 and costume 26 take balls, costume 5 is free, and costume 2 takes
            // money.
            bool ball = BallCostumes.Contains(i) || i >= 24;
            bool free = FreeCostumes.Contains(i);
            Do("LifeManager.ButtonCostume " + i);
            // Exactly one currency icon must show, and it must match the expected currency.
            Assert.True(ball == life.ballImg.activeSelf && ball != life.moneyImg.activeSelf, "currency shown for costume " + i);
            // Balances are read before the press so that the difference afterwards is exactly what
            // the purchase charged.
            ulong money = data.GetMoney();
            int balls = data.GetGoldenBall();
            Click("LifeManager.lifeItemBuyButton");

            // What was charged is compared with the price text still held by the closed panel: the
            // ball count, "Free", or the money formatted by ChangeNumber.
            ulong moneyPaid = money - data.GetMoney();
            int ballsPaid = balls - data.GetGoldenBall();
            if (ball)
                Assert.True(moneyPaid == 0 && ballsPaid > 0 && ballsPaid.ToString() == life.itemBallPriceTxt.text, "balls charged for costume " + i);
            else if (free)
                Assert.True(moneyPaid == 0 && ballsPaid == 0 && life.itemMoneyPriceTxt.text == "Free", "costume " + i + " free");
            else
                Assert.True(ballsPaid == 0 && moneyPaid > 0 && data.ChangeNumber(moneyPaid) == life.itemMoneyPriceTxt.text, "money charged for costume " + i);
            // Every costume, free ones included, ends up saved as owned.
            Assert.Equal(1, PlayerPrefs.GetInt("PlayerCostumeItem_" + i));
        }
    }

    /// <summary>
    /// Costume 23 needs fame 61 and costume 24 needs fame 101. A refusal hides the buy button and
    /// shows notItemBuyTxt for costumes up to 23 and notLegendItemBuyTxt from 24 up; e.g. (24, 100)
    /// shows only the legend text.
    /// </summary>
    [Theory]
    [InlineData(23, 60, false)]
    [InlineData(23, 61, true)]
    [InlineData(24, 100, false)]
    [InlineData(24, 101, true)]
    public void Costume_FameGates(int costume, int fame, bool canBuy)
    {
        StartMain();
        Do("DataManager.SetFameLevel " + fame);
        // Golden balls are set high, so a refusal here can only come from the fame gate.
        Do("DataManager.SetGoldenBall 1000");
        LifeManager life = Get<LifeManager>();

        Do("LifeManager.ButtonCostume " + costume);

        Assert.Equal(canBuy, life.lifeItemBuyButton.gameObject.activeSelf);
        Assert.Equal(!canBuy && costume <= 23, life.notItemBuyTxt.activeSelf);
        Assert.Equal(!canBuy && costume >= 24, life.notLegendItemBuyTxt.activeSelf);
    }

    /// <summary>
    /// Each costume index maps to one slot and to an item within that slot, e.g. costume 13 is
    /// clothes item 8 and costume 24 is hair item 5.
    /// </summary>
    [Theory]
    [InlineData(4, "Hair", 4)]
    [InlineData(13, "Clothes", 8)]
    [InlineData(19, "Shoes", 5)]
    [InlineData(23, "Ball", 3)]
    [InlineData(24, "Hair", 5)]
    [InlineData(31, "Clothes", 12)]
    [InlineData(34, "Acc", 2)]
    public void Costume_EquipsOnItsSlot(int costume, string slot, int item)
    {
        // Fame 101 and the large balances leave no gate or price in the way; buying, reopening and
        // equipping follow the same order as in Costumes.
        StartMain();
        Do("DataManager.SetFameLevel 101");
        Do("DataManager.SetMoney 100000000");
        Do("DataManager.SetGoldenBall 1000");
        Do("LifeManager.ButtonCostume " + costume);
        Click("LifeManager.lifeItemBuyButton");
        Do("LifeManager.ButtonCostume " + costume);
        Click("LifeManager.costumeEquipButton");

        CostumeManager costumes = Get<CostumeManager>();
        // The slot name picks the item array; any name not listed, here "Acc", falls to accItems.
        GameObject[] items = slot switch
        {
            "Hair" => costumes.hairItems,
            "Clothes" => costumes.clothesItems,
            "Shoes" => costumes.shoesItems,
            "Ball" => costumes.ballItems,
            _ => costumes.accItems
        };
        Assert.Equal(new[] { item }, Shown(items));
        // The saved key is "PlayerCostume" plus the slot name, e.g. PlayerCostumeAcc.
        Assert.Equal(item, PlayerPrefs.GetInt("PlayerCostume" + slot));
    }

    /// <summary>
    /// Costume 3 costs 20 golden balls and the player holds 19, so the purchase is refused.
    /// </summary>
    [Fact]
    public void Costume_GoldenBallsShort_Refused()
    {
        StartMain();
        Do("DataManager.SetFameLevel 61");
        Do("DataManager.SetMoney 100000000");
        Do("DataManager.SetGoldenBall 19");
        LifeManager life = Get<LifeManager>();

        Do("LifeManager.ButtonCostume 3");
        Assert.Equal("20", life.itemBallPriceTxt.text);
        Click("LifeManager.lifeItemBuyButton");

        // The refusal shows the gold notice and closes the info panel without charging either
        // currency or saving ownership; the notice is hidden again by 1.5 seconds.
        Assert.True(life.goldNoticePanel.activeSelf);
        Assert.False(life.lifeItemInfoPanel.activeSelf);
        Assert.Equal(19, Get<DataManager>().GetGoldenBall());
        Assert.Equal(100000000UL, Get<DataManager>().GetMoney());
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerCostumeItem_3"));
        Do("wait 1.5");
        Assert.False(life.goldNoticePanel.activeSelf);
    }

    /// <summary>
    /// One unit short of each category's price: costume 1 and goods 0 cost 1,000,000, property 0
    /// costs 10,000,000 and hobby 0 costs 100,000. Hobbies are paid through hobbyPlayButton.
    /// </summary>
    [Theory]
    [InlineData("ButtonCostume 1", "lifeItemBuyButton", 1000000UL, "PlayerCostumeItem_1")]
    [InlineData("ButtonShopping 0", "lifeItemBuyButton", 1000000UL, "PlayerShoppingItem_0")]
    [InlineData("ButtonProperty 0", "lifeItemBuyButton", 10000000UL, "PlayerPropertyItem_0")]
    [InlineData("ButtonHobby 0", "hobbyPlayButton", 100000UL, "PlayerHobbyItem_0")]
    public void Life_MoneyShort_Refused(string open, string button, ulong price, string savedKey)
    {
        StartMain();
        // Fame 61 keeps costume 1 clear of the fame gate, so only the money can cause the refusal.
        Do("DataManager.SetFameLevel 61");
        Do("DataManager.SetMoney " + (price - 1));
        LifeManager life = Get<LifeManager>();

        Do("LifeManager." + open);
        Click("LifeManager." + button);

        // Neither the info panel nor the hobby panel stays open, the money is unchanged, nothing
        // is saved, and the money notice closes by 1.5 seconds.
        Assert.True(life.moneyNoticePanel.activeSelf);
        Assert.False(life.lifeItemInfoPanel.activeSelf);
        Assert.False(life.playingHobbyPanel.activeSelf);
        Assert.Equal(price - 1, Get<DataManager>().GetMoney());
        Assert.Equal(0, PlayerPrefs.GetInt(savedKey));
        Do("wait 1.5");
        Assert.False(life.moneyNoticePanel.activeSelf);
    }

    [Fact]
    public void GoodsAndCars()
    {
        // Goods item 5 costs exactly the 10,000,000 set here, shown as "1000B", so the balance
        // ends at "0".
        NewGameWithTeam();
        Do("DataManager.SetMoney 10000000");
        LifeManager life = Get<LifeManager>();

        Do("LifeManager.ButtonShopping 5");
        Assert.Equal("Compact Car", life.itemNameTxt.text);
        Assert.Equal("1000B", life.itemMoneyPriceTxt.text);
        Click("LifeManager.lifeItemBuyButton");

        Assert.Equal("0", Get<DataManager>().moneyTxt.text);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerShoppingItem_5"));
        Assert.True(life.ownShoppingItemTxt[5].activeSelf);
        // Buying a car completes mission 9 and brings up an equip button for car 0.
        Assert.True(Get<MissionManager>().missionDoneMarks[9].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMission_9"));
        Assert.Equal(new[] { 0 }, Shown(life.equipedCarButtons));

        // Equipping shows car 0 on the character and swaps the car's equip button for its unequip
        // button; unequipping reverses both.
        Do("LifeManager.ButtonEquipedCar 0");
        Assert.Equal(new[] { 0 }, Shown(Get<CharacterManager>().cars));
        Assert.True(life.unEquipedCarButtons[0].activeSelf);
        Assert.False(life.equipedCarButtons[0].activeSelf);
        Do("LifeManager.ButtonUnEquipedCar 0");
        Assert.Empty(Shown(Get<CharacterManager>().cars));
        Assert.True(life.equipedCarButtons[0].activeSelf);

        // Ownership and the equip button come back after the reload.
        Relaunch();
        Assert.True(Get<LifeManager>().ownShoppingItemTxt[5].activeSelf);
        Assert.Equal(new[] { 0 }, Shown(Get<LifeManager>().equipedCarButtons));
    }

    /// <summary>
    /// Shopping items 5-14 are cars 0-9 and count for mission 9; 0-4 are not cars.
    /// </summary>
    [Theory]
    [InlineData(4, -1)]
    [InlineData(5, 0)]
    [InlineData(14, 9)]
    public void Goods_CarsAndMission9(int item, int car)
    {
        // Goods item n from 5 to 14 is car n - 5, e.g. item 14 is car 9; item 4 adds no car button
        // and leaves mission 9 undone.
        StartMain();
        Do("DataManager.SetMoney 100000000000");
        Do("LifeManager.ButtonShopping " + item);
        Click("LifeManager.lifeItemBuyButton");

        LifeManager life = Get<LifeManager>();
        Assert.True(life.ownShoppingItemTxt[item].activeSelf);
        Assert.Equal(car < 0 ? new int[0] : new[] { car }, Shown(life.equipedCarButtons));
        Assert.Equal(car < 0 ? 0 : 1, PlayerPrefs.GetInt("PlayerMission_9"));
    }

    [Fact]
    public void Property()
    {
        // Property 0 costs exactly the 10,000,000 set here, shown as "1000B".
        NewGameWithTeam();
        Do("DataManager.SetMoney 10000000");
        LifeManager life = Get<LifeManager>();

        Do("LifeManager.ButtonProperty 0");
        Assert.Equal("1000B", life.itemMoneyPriceTxt.text);
        Click("LifeManager.lifeItemBuyButton");

        Assert.Equal(0UL, Get<DataManager>().GetMoney());
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerPropertyItem_0"));
        Assert.True(life.ownPropertyItemTxt[0].activeSelf);
        Assert.False(life.coinPropertyItemView[0].activeSelf);
        // Reopening an owned property shows the owned text in place of the buy button.
        Do("LifeManager.ButtonProperty 0");
        Assert.True(life.itemOwnTxt.activeSelf);
        Assert.False(life.lifeItemBuyButton.gameObject.activeSelf);

        // The owned mark and the hidden price view are restored after the reload.
        Relaunch();
        Assert.True(Get<LifeManager>().ownPropertyItemTxt[0].activeSelf);
        Assert.False(Get<LifeManager>().coinPropertyItemView[0].activeSelf);
    }

    [Fact]
    public void Hobby()
    {
        StartMain();
        // The money covers hobby 0 exactly, shown as "10B", and health starts at 10 out of 100.
        Do("DataManager.SetMoney 100000");
        Do("DataManager.SetHealth 10");
        DataManager data = Get<DataManager>();
        LifeManager life = Get<LifeManager>();

        // The button was bound to hobby 9 first; only the hobby on view may be played.
        Do("LifeManager.ButtonHobby 9");
        Do("LifeManager.ButtonHobby 0");
        Assert.Equal("10B", life.itemMoneyPriceTxt.text);
        Click("LifeManager.hobbyPlayButton");

        // Playing a hobby closes the info panel and opens the playing panel, with the hobby's own
        // child view and one of three random scenes.
        Assert.Equal(0UL, data.GetMoney());
        Assert.False(life.lifeItemInfoPanel.activeSelf);
        Assert.True(life.playingHobbyPanel.activeSelf);
        Assert.Equal(new[] { 0 }, Shown(life.playingHobbyChildrenPanel));
        int[] scene = Shown(life.playingHobbyRandomPanel);
        Assert.Single(scene);
        Assert.InRange(scene[0], 0, 2);

        // Play lasts 5 seconds: at 4.9 the panel is still open and health is still 10. At 5.0 the
        // panel and its scene close, health refills to 100, the health notice shows and mission 3
        // is marked done. The notice closes 1.5 seconds later.
        Do("wait 4.9");
        Assert.True(life.playingHobbyPanel.activeSelf);
        Assert.Equal("10/100", data.healthTxt.text);
        Do("wait 0.1");
        Assert.False(life.playingHobbyPanel.activeSelf);
        Assert.Empty(Shown(life.playingHobbyRandomPanel));
        Assert.Equal("100/100", data.healthTxt.text);
        Assert.True(life.healthNoticePanel.activeSelf);
        Assert.True(Get<MissionManager>().missionDoneMarks[3].activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerMission_3"));
        Do("wait 1.5");
        Assert.False(life.healthNoticePanel.activeSelf);
    }

    [Fact]
    public void Ranking()
    {
        // A score from an earlier session: shown once Start has signed in.
        Leaderboards.Post(FameBoard, "local", 1);
        // On each board, one rival one above the value reported and one level with it: "2nd"
        // only when exactly that value was reported.
        Leaderboards.Post(FameBoard, "a", 6);
        // Traced on fame: at start, a with 6, b with 5 and local with 1 put the player 3rd. After
        // fame 5 is reported, only a is ahead and b is tied, so the rank is 2nd.
        Leaderboards.Post(FameBoard, "b", 5);
        Leaderboards.Post(WealthBoard, "a", 123457);
        Leaderboards.Post(WealthBoard, "b", 123456);
        Leaderboards.Post(GoalBoard, "a", 8);
        Leaderboards.Post(GoalBoard, "b", 7);
        Leaderboards.Post(AssistBoard, "a", 4);
        Leaderboards.Post(AssistBoard, "b", 3);
        Leaderboards.Post(SkillBoard, "a", 43);
        Leaderboards.Post(SkillBoard, "b", 42);

        StartMain();
        RankingManager ranking = Get<RankingManager>();
        // Sign-in has already happened during StartMain, before any panel is opened.
        Assert.True(Social.localUser.authenticated);
        Assert.Equal("3rd", ranking.fameRankTxt.text);
        // No score of the player's on the other boards yet: no rank.
        Assert.Equal("", ranking.wealthRankTxt.text);

        // These set the values reported to the five boards: fame, money, record 1 for goals,
        // record 2 for assists, and the best skill score read straight from PlayerPrefs.
        Do("DataManager.SetFameLevel 5");
        Do("DataManager.SetMoney 123456");
        Do("RecordManager.SetRecordData 1 7");
        Do("RecordManager.SetRecordData 2 3");
        PlayerPrefs.SetInt("PlayerBestSkillScore", 42);
        // Opening the panel reports the current values and updates every rank text.
        Do("RankingManager.ButtonOpenRanking");

        Assert.True(ranking.rankingPanel.activeSelf);
        Assert.Equal("2nd", ranking.fameRankTxt.text);
        Assert.Equal("2nd", ranking.wealthRankTxt.text);
        Assert.Equal("2nd", ranking.goalRankTxt.text);
        Assert.Equal("2nd", ranking.assistRankTxt.text);
        Assert.Equal("2nd", ranking.skillRankTxt.text);

        Do("RankingManager.ButtonShowBoard");
        // The board display itself is only checked through its log entry.
        Assert.Contains("leaderboards shown", Engine.log);
        Do("RankingManager.ButtonCloseRanking");
        Assert.False(ranking.rankingPanel.activeSelf);
    }

    [Theory]
    [InlineData(1, 0, "1st")]
    [InlineData(1, 1, "2nd")]
    [InlineData(1, 2, "3rd")]
    [InlineData(1, 3, "4th")]
    [InlineData(1, 10, "11th")]
    [InlineData(2, 2, "3위")]
    [InlineData(3, 2, "3位")]
    public void Ranking_SuffixPerLanguage(int language, int playersAhead, string shown)
    {
        // Each board gets playersAhead rivals with scores from 100 up. The expected ranks put all
        // of them ahead of a new game's values, so the rank is playersAhead + 1.
        foreach (string board in new[] { FameBoard, WealthBoard, GoalBoard, AssistBoard, SkillBoard })
        {
            for (int i = 0; i < playersAhead; i++)
                Leaderboards.Post(board, "rival" + i, 100 + i);
        }
        StartMain(language);
        Do("RankingManager.ButtonOpenRanking");

        RankingManager ranking = Get<RankingManager>();
        // English uses ordinal suffixes, with 11 giving "11th"; languages 2 and 3 append their own
        // single rank suffix to the number.
        Assert.Equal(shown, ranking.fameRankTxt.text);
        Assert.Equal(shown, ranking.wealthRankTxt.text);
        Assert.Equal(shown, ranking.goalRankTxt.text);
        Assert.Equal(shown, ranking.assistRankTxt.text);
        Assert.Equal(shown, ranking.skillRankTxt.text);
    }

    [Fact]
    public void Ads()
    {
        StartMain();
        DataManager data = Get<DataManager>();
        AdmobManager ads = Get<AdmobManager>();

        // Reward 1 pays a drink. The payout comes with the notice closing at 1.5 seconds: at 1.4
        // the drink count is still 5, and at 1.5 it is 6 and saved, while the golden balls stay at
        // 5.
        Do("AdmobManager.ButtonAdmobRewarded 1");
        Assert.Contains("ad AdMob rewarded video", Engine.log);
        Assert.True(ads.rewardNoticePanel.activeSelf);
        Do("wait 1.4");
        Assert.Equal("5", data.drinkTxt.text);
        Do("wait 0.1");
        Assert.False(ads.rewardNoticePanel.activeSelf);
        Assert.Equal("6", data.drinkTxt.text);
        Assert.Equal(6, PlayerPrefs.GetInt("PlayerDrink"));
        Assert.Equal(5, data.GetGoldenBall());

        // After a reset the new game's manager alone takes the next video's reward.
        Do("DataManager.ButtonAllDataReset");
        // Reward 2 pays one golden ball, so the new game's 5 becomes 6.
        StartMain();
        Do("AdmobManager.ButtonAdmobRewarded 2");
        Do("wait 1.5");
        Assert.Equal(6, Get<DataManager>().GetGoldenBall());
    }

    /// <summary>
    /// The press after an AdMob video is served by Unity Ads at once, while AdMob loads the next.
    /// </summary>
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void Ads_RewardedFallsBackToUnityAds(int reward)
    {
        StartMain();
        DataManager data = Get<DataManager>();
        // Reward 1 counts drinks and reward 2 counts golden balls; the other counter must stay at
        // 5 throughout.
        Func<int> count = reward == 1 ? data.GetDrink : data.GetGoldenBall;
        Func<int> other = reward == 1 ? data.GetGoldenBall : data.GetDrink;

        Do("AdmobManager.ButtonAdmobRewarded " + reward);
        Do("wait 1.5");
        Assert.Equal(6, count());
        // The log is cleared so that only the ad entries of the next press are counted.
        Engine.log.Clear();

        Do("AdmobManager.ButtonAdmobRewarded " + reward);
        // The Unity Ads video pays at once with no notice panel, taking the count from 6 to 7.
        Assert.Equal(new[] { "ad Unity Ads rewardedVideo" }, Engine.log.Where(e => e.StartsWith("ad ")));
        Assert.Equal(7, count());
        Assert.False(Get<AdmobManager>().rewardNoticePanel.activeSelf);

        // The third press goes back to AdMob, whose reward again lands after the 1.5 second wait,
        // making 8.
        Do("AdmobManager.ButtonAdmobRewarded " + reward);
        Assert.Contains("ad AdMob rewarded video", Engine.log);
        Do("wait 1.5");
        Assert.Equal(8, count());
        Assert.Equal(5, other());
    }

    [Theory]
    [InlineData(false, 2)]
    [InlineData(true, 0)]
    public void Ads_InterstitialUnlessDeleteAds(bool deleteAds, int shown)
    {
        StartMain();
        // DeleteAds is set after launch and still stops both interstitials, so the flag is read
        // each time one is shown.
        if (deleteAds)
            PlayerPrefs.SetInt("DeleteAds", 1);
        Do("AdmobManager.ShowInter");
        Do("AdmobManager.ShowInter");
        Assert.Equal(shown, Engine.log.Count(e => e == "ad AdMob interstitial"));
    }

    [Fact]
    public void Sound()
    {
        NewGameWithTeam();
        SoundManager sound = Get<SoundManager>();
        // A new game starts with both sources unmuted and plays a track from the main music list.
        Assert.False(sound.sfxAudioSource.mute);
        Assert.False(sound.bgmAudioSource.mute);
        Assert.Contains(Engine.log, e => e.StartsWith("sound SoundManager.mainBgmSound["));

        // The toggle mutes both sources and saves 0. A button sound played afterwards is still
        // logged, marked as muted.
        Do("SoundManager.SoundOnOff");
        Assert.True(sound.sfxAudioSource.mute);
        Assert.True(sound.bgmAudioSource.mute);
        Assert.Equal(0, PlayerPrefs.GetInt("PlayerSound"));
        Do("SoundManager.ContentsButtonSoundOn");
        Assert.Contains("sound SoundManager.contentsButtonClickSound (muted)", Engine.log);

        // The mute state is restored from the save; toggling again unmutes both sources and saves
        // 1.
        Relaunch();
        sound = Get<SoundManager>();
        Assert.True(sound.sfxAudioSource.mute);
        Assert.True(sound.bgmAudioSource.mute);
        Do("SoundManager.SoundOnOff");
        Assert.False(sound.sfxAudioSource.mute);
        Assert.False(sound.bgmAudioSource.mute);
        Assert.Equal(1, PlayerPrefs.GetInt("PlayerSound"));
    }

    /// <summary>
    /// Over many draws every track of the list comes up, and nothing outside it.
    /// </summary>
    [Theory]
    [InlineData(1)]
    [InlineData(2)]
    public void Sound_MusicDrawnFromItsList(int list)
    {
        StartMain();
        SoundManager sound = Get<SoundManager>();
        // List 1 is the main music and list 2 the league music.
        AudioClip[] tracks = list == 1 ? sound.mainBgmSound : sound.leagueBgmSound;

        // 100 draws are made and the distinct clips kept; the expected counts, 3 for the main list
        // and 6 for the league list, are the full lengths the test assumes for these lists.
        AudioClip[] drawn = Enumerable.Range(0, 100)
            .Select(_ =>
            {
                Do("SoundManager.BgmSoundOn " + list);
                return sound.bgmAudioSource.clip;
            })
            .Distinct().ToArray();

        Assert.Equal(list == 1 ? 3 : 6, drawn.Length);
        Assert.All(drawn, clip => Assert.Contains(clip, tracks));
    }

    [Fact]
    public void RecordsAndTrophies()
    {
        // Record 1 is set to 7 and trophy 3 is opened; the loop checks these once in the running
        // game and once after a reload.
        NewGameWithTeam();
        Do("RecordManager.SetRecordData 1 7");
        Do("RecordManager.OpenTrophy 3");

        for (int launch = 0; launch < 2; launch++)
        {
            RecordManager records = Get<RecordManager>();
            Assert.Equal("7", records.recordDataTxt[1].text);
            Assert.Equal("0", records.recordDataTxt[2].text);
            // The host answers a method that returns a value with "= " followed by the value.
            Assert.Equal("= 7", Do("RecordManager.GetRecordData 1"));
            // An opened trophy is drawn white with its block text hidden; trophy 2, never opened,
            // keeps both the tint and the block.
            Assert.Equal(Color.white, records.trophy[3].color);
            Assert.False(records.trophyBlockTxt[3].activeSelf);
            Assert.NotEqual(Color.white, records.trophy[2].color);
            Assert.True(records.trophyBlockTxt[2].activeSelf);
            Assert.Equal(7, PlayerPrefs.GetInt("PlayerRecordData_1"));
            Relaunch();
        }
    }

    [Fact]
    public void LeagueTablesAndSeasons()
    {
        NewGameWithTeam();
        // League, round and the table cell for team 11, field 9 are set and must survive the
        // reload.
        Do("TeamDataManager.SetCurrentLeague 12");
        Do("TeamDataManager.SetCurrentRound 5");
        Do("TeamDataManager.SetTeamInfoData 11 9 4");

        Relaunch();
        TeamDataManager teams = Get<TeamDataManager>();
        Assert.Equal(12, teams.GetCurrentLeague());
        Assert.Equal(5, teams.GetCurrentRound());
        Assert.Equal(4, teams.GetTeamInfoData(11, 9));

        // The second season clears the table and shows "Season 2". League 12 keeps 12 teams, so
        // team 12 is out of range. The text shows for 3 seconds: still visible at 2.9 and hidden
        // at 3.0.
        Do("TeamDataManager.ChangeSecondSeason");
        Assert.True(teams.seasonTxt.gameObject.activeSelf);
        Assert.Equal("Season 2", teams.seasonTxt.text);
        Assert.Equal(0, teams.GetTeamInfoData(11, 9));
        Assert.Throws<IndexOutOfRangeException>(() => teams.GetTeamInfoData(12, 1));
        Do("wait 2.9");
        Assert.True(teams.seasonTxt.gameObject.activeSelf);
        Do("wait 0.1");
        Assert.False(teams.seasonTxt.gameObject.activeSelf);

        // The third season clears the table again and widens it to 16 teams, so team 15 reads 0.
        Do("TeamDataManager.ChangeThirdSeason");
        Assert.Equal("Season 3", teams.seasonTxt.text);
        Assert.True(teams.seasonTxt.gameObject.activeSelf);
        Assert.Equal(0, teams.GetTeamInfoData(15, 1));

        // The reset clears the saved cell too; saved keys have the form
        // TeamInfoData_{team}_{field}.
        Do("TeamDataManager.ResetAllTeamDataInfo");
        Assert.Equal(0, PlayerPrefs.GetInt("TeamInfoData_11_9"));
    }

    /// <summary>
    /// Leagues 0-9 load 10 teams, 10-17 twelve and 18-22 sixteen; a reset clears that many.
    /// </summary>
    [Theory]
    [InlineData(9, 10)]
    [InlineData(10, 12)]
    [InlineData(17, 12)]
    [InlineData(18, 16)]
    [InlineData(22, 16)]
    public void League_SizeByLeagueOnLoad(int league, int teams)
    {
        // The cell of the last team is written, e.g. team 11 in league 10, read back after the
        // reload, and the next index must throw.
        NewGameWithTeam();
        Do("TeamDataManager.SetCurrentLeague " + league);
        Do("TeamDataManager.SetTeamInfoData " + (teams - 1) + " 1 7");

        Relaunch();
        TeamDataManager table = Get<TeamDataManager>();
        Assert.Equal(7, table.GetTeamInfoData(teams - 1, 1));
        Assert.Throws<IndexOutOfRangeException>(() => table.GetTeamInfoData(teams, 1));
        Do("TeamDataManager.ResetAllTeamDataInfo");
        Assert.Equal(0, PlayerPrefs.GetInt("TeamInfoData_" + (teams - 1) + "_1"));
    }

    [Fact]
    public void MatchPlayers()
    {
        StartMain();
        // Starting practice 1 opens the league match panel with its players.
        Do("PracticeManager.ButtonSelectPractice 1");
        Do("PracticeManager.ButtonStartPractice");
        Assert.True(Get<LeagueGameManager>().leaguePanel.activeSelf);

        // Both players are triggered, but only Player_1 sets KICK.
        Trigger("Player_1");
        Trigger("Player_2");
        GameObject near = GameObject.Find("Player_1");
        Assert.True(near.GetComponent<Animator>().GetBool("KICK"));
        Assert.False(GameObject.Find("Player_2").GetComponent<Animator>().GetBool("KICK"));

        // Own sprite at 10 - z; parts 1-3 one above, part 4 one below, part 5 two above.
        near.transform.position = new Vector3(1f, 0f, 3f);
        Do("wait 0.1");
        Assert.Equal(new[] { 7, 8, 8, 8, 6, 9 }, near.transform.GetComponentsInChildren<SpriteRenderer>().Select(s => s.sortingOrder));
        near.transform.position = new Vector3(1f, 0f, -2f);
        Do("wait 0.1");
        Assert.Equal(12, near.GetComponent<SpriteRenderer>().sortingOrder);
    }

    /// <summary>
    /// Modes 1, 3 and 4 kick within 2.5 but not at 2.6, mode 2 kicks within 1 but not at 1.1, and
    /// modes 0 and 5 never kick, even at distance 0.
    /// </summary>
    [Theory]
    [InlineData(1, 2.5f, true)]
    [InlineData(1, 2.6f, false)]
    [InlineData(3, 2.5f, true)]
    [InlineData(4, 2.5f, true)]
    [InlineData(2, 1f, true)]
    [InlineData(2, 1.1f, false)]
    [InlineData(0, 0f, false)]
    [InlineData(5, 0f, false)]
    public void Match_ShootingRangePerPlayMode(int mode, float distance, bool kicks)
    {
        StartMain();
        // The player is placed along x before ShowLeague sets the mode; the trigger then decides
        // from that distance.
        GameObject player = Engine.Objects.First(o => o.name == "Player_1");
        player.transform.localPosition = new Vector3(distance, 0f, 0f);

        Do("LeagueGameManager.ShowLeague " + mode);
        Trigger("Player_1");

        Assert.Equal(kicks, player.GetComponent<Animator>().GetBool("KICK"));
    }
}
