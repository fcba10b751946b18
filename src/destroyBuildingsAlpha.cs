/*
 * Spawns buildings that fade in from transparent, except those starting at x >= -295, which appear
 * opaque at once. Every building later destroys itself when it is too far from the player, unless
 * the player has crashed. Fading works through Update calling lerpAlpha each frame, which drives
 * the material's _Color alpha from 0 to 1 over about a second. After that it switches to the
 * Mobile/Diffuse shader. In the main map scene the component removes itself.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class destroyBuildingsAlpha : MonoBehaviour
{
    #region Private & Public Vars
    public Shader shader_mobile;

    float alpha;
    float t;
    float duration = 1f;

    Renderer renderBuilding;
    Color color;

    float behindPlayer;

    public static destroyBuildingsAlpha Instance;

    private Vector3 startPos;
    private Transform transformCache;
    private bool isAlphaBuildingOnStart;
    #endregion

    #region Awake & ResetPos FP
    private void Awake()
    {
        Instance = this;
        transformCache = transform;
    }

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
            startPos = transformCache.position;
            // Buildings at or past this x skip the fade. They get full alpha and the mobile shader
            // immediately, and the flag disables lerpAlpha for them.
            if (startPos.x >= -295)
            {
                shader_mobile = Shader.Find("Mobile/Diffuse");
                alpha = 1;
                renderBuilding = GetComponent<Renderer>();
                renderBuilding.material.shader = shader_mobile;
                isAlphaBuildingOnStart = true;
            }
            else
            {
                // The colour is copied with alpha 0, but it only reaches the material on the first
                // lerpAlpha call.
                alpha = 0;
                color = GetComponent<Renderer>().material.color;
                renderBuilding = GetComponent<Renderer>();
                color.a = alpha;

                shader_mobile = Shader.Find("Mobile/Diffuse");
            }

        }

    }

    void Update()
    {
        lerpAlpha();

        behindPlayer = transformCache.position.x - VehicleControl.Instance.playerPosXstatic;

        if (!VehicleControl.Instance.crash)
        {
            // The rear cutoff here is -360, tighter than the -400 in destroyBuildings.
            if (behindPlayer > 20 || behindPlayer < -360)
            {
                Destroy(this.gameObject);
            } 
        }
    }

    void lerpAlpha()
    {
        // Only buildings that started transparent fade. t grows by deltaTime, so the fade takes
        // about one second regardless of frame rate.
        if (!isAlphaBuildingOnStart)
        {
            t += 1f * Time.deltaTime;

            if (alpha != 1)
            {
                // Mathf.Lerp clamps t to [0,1], so alpha becomes exactly 1 once t reaches 1. At 60
                // fps that takes about 60 frames, and after that the else branch runs.
                alpha = Mathf.Lerp(0, 1, t);
                color.a = alpha;
                renderBuilding.material.SetColor("_Color", color);
            }
            else
            {
                // Once fully opaque, the building switches to the mobile shader. This assignment
                // repeats on every later frame.
                renderBuilding.material.shader = shader_mobile;
            }
        }

    }
    #endregion

}
