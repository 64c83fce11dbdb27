using UnityEngine;

/// <summary>
/// Runs the first-game tutorial, steps 0-7, one panel per step. The current step is kept in
/// PlayerPrefs "PlayerTuto", and once "EndTutorial" exists no step opens again.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    public GameObject[] tutoPanels;

    public void StartTutorial()
    {
        OpenTuto(0);
    }

    public void OpenTuto(int num)
    {
        if (PlayerPrefs.HasKey("EndTutorial"))
            return;

        PlayerPrefs.SetInt("PlayerTuto", num);
        tutoPanels[num].SetActive(true);
    }

    /// <summary>
    /// Steps 0, 3 and 6 only close; their callers open the next step after the practice reward,
    /// the end of a training and a mentor redraw. Step 7 ends the tutorial.
    /// </summary>
    public void ButtonNextTuto()
    {
        int step = PlayerPrefs.GetInt("PlayerTuto");
        tutoPanels[step].SetActive(false);

        if (step == 1 || step == 2 || step == 4 || step == 5)
            OpenTuto(step + 1);
        else if (step == 7)
            PlayerPrefs.SetInt("EndTutorial", 1);
    }
}
