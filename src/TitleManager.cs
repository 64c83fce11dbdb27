/*
 * Runs the title screen. It keeps the device awake, asks for a language on first launch, then
 * shows the matching logo and data-loss warning and, after a one-second delay, the start button.
 * The chosen language is saved as GameLanguage (1, 2 or 3) for other scripts to read. Pressing
 * start plays a sound, swaps the start text for a loading text and loads the Main scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class TitleManager : MonoBehaviour {

    public AudioSource audio;
    public AudioClip startSound;
    public GameObject startTxt;
    public GameObject loadingTxt;
    public GameObject languagePanel;
    public Text warningTxt;

    public GameObject buttonStart;
    public GameObject logoImg_kr;
    public GameObject logoImg_en;
    public GameObject logoImg_jp;

    void Start () {

        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        // A missing GameLanguage key marks the first launch; otherwise the saved code skips the
        // language panel.
        if (!PlayerPrefs.HasKey("GameLanguage")) {
            languagePanel.SetActive(true);
        }
        else {
            StartCoroutine(StartMain(PlayerPrefs.GetInt("GameLanguage")));
        }
    }

    /// <summary>
    /// Only codes 1 to 3 are saved, but the panel closes and StartMain runs for any code. An
    /// unknown code shows no logo or warning, yet still reveals the start button after the delay.
    /// </summary>
    public void ButtonSelectLanguage(int num) {

        if (num == 1) {
            PlayerPrefs.SetInt("GameLanguage", 1);
        }
        else if (num == 2) {
            PlayerPrefs.SetInt("GameLanguage", 2);
        }
        else if (num == 3) {
            PlayerPrefs.SetInt("GameLanguage", 3);
        }

        languagePanel.SetActive(false);

        StartCoroutine(StartMain(num));
    }

    IEnumerator StartMain(int num) {

        if (num == 1) {
            logoImg_en.SetActive(true);
            warningTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            warningTxt.fontSize = 30;
            warningTxt.text = "Warning!\nAll data will be initialized\nwhen the game is deleted.";
        }
        else if (num == 2) {
            logoImg_kr.SetActive(true);
            warningTxt.font = Resources.Load<Font>("Fonts/BMHANNA_11yrs_ttf");
            warningTxt.fontSize = 30;
            warningTxt.text = "주의하세요!\n게임 삭제시 모든 데이터가 초기화됩니다.";
        }
        else if (num == 3) {
            logoImg_jp.SetActive(true);
            warningTxt.font = Resources.Load<Font>("Fonts/bokutachi");
            // The Japanese warning uses a different font and a smaller size, 23 against 30 for the
            // others.
            warningTxt.fontSize = 23;
            warningTxt.text = "ご注意ください！\nゲームを削除すると、すべてのデータが初期化されます。";
        }

        yield return new WaitForSeconds(1f);

        buttonStart.SetActive(true);
    }

    public void ButtonStart() {
        audio.PlayOneShot(startSound);
        loadingTxt.SetActive(true);
        startTxt.SetActive(false);
        SceneManager.LoadScene("Main");
    }
}
