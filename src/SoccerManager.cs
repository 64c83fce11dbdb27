using UnityEngine;

/// <summary>
/// Holds the current match's play mode, which each TeamController reads when it starts.
/// </summary>
public class SoccerManager : MonoBehaviour {

    public int playNum;
}
