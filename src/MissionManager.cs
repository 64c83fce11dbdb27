using UnityEngine;

/// <summary>
/// Marks missions 0-9 as done. Each is saved under "PlayerMission_" + its number.
/// </summary>
public class MissionManager : MonoBehaviour
{
    public GameObject[] missionDoneMarks;

    void Start()
    {
        for (int i = 0; i < missionDoneMarks.Length; i++)
            missionDoneMarks[i].SetActive(PlayerPrefs.GetInt("PlayerMission_" + i.ToString()) == 1);
    }

    public void CheckMission(int num)
    {
        PlayerPrefs.SetInt("PlayerMission_" + num.ToString(), 1);
        missionDoneMarks[num].SetActive(true);
    }
}
