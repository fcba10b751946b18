/*
 * Serializable so Unity can store and edit its fields inside other objects.
 */
using UnityEngine;

[System.Serializable]
public class Car
{
    public GameObject carPrefab;
    public string carName;
    public int carPrice;
    public int carNumber;
}
