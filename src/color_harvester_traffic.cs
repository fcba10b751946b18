/*
 * On start, with even odds, recolors a traffic harvester by putting the alternate material into
 * the first slot of its body, header and rura renderers.
 */
using UnityEngine;

public class color_harvester_traffic : MonoBehaviour {
    public Renderer Class_body_Renderer;
    public Renderer Class_rura_Renderer;
    public Renderer Class_header_Renderer;

    public Material harv_2nd_color;

    Material[] Class_body;
    Material[] Class_rura;
    Material[] Class_header;

    void Start()
    {
        // The int overload of Random.Range excludes the upper bound, so i is 0 or 1 and the
        // recolor happens half the time.
        int i = Random.Range(0, (2));
        if (i == 0)
        {
            ColorChange();
        }
    }

    void ColorChange()
    {
        // materials returns a copy of the array, so the edited array must be assigned back for the
        // swap to show; slots other than 0 keep their materials.
        Class_body = Class_body_Renderer.GetComponent<Renderer>().materials;
        Class_body[0] = harv_2nd_color;
        Class_body_Renderer.GetComponent<Renderer>().materials = Class_body;

        Class_header = Class_header_Renderer.GetComponent<Renderer>().materials;
        Class_header[0] = harv_2nd_color;
        Class_header_Renderer.GetComponent<Renderer>().materials = Class_header;

        Class_rura = Class_rura_Renderer.GetComponent<Renderer>().materials;
        Class_rura[0] = harv_2nd_color;
        Class_rura_Renderer.GetComponent<Renderer>().materials = Class_rura;
    }
}
