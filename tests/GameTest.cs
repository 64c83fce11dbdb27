using System;
using System.IO;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test launches the game through the host, on its own PlayerPrefs file, with the services
/// starting clean.
/// </summary>
public abstract class GameTest : IDisposable
{
    readonly string prefsFile = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json");

    protected GameTest()
    {
        PlayerPrefs.Open(prefsFile);
        Leaderboards.Clear();
        Engine.log.Clear();
        Program.Start();
    }

    public void Dispose()
    {
        File.Delete(prefsFile);
    }

    /// <summary>
    /// One typed command, as the host takes it; fails the test on an error.
    /// </summary>
    protected static string Do(string line)
    {
        string output = Program.Do(line);
        Assert.DoesNotContain("error:", output);
        return output;
    }

    protected static T Get<T>() where T : MonoBehaviour
    {
        return Scenes.Get<T>();
    }

    /// <summary>
    /// First run: picks the language and goes on to the Main scene.
    /// </summary>
    protected static void StartMain(int language = 1)
    {
        Do("TitleManager.ButtonSelectLanguage " + language);
        Do("wait 1");
        Do("TitleManager.ButtonStart");
    }

    /// <summary>
    /// A new game at the team panel, after the four opening pages.
    /// </summary>
    protected static void ToTeamPanel(int language)
    {
        StartMain(language);
        for (int i = 0; i < 4; i++)
            Do("DataManager.ButtonNextScene");
    }

    /// <summary>
    /// A new game up to a created team, where the tutorial starts.
    /// </summary>
    protected static void NewGameWithTeam(int language = 1, string name = "Tigers")
    {
        ToTeamPanel(language);
        Do("DataManager.ButtonSelectTeam 4");
        Do("type DataManager.teamNameInput " + name);
        Do("DataManager.EditTeamNameText");
        Do("DataManager.ButtonCompleteTeamInfo");
    }

    /// <summary>
    /// Owns the coach at that level and equips it through the mentor room; coach 2 adds 10% round
    /// pay at level 1 and 5% more a level.
    /// </summary>
    protected static void EquipCoach(int index, int level)
    {
        Do($"MentorDataManager.SetMentorManagerLevel {index} {level}");
        Do("MentorEquipedManager.ButtonMentorManagerInfo " + index);
        Assert.True(Get<MentorEquipedManager>().managerEquipedPanel.activeSelf);
        Do("click MentorEquipedManager.equipedManagerYesButton");
    }

    /// <summary>
    /// Quits and launches again with what was saved, then starts the saved game; away changes the
    /// save while the game is closed, as the device clock would.
    /// </summary>
    protected void Relaunch(Action away = null)
    {
        Engine.Quit();
        if (away != null)
        {
            away();
            PlayerPrefs.Save();
        }
        PlayerPrefs.Open(prefsFile);
        Program.Start();
        Do("wait 1");
        Do("TitleManager.ButtonStart");
    }
}
