using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the animation events of a training character's clips, which Unity's animator would fire:
/// while a CHARACTER_ flag is on, each kick lasts 1 s divided by the animator's speed and ends with
/// KickSoundOn and CheckTrain; when SUCCESS or FAILED comes on, TrainExpResult runs once; the next
/// kick starts when that flag is off again.
/// </summary>
public class TrainingClip : MonoBehaviour
{
    Animator anim;
    TrainAnimControl control;
    float kickTime;
    bool kicked;
    bool reported;

    void Start()
    {
        anim = GetComponent<Animator>();
        control = GetComponent<TrainAnimControl>();
    }

    void Update()
    {
        if (!kicked)
        {
            if (!anim.FlagsOn.Any(f => f.StartsWith("CHARACTER_")))
                return;
            kickTime += Time.deltaTime;
            if (kickTime + 0.001f < 1f / anim.speed)
                return;
            kickTime = 0f;
            kicked = true;
            reported = false;
            control.KickSoundOn();
            control.CheckTrain();
        }

        bool success = anim.GetBool("SUCCESS");
        bool failed = anim.GetBool("FAILED");
        if (!reported && (success || failed))
        {
            reported = true;
            control.TrainExpResult(success ? 1 : 2);
        }
        else if (reported && !success && !failed)
        {
            kicked = false;
        }
    }
}
