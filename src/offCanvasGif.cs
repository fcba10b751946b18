/*
 * Sits on the canvas of the GIF share button; Manager switches it off when the run is left.
 */
using UnityEngine;

public class offCanvasGif : MonoBehaviour
{
	public static offCanvasGif Instance;

	void Awake()
	{
		Instance = this;
	}

	public void Switch_off_canvas()
	{
		gameObject.SetActive(false);
	}
}
