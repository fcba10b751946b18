/*
 * Shows pinchObject for two seconds through a coroutine when Pinch_Show is called, and records a
 * PlayerPrefs key marking it as shown. Awake exposes the component as Instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class pinchMap : MonoBehaviour
{
    public GameObject pinchObject;

    public static pinchMap Instance;

    void Awake()
    {
        Instance = this;
    }

    public void Pinch_Show()
    {
        StartCoroutine(PinchShow());
    }

    IEnumerator PinchShow()
    {
        PlayerPrefs.SetString("Pinch_Done", "pido");
        pinchObject.SetActive(true);
        yield return new WaitForSeconds(2);
        pinchObject.SetActive(false);

    }

}
