/*
 * Four session counters, each with a setter that updates the field and writes its PlayerPrefs key
 * at once, and a getter. NewGame zeroes all four, and OldGame reloads them through the same
 * setters.
 */
using UnityEngine;

/// <summary>
/// Keeps how many sessions of each drill have been played, mirrored into PlayerPrefs.
/// PracticeManager prices each drill and its reward from these counts.
/// </summary>
public class PracticeDataManager : MonoBehaviour
{
    private int shootingNum;
    private int dribbleNum;
    private int passNum;
    private int setPieceNum;

    public void NewGame()
    {
        SetShootingNum(0);
        SetDribbleNum(0);
        SetPassNum(0);
        SetSetPieceNum(0);
    }

    /// <summary>
    /// A key never saved reads as 0, and passing the loaded values through the setters writes the
    /// same values back.
    /// </summary>
    public void OldGame()
    {
        SetShootingNum(PlayerPrefs.GetInt("PlayerShootingNum"));
        SetDribbleNum(PlayerPrefs.GetInt("PlayerDribbleNum"));
        SetPassNum(PlayerPrefs.GetInt("PlayerPassNum"));
        SetSetPieceNum(PlayerPrefs.GetInt("PlayerSetPieceNum"));
    }

    /// <summary>
    /// There is no range check: any int, negative included, is stored and saved as given.
    /// </summary>
    public void SetShootingNum(int num)
    {
        shootingNum = num;
        PlayerPrefs.SetInt("PlayerShootingNum", shootingNum);
    }

    public void SetDribbleNum(int num)
    {
        dribbleNum = num;
        PlayerPrefs.SetInt("PlayerDribbleNum", dribbleNum);
    }

    public void SetPassNum(int num)
    {
        passNum = num;
        PlayerPrefs.SetInt("PlayerPassNum", passNum);
    }

    public void SetSetPieceNum(int num)
    {
        setPieceNum = num;
        PlayerPrefs.SetInt("PlayerSetPieceNum", setPieceNum);
    }

    public int GetShootingNum()
    {
        return shootingNum;
    }

    public int GetDribbleNum()
    {
        return dribbleNum;
    }

    public int GetPassNum()
    {
        return passNum;
    }

    public int GetSetPieceNum()
    {
        return setPieceNum;
    }
}
