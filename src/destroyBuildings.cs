/*
 * Removes each spawned building once it is too far from the player's x, unless the player has
 * crashed, and gives some barn and cottage prefabs a coin-flip alternate material. In the main map
 * scene the component removes itself and the building is left as it is.
 */
using System;
using UnityEngine;
using UnityEngine.SceneManagement;

public class destroyBuildings : MonoBehaviour
{
    #region Private & Public Vars
    float alpha;
    float t;
    float duration = 1f;

    Renderer renderBuilding;
    Color color;

    float behindPlayer;

    public Material SimpleFarm_2nd;

    /// <summary>
    /// Each building's Awake overwrites this, so it holds whichever instance woke last.
    /// </summary>
    public static destroyBuildings Instance;

    private Transform transformCache;
    private Vector3 startPos;
    #endregion

    #region Awake & ResetPos FP
    private void Awake()
    {
        Instance = this;
        transformCache = transform;
    }

    /// <summary>
    /// This yields (behindPlayer, startPos.y, startPos.z), so x becomes the offset from the player
    /// measured in the last Update. For example, with behindPlayer -30 the building moves to x =
    /// -30.
    /// </summary>
    public void ResetPos_FloatingPrecision()
    {
        transformCache.position = startPos + new Vector3(-startPos.x + behindPlayer, 0, 0);
    }
    #endregion

    #region Start, Update, Lerp
    void Start()
    {
        if (SceneManager.GetActiveScene().name == "A_MainMap")
        {
            Destroy(this);
        }
        else
        {
            // This captured start position supplies y and z for later position resets.
            startPos = transformCache.position;

            if (gameObject.name == "Building_Barn_Medium_03(Clone)" || gameObject.name == "Building_Cottage_02(Clone)" || gameObject.name == "Building_Barn_Big_01(Clone)")
            {
                // An int Range excludes the upper bound, so choice is 0 or 1, which gives a 50%
                // chance.
                int choice = UnityEngine.Random.Range(0, 2);
                if (choice == 0)
                {
                    this.gameObject.GetComponent<Renderer>().material = SimpleFarm_2nd;
                }
            }
        }
    }
    void Update()
    {
        // Positive means the building is ahead of the player in x, and negative means it is
        // behind.
        behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;

        // While crashed, nothing is destroyed, so the scenery stays around the wreck.
        if (!VehicleControl.Instance.crash)
        {
            if (behindPlayer > 20 || behindPlayer < -400)
            {
                Destroy(this.gameObject);
            }
        }
    }

    void lerpAlpha()
    {

        t += 0.8f * Time.deltaTime;

        if (alpha != 1)
        {
            alpha = Mathf.Lerp(0, 1, t);
            color.a = alpha;
            renderBuilding.material.SetColor("_Color", color);
        }
    }
    #endregion


}
