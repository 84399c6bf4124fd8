/*
 * Turns its BoxCollider into a trigger. The first Player-layer object that enters hides zone
 * indicators through StageManager and disables the collider.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class ZoneIndicatorOff : MonoBehaviour 
{
    BoxCollider boxCol;

    public void Start()
    {
        boxCol = GetComponent<BoxCollider>();
        boxCol.isTrigger = true;

  

    }


    public void OnTriggerEnter(Collider col)
    {
        if (col.gameObject.layer == LayerMask.NameToLayer("Player"))
        {
            
            StageManager.instance.OffZoneIndicator();
            boxCol.enabled = false;
        }
    }
}
