/*
 * Keeps six integer records and a row of trophies, mirroring each in UI elements and in
 * PlayerPrefs. NewGame zeroes and stores every record and greys out every trophy. OldGame reloads
 * both from PlayerPrefs, where a trophy counts as won when its key exists at all.
 */
using UnityEngine;
using UnityEngine.UI;

public class RecordManager : MonoBehaviour
{
    public Text[] recordDataTxt;        //RecordPanel stat Text
    public Image[] trophy;
    /// <summary>
    /// Indexed by trophy position, so it must be at least as long as trophy.
    /// </summary>
    public GameObject[] trophyBlockTxt;

    private int leagueNum;
    private int enteredLeagueNum;

    /// <summary>
    /// Fixed at six slots, so recordDataTxt needs at least six entries and num must be 0 to 5.
    /// </summary>
    private int[] recordData = new int[6];

    public void NewGame()
    {
        for (int i = 0; i < recordData.Length; i++)
            SetRecordData(i, 0);

        for (int i = 0; i < trophy.Length; i++)
        {
            // A grey tint of 100 of 255 per channel marks a locked trophy, and OpenTrophy restores
            // white.
            trophy[i].color = new Color(100f / 255f, 100f / 255f, 100f / 255f);
            trophyBlockTxt[i].SetActive(true);
        }
    }

    public void OldGame()
    {
        for (int i = 0; i < recordData.Length; i++)
        {
            // A missing key reads as 0.
            recordData[i] = PlayerPrefs.GetInt("PlayerRecordData_" + i.ToString());
            SetRecordData(i, recordData[i]);
        }

        for (int i = 0; i < trophy.Length; i++)
        {
            trophy[i].color = new Color(100f / 255f, 100f / 255f, 100f / 255f);
            trophyBlockTxt[i].SetActive(true);

            // Only the key's presence counts, not its stored value.
            if (PlayerPrefs.HasKey("PlayerTrophy_" + i.ToString()))
                OpenTrophy(i);
        }
    }

    public void OpenTrophy(int tIndex)
    {
        trophy[tIndex].color = new Color(1, 1, 1);
        trophyBlockTxt[tIndex].SetActive(false);

        PlayerPrefs.SetInt("PlayerTrophy_" + tIndex.ToString(), 1);
    }

    /// <summary>
    /// Updates memory, text and the stored value together, so each call writes to PlayerPrefs.
    /// </summary>
    public void SetRecordData(int num, int data)
    {
        recordData[num] = data;
        recordDataTxt[num].text = recordData[num].ToString();
        PlayerPrefs.SetInt("PlayerRecordData_" + num.ToString(), data);
    }
    
    public int GetRecordData(int num)
    {
        return recordData[num];
    }
}
