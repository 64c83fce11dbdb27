/*
 * Plays out the result of one training attempt. CheckTrain rolls success or failure, and
 * TrainResult raises the matching animator flag, holds it for a time set by TrainManager's speed
 * setting, clears it and tells TrainManager to count down one attempt. TrainExpResult plays the
 * result sound and updates TrainManager, adding experience only on success.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TrainAnimControl : MonoBehaviour {

    public TrainManager trainMgr;

    public Animator trainAnim;
    public SoundManager soundMgr;

    public void CheckTrain() {

        // Float Random.Range can return 100 itself. Rolls from 0 to 80 succeed, so 80.0 succeeds
        // and 80.1 fails.
        float ranNum = Random.Range(0f, 100f);
        float successNum = 80f;

        //80% 성공
        if (ranNum <= successNum) {
            StartCoroutine(TrainResult(1));
        }
        else {
            StartCoroutine(TrainResult(2));
        }
    }

    IEnumerator TrainResult(int num) {

        if (num == 1) {
            trainAnim.SetBool("SUCCESS", true);
        }
        else if (num == 2) {
            trainAnim.SetBool("FAILED", true);
        }

        // Speeds 0, 1 and 2 hold the flag for 1.5, 1 and 0.5 seconds. Any other value skips the
        // wait, so the flag is cleared before the coroutine first returns.
        if(trainMgr.trainSpeedNum == 0) {
            yield return new WaitForSeconds(1.5f);
        }
        else if(trainMgr.trainSpeedNum == 1) {
            yield return new WaitForSeconds(1f);
        }
        else if(trainMgr.trainSpeedNum == 2) {
            yield return new WaitForSeconds(0.5f);
        }

        if (num == 1) {
            trainAnim.SetBool("SUCCESS", false);
        }
        else if (num == 2) {
            trainAnim.SetBool("FAILED", false);
        }

        trainMgr.ReduceTrainNum();
    }

    /// <summary>
    /// tNum 1 means success and 2 failure, the same codes TrainResult uses; other values do
    /// nothing.
    /// </summary>
    public void TrainExpResult(int tNum) {
        if (tNum == 1) {
            soundMgr.TrainSuccessSoundOn();
            trainMgr.ShowTrainText(1);
            trainMgr.AddTrainExp();
        }
        else if(tNum == 2) {
            soundMgr.TrainFailedSoundOn();
            trainMgr.ShowTrainText(2);
        }
    }

    public void KickSoundOn() {
        soundMgr.KickSoundOn();
    }
}
