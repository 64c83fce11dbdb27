using UnityEngine;

/// <summary>
/// Opens the match panel in a given play mode.
/// </summary>
public class LeagueGameManager : MonoBehaviour {

    public SoccerManager soccerMgr;
    public GameObject leaguePanel;

    public void ShowLeague(int num) {
        // Set before the panel is shown, because the players inside read playNum in their Start.
        soccerMgr.playNum = num;
        leaguePanel.SetActive(true);
    }
}
