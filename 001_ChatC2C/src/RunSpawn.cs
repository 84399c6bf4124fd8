/*
 * A skill action with no behaviour of its own: Run and both hit callbacks do nothing, and Stop
 * only calls the base class.
 */
using UnityEngine;

public class RunSpawn : RunSkillAction
{
    public override void Initialize(Character_Skill targetSkill)
    {
        base.Initialize(targetSkill);
    }

    public override void SetAnimator(Animator anim)
    {
        animator = anim;
    }

    public override void Stop()
    {
        base.Stop();
    }

    public override void Run()
    {
    }

    public override void AttackSuccess(CharacterObject victim)
    {

    }

    public override void BeAttacked()
    {

    }
}
