using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// League table screen. Shows the player's own row with the team name and colour.
/// </summary>
public class LeagueManager : MonoBehaviour {

    public DataManager dataMgr;
    public Text playerTeamNameTxt;
    public Image playerTeamColorImg;

    // DataManager loads a saved team with GetTeamInfo(2), which leaves this row to be filled here.
    void Start() {
        if(PlayerPrefs.HasKey("PlayerTeamName")) {
            SetTeamInfo();
        }
    }

    public void SetTeamInfo() {
        playerTeamNameTxt.text = dataMgr.GetTeamName();
        playerTeamColorImg.color = dataMgr.GetTeamColor();
    }
}
