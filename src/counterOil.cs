/*
 * Runs a one-hour cooldown that survives restarts. The start time is stored in PlayerPrefs
 * "OilTimer" as DateTime binary text, the end is start plus 60 minutes, and a once-per-second tick
 * pushes the remaining minutes and seconds to mapManager. When time runs out, the key is deleted
 * and mapManager reoffers the oil and drops its aura. Awake resumes a saved timer before Start
 * picks the map state from whether the key exists.
 */
using System;
using UnityEngine;

public class counterOil : MonoBehaviour
{

    public static counterOil Instance;

    public DateTime EndOfTimeSavedOil;
    public bool startCOil;
    long tempOil;

    public string livesTimerOil;
    public TimeSpan tsOil;

    int xHoursOil;
    int xMinutesOil;
    int xSecondsOil;

    void Awake()
    {
        Instance = this;
        ReadCounterOil();
    }

    void Start ()
    {
        if (!PlayerPrefs.HasKey("OilTimer"))
        {
            mapManager.Instance.ActivateOil();
        } else
        {
            mapManager.Instance.ActivateOilAura();
        }
    }

    void ClockUpdateOil()
    {
        if (startCOil)
        {
            // Minutes and Seconds are TimeSpan components, not totals; the span starts just under
            // 60 minutes. For example, 25.5 minutes left shows "25:30".
            tsOil = EndOfTimeSavedOil.Subtract(DateTime.Now);
            livesTimerOil = string.Format("{0:00}:{1:00}", tsOil.Minutes, tsOil.Seconds);

            xMinutesOil = tsOil.Minutes;
            xSecondsOil = tsOil.Seconds;

            mapManager.Instance.TimerOilText();

            // Both components reach zero or go negative once the end passes. After startCOil is
            // cleared, the repeating invoke keeps firing, but each tick does nothing.
            if ( (xMinutesOil <= 0 && xSecondsOil <= 0) )
            {
                startCOil = false;
                mapManager.Instance.TimerOilText();
                PlayerPrefs.DeleteKey("OilTimer");
                mapManager.Instance.ActivateOil();
                mapManager.Instance.DeActivateOilAura();
                mapManager.Instance.Firebase_OilTimer_End();
            }
        }
    }

    public void StartCounterOil()
    {
        PlayerPrefs.SetString("OilTimer", DateTime.Now.ToBinary().ToString());
        EndOfTimeSavedOil = DateTime.Now.AddMinutes(60);
        startCOil = true;
        InvokeRepeating("ClockUpdateOil", 0, 1);
    }

    public void ReadCounterOil()
    {
        if (PlayerPrefs.HasKey("OilTimer"))
        {
            tempOil = Convert.ToInt64(PlayerPrefs.GetString("OilTimer"));
            EndOfTimeSavedOil = DateTime.FromBinary(tempOil).AddMinutes(60);
            startCOil = true;
            InvokeRepeating("ClockUpdateOil", 0, 1);
        }
    }
}
