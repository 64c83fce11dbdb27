/*
 * Plays background music and one-shot sound effects through two AudioSources, and keeps a saved
 * mute setting. Start reads the PlayerPrefs "PlayerSound" flag to mute or unmute both sources,
 * then starts a random main track. Other scripts call BgmSoundOn to switch tracks and the
 * ...SoundOn methods to fire effects. SoundOnOff flips the flag and both mute states together so
 * they stay in step.
 */
using UnityEngine;

public class SoundManager : MonoBehaviour {

    public AudioSource sfxAudioSource, bgmAudioSource;

    public AudioClip[] mainBgmSound;
    public AudioClip[] leagueBgmSound;
    public AudioClip kickSound, goalSound, missSound, startSound, endSound, getRewardSound, 
    mainButtonClickSound, contentsButtonClickSound, closeButtonClickSound, getDrinkSound, noticeSound, resetSound, trainSuccessSound, trainFailedSound;

	void Start () {

        // If the key has never been saved, GetInt returns 0, so sound starts muted. Any other
        // stored value leaves the inspector mute settings as they are.
        if(PlayerPrefs.GetInt("PlayerSound") == 1) {
            sfxAudioSource.mute = false;
            bgmAudioSource.mute = false;
        }
        else if (PlayerPrefs.GetInt("PlayerSound") == 0) {
            sfxAudioSource.mute = true;
            bgmAudioSource.mute = true;
        }

        BgmSoundOn(1);
	}

    /// <summary>
    /// num 1 picks one of the first three main tracks and num 2 one of the first six league tracks.
    /// Integer Random.Range excludes its upper bound, so the arrays need at least 3 and 6 clips.
    /// Any other num keeps the current clip.
    /// </summary>
    public void BgmSoundOn(int num) {

        if (num == 1) {
            int ranBGM = Random.Range(0, 3);
            bgmAudioSource.clip = mainBgmSound[ranBGM];
        }
        else if(num == 2) {
            int ranBGM = Random.Range(0, 6);
            bgmAudioSource.clip = leagueBgmSound[ranBGM];
        }

        if (!bgmAudioSource.isPlaying) {
            bgmAudioSource.Play();
        }
    }

    public void ContentsButtonSoundOn() {
        sfxAudioSource.PlayOneShot(contentsButtonClickSound);
    }

    public void MainButtonSoundOn() {
        // The second PlayOneShot argument scales volume, so these effects play at 1.5x to 2.5x the
        // source volume; calls without it play at 1x.
        sfxAudioSource.PlayOneShot(mainButtonClickSound, 1.5f);
    }

    public void CloseButtonSoundOn() {
        sfxAudioSource.PlayOneShot(closeButtonClickSound, 2f);
    }

    public void NoticeSoundOn() {
        sfxAudioSource.PlayOneShot(noticeSound, 2f);
    }

    public void KickSoundOn() {
        sfxAudioSource.PlayOneShot(kickSound, 2.5f);
    }

    public void GoalSoundOn() {
        sfxAudioSource.PlayOneShot(goalSound);
    }

    public void MissSoundOn() {
        sfxAudioSource.PlayOneShot(missSound);
    }

    public void GameStartSoundOn() {
        sfxAudioSource.PlayOneShot(startSound);
    }

    public void GameEndSoundOn() {
        sfxAudioSource.PlayOneShot(endSound);
    }

    public void GetRewardSoundOn() {
        sfxAudioSource.PlayOneShot(getRewardSound, 2f);
    }

    public void GetDrinkSoundOn() {
        sfxAudioSource.PlayOneShot(getDrinkSound, 2f);
    }

    public void MentorResetSoundOn() {
        sfxAudioSource.PlayOneShot(resetSound, 2f);
    }

    public void TrainSuccessSoundOn() {
        sfxAudioSource.PlayOneShot(trainSuccessSound, 2f);
    }

    public void TrainFailedSoundOn() {
        sfxAudioSource.PlayOneShot(trainFailedSound, 2f);
    }

    /// <summary>
    /// Toggles between 1 and 0. A stored value outside these leaves both mute states and the key
    /// unchanged.
    /// </summary>
    public void SoundOnOff() {

        if (PlayerPrefs.GetInt("PlayerSound") == 1) {
            sfxAudioSource.mute = true;
            bgmAudioSource.mute = true;
            PlayerPrefs.SetInt("PlayerSound", 0);
        }
        else if (PlayerPrefs.GetInt("PlayerSound") == 0) {
            sfxAudioSource.mute = false;
            bgmAudioSource.mute = false;
            PlayerPrefs.SetInt("PlayerSound", 1);
        }
    }
}
