/*
 * Toggles a pickup state each time this object enters a trigger tagged "przyczepatrigger". The
 * first entry swaps ludzikSiedzacy for ludzikPrzyczepa, sets isHelperActive, plays a mapManager
 * sound and may show the helper dialog. The next entry swaps them back and clears the flag. The
 * static Instance, set in Awake, is how pipeController reads isHelperActive to double its crop
 * scores.
 */
using UnityEngine;

public class pickPrzyczepa : MonoBehaviour
{
    public GameObject ludzikPrzyczepa;
    public GameObject ludzikSiedzacy;
    public GameObject dialog_Helper;

    private bool isPicked;
    private bool doOnce;

    public bool isHelperActive;

    public static pickPrzyczepa Instance;

    void Awake()
    {
        Instance = this;
    }

    public void OnTriggerEnter(Collider collision)
    {
        if (collision.gameObject.tag == "przyczepatrigger")
        {
            // Each entry flips the state, so repeated passes through the same trigger alternate
            // between picked and dropped.
            if (isPicked == false) 
            {
                ludzikPrzyczepa.SetActive(true);
                ludzikSiedzacy.SetActive(false);
                isPicked = true;
                Show_Dialog_Helper();
                isHelperActive = true;
                mapManager.Instance.Audio_PickBuddy();
            }
            //finish
            else
            {
                ludzikPrzyczepa.SetActive(false);
                ludzikSiedzacy.SetActive(true);
                isPicked = false;
                isHelperActive = false;
            }
        }
    }

    public void Show_Dialog_Helper() 
    {
        // doOnce is only ever set to true, so the Firebase_TrailerHelper call and the dialog check
        // run at most once for this component.
        if (doOnce == false)
        {
            doOnce = true;

            mapManager.Instance.Firebase_TrailerHelper();

            // The PlayerPrefs key persists between sessions, so the dialog appears only the first
            // time ever, while later sessions still make the mapManager call.
            if (PlayerPrefs.HasKey("Dialog_TrailerHelperShown") == false)
            {
                dialog_Helper.SetActive(true);
                PlayerPrefs.SetString("Dialog_TrailerHelperShown", "diatrhs");

                VehicleControl.Instance.StopPointEventsWhenCrash();
            }
        }
    }
}
