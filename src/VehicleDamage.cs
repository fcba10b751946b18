/*
 * Turns Unity collision callbacks into crash and barrier-scrape feedback. Awake exposes the
 * component through the static Instance, and Start caches the scene name that every scrape step
 * checks first. Every collision entry plays the crash sound. Scrape state is decided once on entry
 * from VehicleControl.Instance.speed and cleared on exit or by the public stop methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class VehicleDamage : MonoBehaviour
{
    // Dźwięki
    [Header("Dźwięki")]
    public AudioSource crashSound;
    public AudioSource scratchSound;

    // Cząsteczki uszkodzeń
    [Header("Cząsteczki")]
    public GameObject particleRight;
    public GameObject particleLeft;

    /// <summary>
    /// Set in Start and compared with the main menu scene name to skip all scrape handling there.
    /// </summary>
    private string LvlName;
    public bool isCollidingScratch;


    /// <summary>
    /// Assigned in Awake, so with several vehicles the last one awakened is the one exposed.
    /// </summary>
    public static VehicleDamage Instance = null;

    private void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        LvlName = SceneManager.GetActiveScene().name;
    }

    // wykrywanie kolizji dźwięku
    public void OnCollisionEnter(Collision collision)
    {
        // The guard stops repeated hits from restarting a crash sound already playing; this runs
        // in every scene.
        if (!crashSound.isPlaying)
            crashSound.Play();

        // upewnij się, że nie jesteśmy na scenie głównego menu
        if (LvlName != "A_MainMap")
        {
            // sprawdzamy czy kolidujemy z prawą barierą
            if (collision.gameObject.tag == "barieraPrawa")
            {
                // sprawdzamy czy samochód jedzie z prędkością większą niż 30
                if (VehicleControl.Instance.speed > 30)
                {
                    isCollidingScratch = true;

                    // włączam cząsteczki
                    particleRight.SetActive(true);
                    PlayScratchSound();
                }
                else
                {
                    isCollidingScratch = false;
                    particleRight.SetActive(false);
                    StopScratchSound();
                }
            }
            //to samo dla lewej bariery
            if (collision.gameObject.tag == "barieraLewa")
            {
                if (VehicleControl.Instance.speed > 30f)
                {
                    isCollidingScratch = true;

                    particleLeft.SetActive(true);
                    PlayScratchSound();
                }
                else
                {
                    isCollidingScratch = false;
                    particleLeft.SetActive(false);
                    StopScratchSound();
                }
            }
        }
    }

    // po wyjściu z kolizji z barierami wyłączamy dźwięk i cząsteczki
    public void OnCollisionExit(Collision collision)
    {
        // upewnij się, że nie jesteśmy na scenie głównego menu
        if (LvlName != "A_MainMap")
        {
            // Both sides share one flag and one scratch sound, so leaving either barrier stops the
            // sound even if the other is still touched.
            if (collision.gameObject.tag == "barieraPrawa")
            {
                isCollidingScratch = false;
                particleRight.SetActive(false);
                StopScratchSound();
            }
            if (collision.gameObject.tag == "barieraLewa")
            {
                isCollidingScratch = false;
                particleLeft.SetActive(false);
                StopScratchSound();
            }
        }
    }

    void PlayScratchSound()
    {
        if (!scratchSound.isPlaying)
            scratchSound.Play();
    }

    // wyłączanie dźwięku (poza sceną głównego menu)
    public void StopScratchSound()
    {
        if (LvlName != "A_MainMap")
            scratchSound.Stop();
    }

    /// <summary>
    /// Clears the flag and both particle objects but leaves the scratch sound playing.
    /// </summary>
    public void StopScratchParticle()
    {
        // wyłączanie cząsteczek (poza sceną głównego menu)
        if (LvlName != "A_MainMap")
        {
            isCollidingScratch = false;
            particleLeft.SetActive(false);
            particleRight.SetActive(false);
        }
    }
}
