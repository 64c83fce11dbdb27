using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// League table screen. Shows the player's own row with the team name and colour.
/// </summary>
public class LeagueManager : MonoBehaviour {

    public DataManager dataMgr;
    public Text playerTeamNameTxt;
    public Image playerTeamColorImg;

    public void SetTeamInfo() {
        playerTeamNameTxt.text = dataMgr.GetTeamName();
        playerTeamColorImg.color = dataMgr.GetTeamColor();
    }
}
