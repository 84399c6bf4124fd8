/*
 * Holds shield, EP, attack and defense values for one object, kept as private fields editable in
 * the Unity inspector and read through properties and getters.
 */
using UnityEngine;

public class StatInfo : MonoBehaviour {

    [SerializeField]private const int maxShield = 0;
    [SerializeField]private const int maxEP = 0;

    [SerializeField]private int currentShield;
    [SerializeField]private int additionalShield;
    [SerializeField]private int regenShield;
    [SerializeField]private int currentEP;
    [SerializeField]private int regenEP;
    [SerializeField]private int AP;
    [SerializeField]private int critical_P;
    [SerializeField]private int criticalDamage;
    [SerializeField]private int additionalAP;
    [SerializeField]private int DP;
    [SerializeField]private int Block_P;
    [SerializeField]private int additionalDP;

    /// <summary>
    /// Effective values add the bonus to the base, so AP 10 with additionalAP 5 gives realAP 15.
    /// </summary>
    public int realAP { get { return AP + additionalAP; } }
    public int realShield { get { return currentShield + additionalShield; } }
    public int realDP { get { return DP + additionalDP; } }

    /// <summary>
    /// Returns base AP only, without additionalAP, unlike realAP.
    /// </summary>
    public int GetBasicAP()
    {
        return AP; 
    }
    public int GetBasisDP()
    {
        return DP;
    }
    public int GetTotalAP()
    {
        return 0;
    }
    public int GetAdditionalDP()
    {
        return 0;
    } 
}
