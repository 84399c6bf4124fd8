/*
 * Component whose Start is empty; it adds no behavior.
 */
using UnityEngine;

public class ActionDataSave : MonoBehaviour 
{
    void Start()
    {

    }
}
