/*
 * Tilts this object about its local x axis in proportion to a slider. DiggerValue stores the
 * slider value and Update turns it into an angle each frame, while each value change plays a
 * sound.
 */
using UnityEngine;
using UnityEngine.UI;

public class diggerController : MonoBehaviour {

    public Slider mainSlider;

    float maxAngleDigger = 60;
    float SliderValue;
    float anglesValue;

    public AudioSource _audioSource;

    void Start () {
        if (mainSlider != null)
            mainSlider.onValueChanged.AddListener((_) => { ValueChangeCheck(); });
    }
	
    public void DiggerValue(Slider slider)
    {
        SliderValue = slider.value;
    }

	void Update () {
        // Slider value times 60 degrees, so 0.5 gives 30; y and z are kept.
        anglesValue = SliderValue * maxAngleDigger;
        transform.localEulerAngles = new Vector3(anglesValue, transform.localEulerAngles.y, transform.localEulerAngles.z);
    }

    public void ValueChangeCheck()
    {
        _audioSource.Play();
    }
}
