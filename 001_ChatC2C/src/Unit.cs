using UnityEngine;


/// <summary>
/// Holds the basic stats of a unit, shown in the inspector but private to code.
/// </summary>
[System.Serializable]
public class Unit : MonoBehaviour
{
    [SerializeField] // Serializable for visivle HP Attack Defense.
    private int HP;
    [SerializeField] // Serializable for visivle HP Attack Defense.
    private int AP;
    [SerializeField] // Serializable for visivle HP Attack Defense.
    private int DP;
}
