/*
 * Counts each egg once when a "bike" object enters it: the saved egg score rises, a sound plays
 * and the egg hides. Every tenth egg triggers a reward through the shared eggCount.
 */
using UnityEngine;

public class eggScript : MonoBehaviour
{
    bool doOnce = false;
    public static int eggCount = 0;

    int eggScore;

    void Start()
    {
        // eggCount is static and shared by all eggs, so any egg whose Start runs resets the tally
        // for all of them.
        eggCount = 0;
    }

    private void OnTriggerEnter(Collider other)
    {
        // doOnce blocks a second count from another contact before the egg deactivates, and
        // OnEnable clears it when the egg is shown again.
        if(other.gameObject.tag == "bike" && !doOnce)
        {
            eggScore = PlayerPrefs.GetInt("SaveEggScore") + 1;
            PlayerPrefs.SetInt("SaveEggScore", eggScore);
            mapManager.Instance.Audio_Egg();
            doOnce = true;
            eggCount++;
            Collected();
            gameObject.SetActive(false);
        }
    }

    void Collected()
    {
        // On the tenth egg the tally restarts, and the egg timer, dialog, aura and reporting calls
        // run.
        if(eggCount == 10)
        {
            eggCount = 0;
            counterEggs.Instance.StartCounterEggs();
            mapManager.Instance.ShowEgg_Dialog();
            mapManager.Instance.ActivateEggAura();

            mapManager.Instance.Firebase_Eggs_Collected();
            mapManager.Instance.SetFirebase_Egg_Score();
        }
    }

    private void OnEnable()
    {
        doOnce = false;
    }
}
