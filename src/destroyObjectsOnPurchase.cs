/*
 * Hides the assigned ad banner, either at start when the UADS preference exists or whenever
 * ObjectsToDestroy is called through Instance. buyButton is not touched by this code.
 */
using UnityEngine;

public class destroyObjectsOnPurchase : MonoBehaviour
{
    #region Private & Public Vars
    public GameObject buyButton;
    public GameObject AdmobMIRETRA_Banner;

    public static destroyObjectsOnPurchase Instance;
    #endregion

    #region Awake & Start
    public void Awake()
    {
        Instance = this;
    }

    void Start()
    {
        // HasKey only tests presence, so any stored value under UADS hides the banner.
        if (PlayerPrefs.HasKey("UADS"))
        {
            if (AdmobMIRETRA_Banner != null)
            {
                AdmobMIRETRA_Banner.SetActive(false);
            }
        }
    }
    #endregion

    #region Destroy
    /// <summary>
    /// The banner reference may be unassigned, so it is null-checked. This method does not write
    /// UADS itself.
    /// </summary>
    public void ObjectsToDestroy()
    {
        if (AdmobMIRETRA_Banner != null)
        {
            AdmobMIRETRA_Banner.SetActive(false);
        }
    }
    #endregion
}
