/*
 * Holds league stats as a grid of team rows by ten columns and mirrors every write into
 * PlayerPrefs under TeamInfoData_{team}_{column} keys, along with the current league and round.
 * NewGame zeroes stats and resets league and round. OldGame resizes the grid for the saved league
 * and reloads it from PlayerPrefs. The season-change methods resize the grid for a larger league
 * and show a localized banner for three seconds. Column 0 is never read or written here, because
 * every loop starts at 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TeamDataManager : MonoBehaviour {

    /// <summary>
    /// Starts sized for 16 teams. OldGame and the season changes replace it and drop the values it
    /// holds, while PlayerPrefs keeps the saved copies.
    /// </summary>
    private int[,] teamInfoData = new int[16, 10];
    private int curLeagueNum, curRoundNum;

    public Text seasonTxt;

    public void NewGame() {

        for(int i = 0; i < 10; i ++) {
            for (int j = 1; j < 10; j ++) {
                SetTeamInfoData(i, j, 0);
            }
        }

        SetCurrentLeague(0);
        SetCurrentRound(0);
    }

    public void OldGame() {

        curLeagueNum = PlayerPrefs.GetInt("PlayerCurrentLeague");

        //10팀,12팀,16팀 리그
        int num = 0;
        // League numbers up to 9 use 10 teams, 10 to 17 use 12 and 18 to 22 use 16; for example,
        // league 12 gives 12 rows.
        if (curLeagueNum <= 9) {
            num = 10;
            teamInfoData = new int[num, 10];
        }
        else if(curLeagueNum <= 17) {
            num = 12;
            teamInfoData = new int[num, 10];
        }
        else if(curLeagueNum <= 22) {
            num = 16;
            teamInfoData = new int[num, 10];
        }
        for (int i = 0; i < num; i++) {
            for (int j = 1; j < 10; j++) {
                teamInfoData[i, j] = PlayerPrefs.GetInt("TeamInfoData_" + i.ToString() + "_" + j.ToString() + "");
                SetTeamInfoData(i, j, teamInfoData[i, j]);
            }
        }

        curRoundNum = PlayerPrefs.GetInt("PlayerCurrentRound");
        SetCurrentLeague(curLeagueNum);
        SetCurrentRound(curRoundNum);
    }

    /// <summary>
    /// The new 12-row grid starts at zero, and stored PlayerPrefs values are not reloaded here.
    /// Language codes 1, 2 and 3 set English, Korean and Japanese text. Any other code leaves the
    /// text as it was but still shows the banner.
    /// </summary>
    public void ChangeSecondSeason() {

        //2차리그 시스템 변경 (10 팀 -> 12팀)
        teamInfoData = new int[12, 10];

        int langNum = PlayerPrefs.GetInt("GameLanguage");

        if (langNum == 1) {
            seasonTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            seasonTxt.text = "Season 2";
        }
        else if(langNum == 2) {
            seasonTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            seasonTxt.text = "시즌2 !!";
        }
        else if (langNum == 3) {
            seasonTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            seasonTxt.text = "シーズン2";
        }
        StartCoroutine(ShowSeasonText());
    }

    public void ChangeThirdSeason() {
        //3차리그 시스템 변경 (16팀 리그)
        teamInfoData = new int[16, 10];

        int langNum = PlayerPrefs.GetInt("GameLanguage");

        if (langNum == 1) {
            seasonTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            seasonTxt.text = "Season 3";
        }
        else if (langNum == 2) {
            seasonTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            seasonTxt.text = "시즌3 !!";
        }
        else if (langNum == 3) {
            seasonTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            seasonTxt.text = "シーズン3";
        }
        StartCoroutine(ShowSeasonText());
    }

    /// <summary>
    /// Shows the banner, waits three seconds of scaled game time, then hides it.
    /// </summary>
    IEnumerator ShowSeasonText() {
        seasonTxt.gameObject.SetActive(true);
        yield return new WaitForSeconds(3f);
        seasonTxt.gameObject.SetActive(false);
    }

    /// <summary>
    /// Indexes must lie inside the current grid, or the array write throws before anything is
    /// saved.
    /// </summary>
    public void SetTeamInfoData(int teamIndex, int dataIndex, int data) {
        teamInfoData[teamIndex, dataIndex] = data;
        PlayerPrefs.SetInt("TeamInfoData_" + teamIndex.ToString() + "_" + dataIndex.ToString() + "", data);
    }

    public void SetCurrentLeague(int cNum) {
        curLeagueNum = cNum;
        PlayerPrefs.SetInt("PlayerCurrentLeague", curLeagueNum);
    }

    public void SetCurrentRound(int cRound) {
        curRoundNum = cRound;
        PlayerPrefs.SetInt("PlayerCurrentRound", curRoundNum);
    }

    public int GetTeamInfoData(int teamIndex, int dataIndex) {
        return teamInfoData[teamIndex, dataIndex];
    }

    public int GetCurrentLeague() {
        return curLeagueNum;
    }

    public int GetCurrentRound() {
        return curRoundNum;
    }

    /// <summary>
    /// Uses the same league-to-team-count ranges as OldGame and zeroes columns 1 to 9 both in
    /// memory and in PlayerPrefs.
    /// </summary>
    public void ResetAllTeamDataInfo() {

        int num = 0;
        if (curLeagueNum <= 9) {
            num = 10;
        }
        else if (curLeagueNum <= 17) {
            num = 12;
        }
        else if (curLeagueNum <= 22) {
            num = 16;
        }

        for (int i = 0; i < num; i++) {
            for (int j = 1; j < 10; j++) {
                SetTeamInfoData(i, j, 0);
            }
        }
    }
}
