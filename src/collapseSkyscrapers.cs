/*
 * Sinks skyscraper1 once StartCollapse is called, which also turns on the particle object and
 * plays the audio. This object destroys itself when the sink finishes. Instance holds the most
 * recently awakened component.
 */
using UnityEngine;

public class collapseSkyscrapers : MonoBehaviour
{
    public GameObject skyscraper1;
    public GameObject particle1;
    public AudioSource asorc;
    float t = 0;
    bool destroySkyscrapers;

    public static collapseSkyscrapers Instance;

    void Awake() {
        Instance = this;
    }

    public void StartCollapse()
    {
        destroySkyscrapers = true;
        particle1.SetActive(true);
        asorc.Play();
    }

    void Update()
    {
        if (destroySkyscrapers)
        {
            // At 0.4 per second, t reaches 1 after about 2.5 seconds, and Lerp moves y from -4
            // down to -120 over that time.
            t += 0.4f * Time.deltaTime;
            Vector3 goDown;
            goDown = skyscraper1.transform.position;
            goDown.y = Mathf.Lerp(-4, -120, t);
            skyscraper1.transform.position = goDown;

            if (t > 1)
            {
                // Removes this component's GameObject, which ends the updates.
                Destroy(gameObject);
            }
        }
    }
}
