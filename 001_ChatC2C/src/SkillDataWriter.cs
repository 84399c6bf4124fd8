/*
 * Holds an empty behaviour and two internal data holders. CVertexWeight pairs a vertex index with
 * a local position and a weight, and CWeightList pairs a Transform with an ArrayList that starts
 * empty.
 */
using UnityEngine;
using System.Collections;


public class SkillDataWriter : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

internal class CVertexWeight
{
    public int index;
    public Vector3 localPosition;
    public float weight;


    public CVertexWeight(int i, Vector3 p, float w)
    {
        index = i;
        localPosition = p;
        weight = w;
    }
};

internal class CWeightList
{
    public Transform transform;
    public ArrayList weights;
    public CWeightList()
    {
        weights = new ArrayList();
    }
};
