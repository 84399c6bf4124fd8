/*
 * Computes per-hit damage from the skill owner's attack power less the defence value, spread
 * evenly over attackLength hits; Get also rolls a critical flag.
 */
using UnityEngine;

public class ResultDamageCreate
{
    public ResultDamageCreate()
        :base()
    {
    }

    public void Get(Character_Skill skill, float defencePower, int attackLength, out bool isCritical, out float resultDamage)
    {
        // Random.Range with ints excludes 100, so 0..99; CriticalPercent 30 is true for 30 of 100
        // values.
        isCritical = Random.Range(0, 100) < skill.CriticalPercent;

        // Example: power 100, defence 40, attackLength 3 gives 20 per hit.
        resultDamage = skill.characterObject.attackPower;

        // 방어력 차감
        resultDamage -= defencePower;

        // 공격횟수 만큼 나누기.
        resultDamage /= attackLength;
    }

    public float GetOnlyDamage(Character_Skill skill, float defencePower, int attackLength)
    {
        float resultDamage = 0.0f;

        resultDamage = skill.characterObject.attackPower;

        // 방어력 차감
        resultDamage -= defencePower;

        // 공격횟수 만큼 나누기.
        resultDamage /= attackLength;

        return resultDamage;
    }

}
