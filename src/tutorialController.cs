/*
 * Drives a one-time tutorial made of twelve dialog pages (dialogNmb[0..11]) and a separate start
 * panel at dialogNmb[12], and switches between these and the game GUI. Start shows the start panel
 * only while the "Tutorial_Done" key is absent. The start button then opens the pages and the skip
 * button goes straight to play, and both set that key. The current page index is kept both in the
 * selectedDialog field and in the "selectedDialog" PlayerPrefs key: Dialog_Checker reads the key
 * and leftRightButtonHandler reads the field, so every writer updates both before calling them.
 * Starts, skips, completions and page views are logged to Google Analytics and, once Firebase is
 * initialised, to Firebase Analytics.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class tutorialController : MonoBehaviour
{
    /// <summary>
    /// Copy of the "selectedDialog" PlayerPrefs value, where 0..11 are pages; only
    /// leftRightButtonHandler reads it, to decide which arrows show.
    /// </summary>
    int selectedDialog;
    GameObject currentDialog;

    /// <summary>
    /// leftButton is hidden at index 0 and rightButton at index 11; leftRightButtonHandler sets
    /// both.
    /// </summary>
    public GameObject leftButton;
    public GameObject rightButton;

    /// <summary>
    /// Pages sit at indexes 0..11 and the start panel at index 12, so the array needs at least 13
    /// entries.
    /// </summary>
    public GameObject[] dialogNmb;

    /// <summary>
    /// gameGUI is hidden whenever the start panel or the pages are up, and shown again by either
    /// play button.
    /// </summary>
    public GameObject dialogParent;
    public GameObject gameGUI;

    /// <summary>
    /// Shown for three seconds by PointFingerIE, at most once across launches.
    /// </summary>
    public GameObject pointFinger;

    void Start()
    {
        // Only HasKey is checked, so any stored value of "Tutorial_Done" counts as done, and later
        // launches skip the tutorial entirely.
        if (!PlayerPrefs.HasKey("Tutorial_Done"))
        {
            // Writing 0 and reading it back leaves the field and PlayerPrefs both at 0, so
            // Tutorial_Button_Start opens on the first page.
            PlayerPrefs.SetInt("selectedDialog", 0);
            selectedDialog = PlayerPrefs.GetInt("selectedDialog");
            dialogNmb[12].SetActive(true);
            gameGUI.SetActive(false);
            // At index 0 this hides the left arrow and shows the right one.
            leftRightButtonHandler();
            returnButton.Instance.ImInTutorial();
        }

    }

    public void Tutorial_Button_Start()
    {
        // Dialog_Checker activates only the page at the stored index before the parent is shown,
        // so exactly one page is visible when the pages appear.
        Dialog_Checker();
        dialogParent.SetActive(true);
        dialogNmb[12].SetActive(false);
        // The key is set as the pages open, so a player who leaves partway through is not shown
        // the start panel again on the next launch.
        PlayerPrefs.SetString("Tutorial_Done", "tudo");
        mapManager.Instance.AudioMap_Plop();
        mapManager.Instance.Hide_Admob_Banner();
        if(GoogleAnalyticsV4.instance)  GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Start");
        if (firebase_init_bfr.isFirebaseInit)
        {
            Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventTutorialBegin); //tutorial_start
        }
    }

    /// <summary>
    /// Leaves the pages for gameplay without resetting the page index; Tutorial_Pausa_Menu resets
    /// it when the pages are reopened.
    /// </summary>
    public void Button_Play_Tut()
    {
        dialogParent.SetActive(false);
        gameGUI.SetActive(true);
        PointAt_Finger();
        mapManager.Instance.AudioMap_Plop();
        returnButton.Instance.ImInGamePlay();
        mapManager.Instance.Show_Admob_Banner();
        if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_End_Play");
        if (firebase_init_bfr.isFirebaseInit)
        {
            Firebase.Analytics.FirebaseAnalytics.LogEvent(Firebase.Analytics.FirebaseAnalytics.EventTutorialComplete); //tutorial_complete
        }
    }


    /// <summary>
    /// Skip path from the start panel: dialogParent is never activated, and the same
    /// "Tutorial_Done" key is set so that Start won't show the panel again.
    /// </summary>
    public void Button_Play_First()
    {
        dialogNmb[12].SetActive(false);
        PlayerPrefs.SetString("Tutorial_Done", "tudo");
        gameGUI.SetActive(true);
        PointAt_Finger();
        mapManager.Instance.AudioMap_Plop();
        returnButton.Instance.ImInGamePlay();
        mapManager.Instance.Show_Admob_Banner();
        if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Not_Play");
        if (firebase_init_bfr.isFirebaseInit)
        {
            Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_skipped"); //пропустить обучение
        }
    }

    public void PointAt_Finger()
    {
        // After PointFingerIE stores "PointFinger_Done", later calls do nothing, so the hint
        // appears at most once even though both play buttons call this.
        if (!PlayerPrefs.HasKey("PointFinger_Done"))
        {
            StartCoroutine(PointFingerIE());
        }
    }

    IEnumerator PointFingerIE()
    {
        // The key is saved as soon as the hint appears, before the three-second wait, not after
        // it.
        PlayerPrefs.SetString("PointFinger_Done", "podo");
        pointFinger.SetActive(true);
        yield return new WaitForSeconds(3);
        pointFinger.SetActive(false);
    }

    /// <summary>
    /// Reopens the pages from the pause menu, always at page 0, and hides the game GUI.
    /// </summary>
    public void Tutorial_Pausa_Menu()
    {
        // The index must be reset before leftRightButtonHandler and Dialog_Checker run, because
        // both read it.
        PlayerPrefs.SetInt("selectedDialog", 0);
        selectedDialog = PlayerPrefs.GetInt("selectedDialog");
        leftRightButtonHandler();
        Dialog_Checker();
        dialogParent.SetActive(true);
        // unpauseMap is called while gameGUI is hidden and the pages are shown.
        mapManager.Instance.unpauseMap();
        gameGUI.SetActive(false);
        returnButton.Instance.ImInTutorial();
        mapManager.Instance.Hide_Admob_Banner();

        if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Start_MenuPause");
        if (firebase_init_bfr.isFirebaseInit)
        {
            Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_frommenu"); //обучение с паузы 
        }
    }


    void leftRightButtonHandler()
    {
        // A negative index also hides the left arrow. For example, index 0 shows only the right
        // arrow, index 5 shows both, and index 11 shows only the left arrow.
        if (selectedDialog < 1)
        {
            leftButton.SetActive(false);
        }
        else
        {
            leftButton.SetActive(true);
        }
        // The right arrow is hidden only at exactly 11, the last page.
        if (selectedDialog == 11)
        {
            rightButton.SetActive(false);
        }
        else
        {
            rightButton.SetActive(true);
        }
    }

    public void Right_Arrow()
    {
        // The range test uses the value before the step. A stored value of 0..11 is incremented
        // and the page and arrows are refreshed; any other value goes to SetMoto0IfException.
        if (PlayerPrefs.GetInt("selectedDialog") >= 0 && PlayerPrefs.GetInt("selectedDialog") <= 11)
        {
            mapManager.Instance.AudioMap_Plop();
            // The new value is written and then read back into the field, so both copies match
            // before the helpers run. For example, 4 becomes 5, dialogNmb[5] is shown and
            // "tutorial_page_6" is logged.
            PlayerPrefs.SetInt("selectedDialog", PlayerPrefs.GetInt("selectedDialog") + 1);
            selectedDialog = PlayerPrefs.GetInt("selectedDialog");
            Dialog_Checker();
            leftRightButtonHandler();
        }
        else
        {
            SetMoto0IfException();
        }
    }

    /// <summary>
    /// Mirror of Right_Arrow that steps down by one; it uses the same range test on the value
    /// before the step.
    /// </summary>
    public void Left_Arrow()
    {
        if (PlayerPrefs.GetInt("selectedDialog") >= 0 && PlayerPrefs.GetInt("selectedDialog") <= 11)
        {
            mapManager.Instance.AudioMap_Plop();
            PlayerPrefs.SetInt("selectedDialog", PlayerPrefs.GetInt("selectedDialog") - 1);
            selectedDialog = PlayerPrefs.GetInt("selectedDialog");
            Dialog_Checker();
            leftRightButtonHandler();
        }
        else
        {
            SetMoto0IfException();
        }
    }

    /// <summary>
    /// Resets both copies of the index to 0 without refreshing the pages or arrows; those change on
    /// the next call to Dialog_Checker and leftRightButtonHandler.
    /// </summary>
    void SetMoto0IfException()
    {
        PlayerPrefs.SetInt("selectedDialog", 0);
        selectedDialog = 0;
    }

    /// <summary>
    /// Reads the index from PlayerPrefs, not from the field, and activates only dialogNmb[index]
    /// among 0..11. The page number it logs is one higher than the index: index 3 shows
    /// dialogNmb[3] and logs "tutorial_page_4". A value outside 0..11 matches no branch and changes
    /// nothing, and the start panel at index 12 is never touched here.
    /// </summary>
    public void Dialog_Checker()
    {
        if (PlayerPrefs.GetInt("selectedDialog") == 0)
        {
            dialogNmb[0].SetActive(true);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            // Google Analytics is skipped when no instance exists; Firebase events are sent only
            // after firebase_init_bfr reports that it is initialised.
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_1");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_1"); //первая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 1)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(true);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_2");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_2"); //вторая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 2)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(true);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_3");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_3"); //третья страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 3)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(true);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_4");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_4"); //четвертая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 4)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(true);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_5");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_5"); //пятая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 5)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(true);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_6");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_6"); //шестая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 6)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(true);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_7");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_7"); //седьмая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 7)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(true);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_8");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_8"); //восьмая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 8)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(true);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_9");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_9"); //девятая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 9)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(true);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_10");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_10"); //десятая страница 
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 10)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(true);
            dialogNmb[11].SetActive(false);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_11");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_11"); //одинадцатая страница
            }
        }
        else if (PlayerPrefs.GetInt("selectedDialog") == 11)
        {
            dialogNmb[0].SetActive(false);
            dialogNmb[1].SetActive(false);
            dialogNmb[2].SetActive(false);
            dialogNmb[3].SetActive(false);
            dialogNmb[4].SetActive(false);
            dialogNmb[5].SetActive(false);
            dialogNmb[6].SetActive(false);
            dialogNmb[7].SetActive(false);
            dialogNmb[8].SetActive(false);
            dialogNmb[9].SetActive(false);
            dialogNmb[10].SetActive(false);
            dialogNmb[11].SetActive(true);
            if (GoogleAnalyticsV4.instance) GoogleAnalyticsV4.instance.LogScreen("BFR - Tutorial_Page_12");
            if (firebase_init_bfr.isFirebaseInit)
            {
                Firebase.Analytics.FirebaseAnalytics.LogEvent("tutorial_page_12"); //двенадцатая страница 
            }
        }
       
    }
}
