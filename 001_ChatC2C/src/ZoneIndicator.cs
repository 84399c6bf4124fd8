/*
 * Switches a zone's child "DottedContinuousTrail" object on or off; the child is found once in
 * Start.
 */
using UnityEngine;

public class ZoneIndicator : MonoBehaviour 
{
    public int zoneIndex;
    GameObject indicator;
    void Start()
    {
        indicator = transform.FindChild("DottedContinuousTrail").gameObject;
    }


    void Update()
    {

    }

    public void OnOffIndicator(bool status)
    {
        indicator.SetActive(status);
    }

}
