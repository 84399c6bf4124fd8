/*
 * Sends eye, skin and hair color changes to every CustomColors in a list, filling that list from
 * children at Start when empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class CustomColorsController : MonoBehaviour
{
    public List<CustomColors> ColorizableObjects = new List<CustomColors>();

	// Use this for initialization
	void Start ()
	{
	    // A list set in the Inspector is kept; only an empty one is filled, and that search
	    // includes this object.
	    if (ColorizableObjects.Count == 0)
            ColorizableObjects.AddRange(GetComponentsInChildren<CustomColors>());
	}

    public void SetEyeColor(float r, float g, float b)
    {
        foreach (var item in ColorizableObjects)
            item.SetEyeColor(r,g,b);
    }
    public void SetSkinColor(float r, float g, float b)
    {
        foreach (var item in ColorizableObjects)
            item.SetSkinColor(r, g, b);
    }
    public void SetHairColor(float r, float g, float b)
    {
        foreach (var item in ColorizableObjects)
            item.SetHairColor(r, g, b);
    }
}
