using UnityEngine;

/// <summary>
/// Skill mini game. RankingManager reads the best score from here.
/// </summary>
public class MiniGameManager : MonoBehaviour
{
    /// <summary>
    /// 0 until a score has been saved.
    /// </summary>
    public int GetBestSkillScore()
    {
        return PlayerPrefs.GetInt("PlayerBestSkillScore");
    }
}
