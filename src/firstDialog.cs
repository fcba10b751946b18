/*
 * On start, shows a one-time intro dialog for the current game mode, chosen by which mode key
 * exists in PlayerPrefs. Dismissing a dialog stores its OK key so it is not shown again. It then
 * calls Manager to begin the tutorial, first with the game UI for race or the countdown for
 * demolition, then tutorial audio and the banner.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class firstDialog : MonoBehaviour
{
    #region Private & Public vars
    public GameObject raceDialog;
    public GameObject smashDialog;
    public GameObject cityDialog;


    #endregion

    #region Start & ShowDialogs

    private void Start()
    {
        // Race is checked first. If both mode keys exist, only the race dialog can appear.
        if (PlayerPrefs.HasKey("Race_Gameplay"))
        {
            // Only the key's presence matters, not the stored string.
            if (!PlayerPrefs.HasKey("RaceDialogOK"))
            {
                ShowDialogRace();
            }
        }
        else if (PlayerPrefs.HasKey("Demolishion_Gameplay"))
        {
            if (!PlayerPrefs.HasKey("DemolishionDialogOK"))
            {
                ShowDialogDemolishion();
            }
        }
    }

    void ShowDialogRace()
    {
        if (raceDialog != null)
        {
            raceDialog.SetActive(true);
        }
    }
    void ShowDialogDemolishion()
    {
        if (smashDialog != null)
        {
            smashDialog.SetActive(true);
        }
    }
    IEnumerator ShowDialogCity()
    {
        if (cityDialog != null)
        {
            cityDialog.SetActive(true);
            yield return new WaitForSeconds(2.5f);
            cityDialog.SetActive(false);
        }
        PlayerPrefs.SetString("CityDialogOK", "cdok");
    }
    #endregion

    #region TurnOffDialogs
    public void TurnOffRaceDialog()
    {
        // The key is written before anything else, so the dialog stays suppressed on later starts
        // even if a following call throws.
        PlayerPrefs.SetString("RaceDialogOK", "rdok");
        raceDialog.SetActive(false);

        Manager.Instance.Tutorial_GameUI_On();
        Manager.Instance.Audio_Tutorial();
        Manager.Instance.Show_Admob_Banner();
    }

    public void TurnOffDemolitionDialog()
    {
        PlayerPrefs.SetString("DemolishionDialogOK", "ddok");
        smashDialog.SetActive(false);

        // Demolition starts its countdown where the race path turns on the tutorial game UI, and
        // audio and banner follow in both paths.
        Manager.Instance.Tutorial_Demolition_Countdown();
        Manager.Instance.Audio_Tutorial();
        Manager.Instance.Show_Admob_Banner();
    }
    #endregion
}
