/*
 * Copies the attached BoxCollider's size into Size at Start, when one exists.
 */
using UnityEngine;

public class SinglePanelScroll : MonoBehaviour
{
    public Vector3 Size;

	// Use this for initialization
	void Start ()
	{
        if (GetComponent<BoxCollider>() != null)
        {
            Size = GetComponent<BoxCollider>().size;
        }
	}
}
