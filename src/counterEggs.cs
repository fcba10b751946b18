/*
 * Runs a 60-minute egg cooldown that persists across sessions. Awake resumes it from the EggsTimer
 * start time in PlayerPrefs. Start shows the eggs when no timer is stored, and otherwise the aura.
 * StartCounterEggs begins a new cooldown. When it ends, ClockUpdateEggs deletes the key, has
 * mapManager swap the aura back to eggs and reports the end.
 */
using UnityEngine;
using UnityEngine.UI;

public class counterEggs : MonoBehaviour
{
    public System.DateTime EndOfTimeSavedEggs;

    public bool startCEggs;

    long tempEggs;

    public string livesTimerEggs;

    public System.TimeSpan tsEggs;

    int xHoursEggs;
    int xMinutesEggs;
    int xSecondsEggs;

    public static counterEggs Instance;

    void Awake()
    {
        Instance = this;
        ReadCounterEggs();
    }

    void Start()
    {
        if (!PlayerPrefs.HasKey("EggsTimer"))
        {
            mapManager.Instance.ActivateEggs();
        }
        else
        {
            mapManager.Instance.ActivateEggAura();
        }
    }

    void ClockUpdateEggs()
    {
        if (startCEggs)
        {
            tsEggs = EndOfTimeSavedEggs.Subtract(System.DateTime.Now);

            // Hours are not shown, since a running cooldown starts just under 60 minutes.
            livesTimerEggs = string.Format("{0:00}:{1:00}", tsEggs.Minutes, tsEggs.Seconds);

            xMinutesEggs = tsEggs.Minutes;
            xSecondsEggs = tsEggs.Seconds;

            mapManager.Instance.TimerEggsText();

            // Past the end both components are zero or negative, so a cooldown that ran out while
            // the game was closed ends on the first tick after resuming.
            if (xMinutesEggs <= 0 && xSecondsEggs <= 0)
            {

                startCEggs = false;
                mapManager.Instance.TimerEggsText();
                // Deleting the key rather than marking it makes Start show eggs on the next launch
                // and leaves ReadCounterEggs nothing to resume.
                PlayerPrefs.DeleteKey("EggsTimer");
                mapManager.Instance.ActivateEggs();
                mapManager.Instance.DeActivateEggAura();
                mapManager.Instance.Firebase_EggTimer_End();
            }
        }
    }

    public void StartCounterEggs()
    {
        PlayerPrefs.SetString("EggsTimer", System.DateTime.Now.ToBinary().ToString());
        EndOfTimeSavedEggs = System.DateTime.Now.AddMinutes(60);
        startCEggs = true;
        InvokeRepeating("ClockUpdateEggs", 0.0f, 1f);
    }

    public void ReadCounterEggs()
    {
        if (PlayerPrefs.HasKey("EggsTimer"))
        {

            tempEggs = System.Convert.ToInt64(PlayerPrefs.GetString("EggsTimer"));
            // The end time is always start plus 60 minutes, matching StartCounterEggs.
            EndOfTimeSavedEggs = System.DateTime.FromBinary(tempEggs).AddMinutes(60);
            startCEggs = true;
            InvokeRepeating("ClockUpdateEggs", 0.0f, 1f);
        }
    }
}
