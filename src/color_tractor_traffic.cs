/*
 * On start, with even odds, gives a traffic tractor its alternate look: JD_Roof shown, JD_zderzak
 * hidden, and the second material placed in slot 0 of four renderers. Otherwise the object keeps
 * its scene setup.
 */
using UnityEngine;

public class color_tractor_traffic : MonoBehaviour {
    public Renderer JD_body_Renderer;
    public Renderer JD_roof_Renderer;
    public Renderer JD_bl_tyl_Renderer;
    public Renderer JD_bp_tyl_Renderer;

    public GameObject JD_Roof;
    public GameObject JD_zderzak;

    public Material tractor_2nd_color;

    Material[] JD_body;
    Material[] JD_roof;
    Material[] JD_bl_tyl;
    Material[] JD_bp_tyl;

    void Start()
    {
        // i is 0 or 1 because the int overload excludes 2, so half of the tractors change.
        int i = Random.Range(0, (2));
        if (i == 0)
        {
            ColorChange();
        }
    }
    
    void ColorChange()
    {
        JD_Roof.SetActive(true);
        JD_zderzak.SetActive(false);

        // Each renderer's materials array is fetched as a copy, its first slot replaced, and the
        // array written back; editing the copy alone would leave the renderer unchanged.
        JD_body = JD_body_Renderer.GetComponent<Renderer>().materials;
        JD_body[0] = tractor_2nd_color;
        JD_body_Renderer.GetComponent<Renderer>().materials = JD_body;

        JD_roof = JD_roof_Renderer.GetComponent<Renderer>().materials;
        JD_roof[0] = tractor_2nd_color;
        JD_roof_Renderer.GetComponent<Renderer>().materials = JD_roof;

        JD_bl_tyl = JD_bl_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bl_tyl[0] = tractor_2nd_color;
        JD_bl_tyl_Renderer.GetComponent<Renderer>().materials = JD_bl_tyl;

        JD_bp_tyl = JD_bp_tyl_Renderer.GetComponent<Renderer>().materials;
        JD_bp_tyl[0] = tractor_2nd_color;
        JD_bp_tyl_Renderer.GetComponent<Renderer>().materials = JD_bp_tyl;
    }
}
