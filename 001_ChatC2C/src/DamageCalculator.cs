/*
 * Returns a non-critical, untyped DamageInfo whose damage is attacker realAP minus victim realDP,
 * so 50 against 70 gives -20.
 */
using UnityEngine;

public class DamageCalculator
{
    public static DamageInfo GetDamageInfo(StatInfo attackerStatInfo, StatInfo victimStatInfo)
    {
        DamageInfo damageInfo = new DamageInfo();
        damageInfo.isCritical = false;
        damageInfo.damageType = DamageTypes.None;

        damageInfo.damage = attackerStatInfo.realAP - victimStatInfo.realDP;

        return damageInfo;
    }
}
