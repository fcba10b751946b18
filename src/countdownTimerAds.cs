/*
 * Runs three countdowns that persist across sessions: a 24-hour timer that readies the power
 * engine unlock, a starter-pack timer of 24 or 12 hours, and a two-day timer that triggers a
 * vehicle purchase check. Each stores its start time in PlayerPrefs as ToBinary text, so the Read
 * methods called in Awake can resume it. Start begins new timers only when their start key is
 * missing. Each ClockUpdate variant runs every second, formats the remaining time, has garage
 * refresh its text and writes a finished key at zero. This class never starts the starter-pack
 * timer itself; it only resumes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class countdownTimerAds : MonoBehaviour
{
    public System.DateTime EndOfTimeAds;
    public System.DateTime EndOfTimeSavedAds;

    public System.DateTime EndOfTimeAds_SP;
    public System.DateTime EndOfTimeSavedAds_SP;

    public System.DateTime EndOfTimeAds_48h;
    public System.DateTime EndOfTimeSavedAds_48h;

    public static string label1Ads;

    public bool startCAds;
    public bool startCAds_SP;

    public bool startCAds_48h;

    /// <summary>
    /// Raw ToBinary values read back from PlayerPrefs before being turned into end times.
    /// </summary>
    long tempAds;
    long tempAds_SP;
    long tempAds_48h;
    public string livesTimerAds;
    public string livesTimerAds_SP;
    public string livesTimerAds_48h;

    public System.TimeSpan tsAds;
    public System.TimeSpan tsAds_SP;
    public System.TimeSpan tsAds_48h;

    int xHoursAds;
    int xMinutesAds;
    int xSecondsAds;

    int xHoursAds_SP;
    int xMinutesAds_SP;
    int xSecondsAds_SP;

    int xHoursAds_48h;
    /// <summary>
    /// Hour component of the two-day countdown plus 24, matching what is displayed while a full day
    /// or more remains.
    /// </summary>
    int xHoursAds_48h_48;
    int xMinutesAds_48h;
    int xSecondsAds_48h;

    int xDays_48;

    /// <summary>
    /// Set once under a minute remains on the two-day timer. It switches that text to seconds and
    /// is never cleared here.
    /// </summary>
    bool lastMinute48;

    public static countdownTimerAds Instance;

    /// <summary>
    /// Resuming runs in Awake so a stored timer is ticking before Start. A resumed timer still has
    /// its start key, so Start does not begin it again.
    /// </summary>
    void Awake()
    {
        Instance = this;
        ReadCounter();
        ReadCounter_StarterPack();
        ReadCounter_48h();
    }

    void Start()
    {
        // Only a launch with no stored start and no UADS key begins the 24-hour timer; later
        // launches go through ReadCounter.
        if (!PlayerPrefs.HasKey("AdsTimer"))
        {
            if (!PlayerPrefs.HasKey("UADS"))
            {
                StartCounter();
            }
        }
        // A finished timer whose engine is still locked re-enables the unlock button on every
        // launch.
        if (PlayerPrefs.HasKey("Timer_Finished") && !PlayerPrefs.HasKey("PowerEngine_Unlocked"))
        {
            garage.Instance.unlockPowerEngine_buttonReady();
        }
        // With UADS set, both keys are written so the engine counts as unlocked without waiting.
        if (PlayerPrefs.HasKey("UADS") && !PlayerPrefs.HasKey("Timer_Finished") && !PlayerPrefs.HasKey("PowerEngine_Unlocked"))
        {
            PlayerPrefs.SetString("Timer_Finished", "tff");
            PlayerPrefs.SetString("PowerEngine_Unlocked", "peunl");
        }

        { //48h
            if (!PlayerPrefs.HasKey("AdsTimer_48h"))
            {
                // Not started once the two-day timer has finished or Modern_Unlocked is set.
                if (!PlayerPrefs.HasKey("Timer_Finished_48h") && !PlayerPrefs.HasKey("Modern_Unlocked"))
                {
                    StartCounter_48h();
                }
            }

        }
    }

    void ClockUpdate()
    {
        if (startCAds)
        {
            // The span turns negative after the end time, and its negative components still pass
            // the <= 0 check below.
            tsAds = EndOfTimeSavedAds.Subtract(System.DateTime.Now);

            livesTimerAds = string.Format("{0:00}:{1:00}:{2:00}", tsAds.Hours, tsAds.Minutes, tsAds.Seconds);

            // Each int.Parse of ToString just copies the integer component.
            xHoursAds = int.Parse(tsAds.Hours.ToString());
            xMinutesAds = int.Parse(tsAds.Minutes.ToString());
            xSecondsAds = int.Parse(tsAds.Seconds.ToString());

            garage.Instance.TimerAdsText();

            if (xHoursAds <= 0 && xMinutesAds <= 0 && xSecondsAds <= 0)
            {
                startCAds = false;

                garage.Instance.unlockPowerEngine_buttonReady();
                garage.Instance.TimerAdsText();
                // Writing Timer_Finished stops ReadCounter from resuming this timer on later
                // launches.
                PlayerPrefs.SetString("Timer_Finished", "tff");
            }
        }
    }

    public void StartCounter()
    {
        // Stored as ToBinary text so ReadCounter can rebuild it with FromBinary; the end is always
        // start plus 1440 minutes (24 hours).
        PlayerPrefs.SetString("AdsTimer", System.DateTime.Now.ToBinary().ToString());
        EndOfTimeSavedAds = System.DateTime.Now.AddMinutes(1440);
        startCAds = true;
        // Each call schedules another repeating ClockUpdate, which is why Start checks AdsTimer
        // first.
        InvokeRepeating("ClockUpdate", 0.0f, 1f);
    }

    public void ReadCounter()
    {
        if (PlayerPrefs.HasKey("AdsTimer") && !PlayerPrefs.HasKey("Timer_Finished"))
        {

            // Convert.ToInt64 throws FormatException if the stored text is not a number.
            tempAds = System.Convert.ToInt64(PlayerPrefs.GetString("AdsTimer"));
            EndOfTimeSavedAds = System.DateTime.FromBinary(tempAds).AddMinutes(1440);
            startCAds = true;
            InvokeRepeating("ClockUpdate", 0.0f, 1f);
        }
    }

    void ClockUpdate_StarterPack()
    {
        if (startCAds_SP)
        {
            tsAds_SP = EndOfTimeSavedAds_SP.Subtract(System.DateTime.Now);

            livesTimerAds_SP = string.Format("{0:00}:{1:00}:{2:00}", tsAds_SP.Hours, tsAds_SP.Minutes, tsAds_SP.Seconds);

            xHoursAds_SP = int.Parse(tsAds_SP.Hours.ToString());
            xMinutesAds_SP = int.Parse(tsAds_SP.Minutes.ToString());
            xSecondsAds_SP = int.Parse(tsAds_SP.Seconds.ToString());

            garage.Instance.TimerAdsText_SP();

            if (xHoursAds_SP <= 0 && xMinutesAds_SP <= 0 && xSecondsAds_SP <= 0)
            {
                startCAds_SP = false;
                garage.Instance.TimerAdsText_SP();
                // Save is called at once so the finished state is written to disk even if the app
                // quits abruptly.
                PlayerPrefs.SetString("Timer_Finished_SP", "tffsp"); PlayerPrefs.Save();
                garage.Instance.Button_SP();
            }
        }
    }

    public void StartCounter_StarterPack()
    {
        PlayerPrefs.SetString("AdsTimer_SP", System.DateTime.Now.ToBinary().ToString());
        // RCONF_12H_TIMER cuts the duration from 24 to 12 hours. ReadCounter_StarterPack reads the
        // same key, so a change between sessions changes the resumed end time.
        if (!PlayerPrefs.HasKey("RCONF_12H_TIMER"))
            EndOfTimeSavedAds_SP = System.DateTime.Now.AddMinutes(1440);
        else
            EndOfTimeSavedAds_SP = System.DateTime.Now.AddMinutes(12 * 60);
        startCAds_SP = true;
        InvokeRepeating("ClockUpdate_StarterPack", 0.0f, 1f);
    }

    public void ReadCounter_StarterPack()
    {
        if (PlayerPrefs.HasKey("AdsTimer_SP") && !PlayerPrefs.HasKey("Timer_Finished_SP"))
        {
            tempAds_SP = System.Convert.ToInt64(PlayerPrefs.GetString("AdsTimer_SP"));
            if (!PlayerPrefs.HasKey("RCONF_12H_TIMER"))
                EndOfTimeSavedAds_SP = System.DateTime.FromBinary(tempAds_SP).AddMinutes(1440);
            else
                EndOfTimeSavedAds_SP = System.DateTime.FromBinary(tempAds_SP).AddMinutes(12 * 60);
            startCAds_SP = true;

            InvokeRepeating("ClockUpdate_StarterPack", 0.0f, 1f);
        }
    }

    //48h

    void ClockUpdate_48h()
    {
        if (startCAds_48h)
        {
            tsAds_48h = EndOfTimeSavedAds_48h.Subtract(System.DateTime.Now);
            // Hours is only the part below a day, so 24 is added for display while Days is 1. For
            // example, 1 day 5 hours left shows as 29.
            double plus24h = tsAds_48h.Hours + 24;

            xHoursAds_48h = int.Parse(tsAds_48h.Hours.ToString());
            xMinutesAds_48h = int.Parse(tsAds_48h.Minutes.ToString());
            xSecondsAds_48h = int.Parse(tsAds_48h.Seconds.ToString());

            xHoursAds_48h_48 = int.Parse(plus24h.ToString());
            xDays_48 = int.Parse(tsAds_48h.Days.ToString());

            // A fresh two-day timer has Days 1 and Hours 23, so it shows 47. Seconds is passed to
            // these formats but not printed.
            if (xDays_48 >= 1 && !lastMinute48 && startCAds_48h)
                livesTimerAds_48h =
					string.Format("{0:00} 时 {1:00} 分", plus24h, tsAds_48h.Minutes, tsAds_48h.Seconds);
            else if (xDays_48 < 1 && !lastMinute48 && startCAds_48h)
                livesTimerAds_48h =
					string.Format("{0:00} 时 {1:00} 分", tsAds_48h.Hours, tsAds_48h.Minutes, tsAds_48h.Seconds);
            // Below one minute the text switches to seconds only, and lastMinute48 keeps the
            // hour-minute branches from overwriting it.
            if (xDays_48 < 1 && xHoursAds_48h <= 0 && xMinutesAds_48h <= 0 && xSecondsAds_48h <= 59 && startCAds_48h)
            {
                lastMinute48 = true;
                livesTimerAds_48h =
					string.Format("{2:00} 秒", tsAds_48h.Hours, tsAds_48h.Minutes, tsAds_48h.Seconds);

            }

            garage.Instance.TimerAdsText_48h();
            // Days must also be below 1, so exactly one whole day left does not end the timer.
            if (xDays_48 < 1 && xHoursAds_48h <= 0 && xMinutesAds_48h <= 0 && xSecondsAds_48h <= 0)
            {
                startCAds_48h = false;

                garage.Instance.TimerAdsText_48h();
                PlayerPrefs.SetString("Timer_Finished_48h", "tff48h");
                garage.Instance.Check_Vehicles_Buy();
            }
        }
    }

    public void StartCounter_48h()
    {
        PlayerPrefs.SetString("AdsTimer_48h", System.DateTime.Now.ToBinary().ToString());
        // Two days via AddDays; ClockUpdate_48h splits this into Days plus the 24-hour display
        // offset.
        EndOfTimeSavedAds_48h = System.DateTime.Now.AddDays(2);
        startCAds_48h = true;
        InvokeRepeating("ClockUpdate_48h", 0.0f, 1f);
    }

    public void ReadCounter_48h()
    {
        // Modern_Unlocked blocks both resuming and starting, so unlocking that vehicle ends the
        // countdown for later sessions.
        if (PlayerPrefs.HasKey("AdsTimer_48h") && !PlayerPrefs.HasKey("Timer_Finished_48h") && !PlayerPrefs.HasKey("Modern_Unlocked"))
        {
            tempAds_48h = System.Convert.ToInt64(PlayerPrefs.GetString("AdsTimer_48h"));
            EndOfTimeSavedAds_48h = System.DateTime.FromBinary(tempAds_48h).AddDays(2);
            startCAds_48h = true;

            InvokeRepeating("ClockUpdate_48h", 0.0f, 1f);
        }
    }
}
