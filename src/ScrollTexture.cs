/*
 * Picks the bike matching the saved "selectedCar" index, then each frame turns its speed into a
 * horizontal offset applied to every listed material. The offset grows for yaw between 200 and 340
 * degrees and shrinks for yaw between 20 and 160; other headings leave it unchanged.
 */
using System.Collections;
using UnityEngine;

public class ScrollTexture : MonoBehaviour
{
    public static float scrollSpeed;
    public static bool accelerate;
    public static bool stopScrollCrash;
    public Material[] materials;
    public VehicleControl _vehicleControl;
    private float offsetX = 0f;
    public static float bikeSpeedScroll;
    public static float bikeSpeedScrollScore;
    public GameObject targetObject;
    public GameObject moto1;
    public GameObject moto2;
    public GameObject moto3;
    public GameObject moto4;
    public GameObject moto5;
    public GameObject moto6;
    public GameObject moto7;
    public GameObject moto8;
    public GameObject moto9;

    void Start()
    {
        // Indices map to the fields out of order, e.g. 0 picks moto2 and 5 picks moto3; any other
        // value keeps the targetObject set in the Inspector.
        int selectedCar = PlayerPrefs.GetInt("selectedCar");
        if (selectedCar == 1) { targetObject = moto1; }
        else if (selectedCar == 0) { targetObject = moto2; }
        else if (selectedCar == 5) { targetObject = moto3; }
        else if (selectedCar == 3) { targetObject = moto4; }
        else if (selectedCar == 4) { targetObject = moto5; }
        else if (selectedCar == 2) { targetObject = moto6; }   
        else if (selectedCar == 6) { targetObject = moto7; }   
        else if (selectedCar == 7) { targetObject = moto8; }   
        else if (selectedCar == 8) { targetObject = moto9; }
        
        Transform targetTransform = targetObject.transform;
        _vehicleControl = targetTransform.GetComponent<VehicleControl>();
        bikeSpeedScroll = _vehicleControl.speed;
    }

void Update()
{
    bikeSpeedScroll = _vehicleControl.speed;
    // Speed 40 at 0.02 s per frame gives 40 × 0.025 × 0.02 = 0.02 offset units.
    scrollSpeed = _vehicleControl.speed * 0.025f * Time.deltaTime;
    
    if (_vehicleControl.transform.rotation.eulerAngles.y > 200f && _vehicleControl.transform.rotation.eulerAngles.y < 340f)
    {
        offsetX += scrollSpeed;
    }
    else if (_vehicleControl.transform.rotation.eulerAngles.y > 20f && _vehicleControl.transform.rotation.eulerAngles.y < 160f)
    {
        offsetX -= scrollSpeed;
    }

    // Speeds of 50 or less record a score speed of zero.
    if (ScrollTexture.bikeSpeedScroll > 50)
    {
        bikeSpeedScrollScore = _vehicleControl.speed;
    }
    else
    {
        bikeSpeedScrollScore = 0;
    }
    // offsetX keeps changing while the crash flag is set, so the textures would jump if the flag
    // cleared.
    if (!ScrollTexture.stopScrollCrash)
    {
        foreach (Material material in materials)
        {
            // Only x changes; each material keeps its own vertical offset.
            Vector2 newOffset = new Vector2(offsetX, material.mainTextureOffset.y);
            material.mainTextureOffset = newOffset;
        }
    }
}

    /// <summary>
    /// Sets the shared accelerate flag three seconds after being started as a coroutine.
    /// </summary>
    IEnumerator Accelerate()
    {
        yield return new WaitForSeconds(3);
        ScrollTexture.accelerate = true;
    }
}
