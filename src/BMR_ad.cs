/*
 * Holds two scene object references set from outside; Start does nothing with them.
 */
using UnityEngine;

public class BMR_ad : MonoBehaviour
{

    public GameObject bmr_icon;
    public GameObject bcr_icon;

    void Start()
    {
    }
}
