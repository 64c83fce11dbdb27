/*
 * Shows the player's rank on five Google Play Games leaderboards (fame, wealth, goals, assists and
 * skill score) and pushes fresh scores to them. Start activates the Play Games platform and, once
 * sign-in succeeds, loads every board. Each loader asks for the scores around the player and
 * writes the player's rank into its text in the saved language. Opening the ranking panel reports
 * the current values from the data, record and mini-game managers, and each successful report
 * reloads that board so its text catches up. All network work ends in callbacks, so texts change
 * some time after the calls return.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class RankingManager : MonoBehaviour
{
    public GameObject rankingPanel;
    public DataManager dataMgr;
    public RecordManager recordMgr;
    public MiniGameManager miniGameMgr;
    public SoundManager soundMgr;

    public Text fameRankTxt;
    public Text wealthRankTxt;
    public Text goalRankTxt;
    public Text assistRankTxt;
    public Text skillRankTxt;

    /// <summary>
    /// Board IDs used both to report scores and to load ranks, so a board's report and load go to
    /// the same board.
    /// </summary>
    private string fameLeaderID = "YOUR_FAME_LEADERBOARD_ID";
    private string wealthLeaderID = "YOUR_WEALTH_LEADERBOARD_ID";
    private string goalLeaderID = "YOUR_GOAL_LEADERBOARD_ID";
    private string assistLeaderID = "YOUR_ASSIST_LEADERBOARD_ID";
    private string sKillLeaderID = "YOUR_SKILL_LEADERBOARD_ID";


    private void Start()
    {
        // Activation comes first so that the Social calls below go through the Play Games
        // platform.
        PlayGamesPlatform.Activate();

        int langNum = PlayerPrefs.GetInt("GameLanguage");
        if (langNum <= 2)
        {
            fameRankTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            wealthRankTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            goalRankTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            assistRankTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            skillRankTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
        }
        else if (langNum == 3)
        {
            fameRankTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            wealthRankTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            goalRankTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            assistRankTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            skillRankTxt.font = Resources.Load<Font>("Fonts/bokutachi");
        }

        // Boards load only inside the sign-in callback and only on success. If the user is already
        // signed in at Start, this block is skipped and the texts fill only after a score report
        // from ButtonOpenRanking.
        if (!Social.localUser.authenticated)
            Social.localUser.Authenticate((bool success) => 
            {
                if (success)
                {
                    FameLeaderSetting();
                    WealthLeaderSetting();
                    GoalLeaderSetting();
                    AssistLeaderSetting();
                    SkillLeaderSetting();
                }
            });
    }

    private void FameLeaderSetting()
    {
        // Builds a leaderboard object for the fame board and starts two separate loads with it.
        ILeaderboard fameLb = PlayGamesPlatform.Instance.CreateLeaderboard();
        // The language is read once here and captured by the callback, so a change while the load
        // runs is not seen.
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        fameLb.id = fameLeaderID;
        // The first load fills fameLb.scores and hands them to LoadUsersAndDisplay for the
        // profiles of those players.
        fameLb.LoadScores((bool ok) =>
        {
            if(ok)
            {
                LoadUsersAndDisplay(fameLb);
            }
        });

        // The second load asks for up to 100 public all-time scores around the player, but only
        // the player's own score is used.
        PlayGamesPlatform.Instance.LoadScores(
        fameLb.id,
        LeaderboardStart.PlayerCentered,
        100,
        LeaderboardCollection.Public,
        LeaderboardTimeSpan.AllTime,
        (data) => {
            // Without a score of the player's on this board, or when the load fails, there is no
            // rank to show, and the text keeps what it had.
            if (data.PlayerScore == null)
                return;
            // English adds an ordinal suffix: rank 1 gives 1st, 2 gives 2nd, 3 gives 3rd, and
            // every other rank gets th, such as 4th.
            if (lanNum == 1)
            {
                if (data.PlayerScore.rank == 1)
                    fameRankTxt.text = data.PlayerScore.rank.ToString() + "st";
                else if (data.PlayerScore.rank == 2)
                    fameRankTxt.text = data.PlayerScore.rank.ToString() + "nd";
                else if (data.PlayerScore.rank == 3)
                    fameRankTxt.text = data.PlayerScore.rank.ToString() + "rd";
                else
                    fameRankTxt.text = data.PlayerScore.rank.ToString() + "th";
            }
            else if (lanNum == 2)
            {
                // Korean and Japanese add one rank character. For language 0 or above 3 no branch
                // matches and the text stays as it was.
                fameRankTxt.text = data.PlayerScore.rank.ToString() + "위";
            }
            else if (lanNum == 3)
            {
                fameRankTxt.text = data.PlayerScore.rank.ToString() + "位";
            }
        });
    }

    /// <summary>
    /// Same two-load scheme as FameLeaderSetting, for the wealth board and its text.
    /// </summary>
    private void WealthLeaderSetting()
    {
        ILeaderboard wealthLb = PlayGamesPlatform.Instance.CreateLeaderboard();
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        wealthLb.id = wealthLeaderID;
        wealthLb.LoadScores((bool ok) =>
        {
            if (ok)
            {
                LoadUsersAndDisplay(wealthLb);
            }
        });

        PlayGamesPlatform.Instance.LoadScores(
        wealthLb.id,
        LeaderboardStart.PlayerCentered,
        100,
        LeaderboardCollection.Public,
        LeaderboardTimeSpan.AllTime,
        (data) => {
            if (data.PlayerScore == null)
                return;
            if (lanNum == 1)
            {
                if (data.PlayerScore.rank == 1)
                    wealthRankTxt.text = data.PlayerScore.rank.ToString() + "st";
                else if (data.PlayerScore.rank == 2)
                    wealthRankTxt.text = data.PlayerScore.rank.ToString() + "nd";
                else if (data.PlayerScore.rank == 3)
                    wealthRankTxt.text = data.PlayerScore.rank.ToString() + "rd";
                else
                    wealthRankTxt.text = data.PlayerScore.rank.ToString() + "th";
            }
            else if (lanNum == 2)
            {
                wealthRankTxt.text = data.PlayerScore.rank.ToString() + "위";
            }
            else if (lanNum == 3)
            {
                wealthRankTxt.text = data.PlayerScore.rank.ToString() + "位";
            }
        });
    }

    /// <summary>
    /// Same two-load scheme, for the goal board, which is fed from record slot 1.
    /// </summary>
    private void GoalLeaderSetting()
    {
        ILeaderboard goalLb = PlayGamesPlatform.Instance.CreateLeaderboard();
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        goalLb.id = goalLeaderID;
        goalLb.LoadScores((bool ok) =>
        {
            if (ok)
            {
                LoadUsersAndDisplay(goalLb);
            }
        });

        PlayGamesPlatform.Instance.LoadScores(
        goalLb.id,
        LeaderboardStart.PlayerCentered,
        100,
        LeaderboardCollection.Public,
        LeaderboardTimeSpan.AllTime,
        (data) => {
            if (data.PlayerScore == null)
                return;
            if (lanNum == 1)
            {
                if (data.PlayerScore.rank == 1)
                    goalRankTxt.text = data.PlayerScore.rank.ToString() + "st";
                else if (data.PlayerScore.rank == 2)
                    goalRankTxt.text = data.PlayerScore.rank.ToString() + "nd";
                else if (data.PlayerScore.rank == 3)
                    goalRankTxt.text = data.PlayerScore.rank.ToString() + "rd";
                else
                    goalRankTxt.text = data.PlayerScore.rank.ToString() + "th";
            }
            else if (lanNum == 2)
            {
                goalRankTxt.text = data.PlayerScore.rank.ToString() + "위";
            }
            else if (lanNum == 3)
            {
                goalRankTxt.text = data.PlayerScore.rank.ToString() + "位";
            }
        });
    }

    /// <summary>
    /// Same two-load scheme, for the assist board, which is fed from record slot 2.
    /// </summary>
    private void AssistLeaderSetting()
    {
        ILeaderboard assistLb = PlayGamesPlatform.Instance.CreateLeaderboard();
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        assistLb.id = assistLeaderID;
        assistLb.LoadScores((bool ok) =>
        {
            if (ok)
            {
                LoadUsersAndDisplay(assistLb);
            }
        });

        PlayGamesPlatform.Instance.LoadScores(
        assistLb.id,
        LeaderboardStart.PlayerCentered,
        100,
        LeaderboardCollection.Public,
        LeaderboardTimeSpan.AllTime,
        (data) => {
            if (data.PlayerScore == null)
                return;
            if (lanNum == 1)
            {
                if (data.PlayerScore.rank == 1)
                    assistRankTxt.text = data.PlayerScore.rank.ToString() + "st";
                else if (data.PlayerScore.rank == 2)
                    assistRankTxt.text = data.PlayerScore.rank.ToString() + "nd";
                else if (data.PlayerScore.rank == 3)
                    assistRankTxt.text = data.PlayerScore.rank.ToString() + "rd";
                else
                    assistRankTxt.text = data.PlayerScore.rank.ToString() + "th";
            }
            else if (lanNum == 2)
            {
                assistRankTxt.text = data.PlayerScore.rank.ToString() + "위";
            }
            else if (lanNum == 3)
            {
                assistRankTxt.text = data.PlayerScore.rank.ToString() + "位";
            }
        });
    }

    /// <summary>
    /// Same two-load scheme, for the mini-game skill board, whose ID field is named sKillLeaderID.
    /// </summary>
    private void SkillLeaderSetting()
    {
        ILeaderboard skillLb = PlayGamesPlatform.Instance.CreateLeaderboard();
        int lanNum = PlayerPrefs.GetInt("GameLanguage");

        skillLb.id = sKillLeaderID;
        skillLb.LoadScores((bool ok) =>
        {
            if (ok)
            {
                LoadUsersAndDisplay(skillLb);
            }
        });

        PlayGamesPlatform.Instance.LoadScores(
        skillLb.id,
        LeaderboardStart.PlayerCentered,
        100,
        LeaderboardCollection.Public,
        LeaderboardTimeSpan.AllTime,
        (data) => {
            if (data.PlayerScore == null)
                return;
            if (lanNum == 1)
            {
                if (data.PlayerScore.rank == 1)
                    skillRankTxt.text = data.PlayerScore.rank.ToString() + "st";
                else if (data.PlayerScore.rank == 2)
                    skillRankTxt.text = data.PlayerScore.rank.ToString() + "nd";
                else if (data.PlayerScore.rank == 3)
                    skillRankTxt.text = data.PlayerScore.rank.ToString() + "rd";
                else
                    skillRankTxt.text = data.PlayerScore.rank.ToString() + "th";
            }
            else if (lanNum == 2)
            {
                skillRankTxt.text = data.PlayerScore.rank.ToString() + "위";
            }
            else if (lanNum == 3)
            {
                skillRankTxt.text = data.PlayerScore.rank.ToString() + "位";
            }
        });
    }

    static Action<IUserProfile[]> ali;
    /// <summary>
    /// Collects the user IDs of the scores a board load returned, in their order, and asks Social
    /// to load those players' profiles. A board with no scores sends an empty list.
    /// </summary>
    internal void LoadUsersAndDisplay(ILeaderboard lb)
    {
        var userIds = new List<string>();
        // lb.scores holds what the earlier LoadScores returned, which is why this is called only
        // from that call's success callback.
        foreach (IScore score in lb.scores)
        {
            userIds.Add(score.userID);
        }
        Social.LoadUsers(userIds.ToArray(), (users) => 
        {
        });
    }

    /// <summary>
    /// Reports the fame level and, only on success, reloads the fame board so the rank text
    /// reflects the new score. A failed report leaves the text unchanged.
    /// </summary>
    private void PostFameScore(int fLv)
    {
        Social.ReportScore(fLv, fameLeaderID, (bool success) => {
            if(success)
            {
                FameLeaderSetting();
            }
        });
    }

    /// <summary>
    /// Takes a long because ReportScore takes a long score. The caller casts the unsigned money, so
    /// a value above long.MaxValue wraps to a negative score.
    /// </summary>
    private void PostWealthScore(long money)
    {
        Social.ReportScore(money, wealthLeaderID, (bool success) => {
            if (success)
            {
                WealthLeaderSetting();
            }
        });
    }

    /// <summary>
    /// Reports the goal count and reloads the goal board on success.
    /// </summary>
    private void PostGoalScore(int goal)
    {
        Social.ReportScore(goal, goalLeaderID, (bool success) => {
            if (success)
            {
                GoalLeaderSetting();
            }
        });
    }

    /// <summary>
    /// Reports the assist count and reloads the assist board on success.
    /// </summary>
    private void PostAssistScore(int assist)
    {
        Social.ReportScore(assist, assistLeaderID, (bool success) => {
            if (success)
            {
                AssistLeaderSetting();
            }
        });
    }

    /// <summary>
    /// Reports the best skill score and reloads the skill board on success.
    /// </summary>
    private void PostSkillScore(int skill)
    {
        Social.ReportScore(skill, sKillLeaderID, (bool success) => {
            if (success)
            {
                SkillLeaderSetting();
            }
        });
    }

    /// <summary>
    /// Opens the Play Games leaderboard screen itself, not the in-game ranking panel.
    /// </summary>
    public void ButtonShowBoard()
    {
        soundMgr.ContentsButtonSoundOn();
        PlayGamesPlatform.Instance.ShowLeaderboardUI();
    }

    public void ButtonOpenRanking()
    {
        soundMgr.ContentsButtonSoundOn();

        // All five reports go out before the panel opens. Their reloads arrive later, so the panel
        // may first show the ranks from the previous load.
        PostFameScore(dataMgr.GetFameLevel());
        PostWealthScore((long)dataMgr.GetMoney());
        // Record slots 1 and 2 feed the goal and assist boards.
        PostGoalScore(recordMgr.GetRecordData(1));
        PostAssistScore(recordMgr.GetRecordData(2));
        PostSkillScore(miniGameMgr.GetBestSkillScore());

        rankingPanel.SetActive(true);
    }

    public void ButtonCloseRanking()
    {
        soundMgr.CloseButtonSoundOn();
        rankingPanel.SetActive(false);
    }
}
