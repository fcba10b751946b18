/*
 * Drives six worker Animators and the rice field through one sequence. Workers_Go sets the workers
 * walking. Workers_Stop sends them to the walk-to-sit state when asianWorkerController hits a stop
 * marker. Workers_Sit seats them when it hits a sit marker and starts Start_Growing. That
 * coroutine raises the field, hides the water, swaps in the grown texture, and then tells
 * koszenieScript and the GUI that rice is ready.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class asianWorkersSetup : MonoBehaviour
{
    public Animator worker1;
    public Animator worker2;
    public Animator worker3;
    public Animator worker4;
    public Animator worker5;
    public Animator worker6;
    public Material rice_mat;
    public Texture rice_grown;
    public Texture rice_seed;
    public GameObject water_field;
    public Transform riceField;
    public koszenieScript _koszenieScriptBizon;

    void Start()
    {
        // Start_Growing later replaces the texture with rice_grown, so it is set back to the seed
        // texture at each start.
        if (rice_mat != null)
        {
            rice_mat.mainTexture = rice_seed;
        }
    }

    public void Workers_Go()
    {
        featuresGUIController.Instance.SeedRice();
        // Root motion on lets the walk animations move the workers through the scene.
        worker1.applyRootMotion = true;
        worker2.applyRootMotion = true;
        worker3.applyRootMotion = true;
        worker4.applyRootMotion = true;
        worker5.applyRootMotion = true;
        worker6.applyRootMotion = true;
        worker1.SetBool("StartWalk", true);
        worker2.SetBool("StartWalk", true);
        worker3.SetBool("StartWalk", true);
        worker4.SetBool("StartWalk", true);
        worker5.SetBool("StartWalk", true);
        worker6.SetBool("StartWalk", true);
        mapManager.Instance.Firebase_Asia_Seed();
    }

    public void Workers_Stop()
    {
        worker1.SetBool("StartWalkToSit", true);
        worker2.SetBool("StartWalkToSit", true);
        worker3.SetBool("StartWalkToSit", true);
        worker4.SetBool("StartWalkToSit", true);
        worker5.SetBool("StartWalkToSit", true);
        worker6.SetBool("StartWalkToSit", true);
    }

    public void Workers_Sit()
    {
        // Root motion is switched off before sitting, so the sit animation does not shift the
        // workers' positions.
        worker1.applyRootMotion = false;
        worker2.applyRootMotion = false;
        worker3.applyRootMotion = false;
        worker4.applyRootMotion = false;
        worker5.applyRootMotion = false;
        worker6.applyRootMotion = false;
        worker1.SetBool("Sit", true);
        worker2.SetBool("Sit", true);
        worker3.SetBool("Sit", true);
        worker4.SetBool("Sit", true);
        worker5.SetBool("Sit", true);
        worker6.SetBool("Sit", true);
        StartCoroutine(Start_Growing());
    }

    /// <summary>
    /// Takes about 12 seconds: after 5 s the field rises 0.29 and the water hides. After 5 s more
    /// it rises 0.27 (0.56 in all) and turns grown. After 2 s the harvest is enabled.
    /// </summary>
    IEnumerator Start_Growing()
    {
        yield return new WaitForSeconds(5f);
        riceField.position += new Vector3(0f, 0.29f, 0f);
        water_field.SetActive(false);
        yield return new WaitForSeconds(5f);
        riceField.position += new Vector3(0f, 0.27f, 0f);
        rice_mat.mainTexture = rice_grown;
        yield return new WaitForSeconds(2f);
        _koszenieScriptBizon.RiceReadyToHarvest();
        featuresGUIController.Instance.readyRice();
    }
}
