/*
 * Switches a building to its wrecked look in one call: it enables five particle objects, plays a
 * sound, swaps four renderers to the destroyed material and shows the fire truck.
 */
using UnityEngine;

public class explodeBuild : MonoBehaviour
{
    public GameObject particle1, particle2, particle3, particle4, particle5;
    public AudioSource asorc;
    public Renderer render1, render2, render3, render4;
    public GameObject firetruck;

    public Material destroyedMat;

    public static explodeBuild Instance;
    private void Awake()
    {
        Instance = this;
    }

    /// <summary>
    /// Every field must be assigned. A null one throws and skips all later steps.
    /// </summary>
    public void StartExplosions()
    {
        particle1.SetActive(true);
        particle2.SetActive(true);
        particle3.SetActive(true);
        particle4.SetActive(true);
        particle5.SetActive(true);
        asorc.Play();
        // Assigning sharedMaterial uses destroyedMat directly instead of creating a per-renderer
        // material copy.
        render1.sharedMaterial = destroyedMat;
        render2.sharedMaterial = destroyedMat;
        render3.sharedMaterial = destroyedMat;
        render4.sharedMaterial = destroyedMat;
        firetruck.SetActive(true);
    }

}
