/*
 * Tints this object's renderer material red once, when the component wakes.
 */
using UnityEngine;

public class example : MonoBehaviour 
{
    void Awake()
    {
        GetComponent<Renderer>().material.color = Color.red;
    }
}
