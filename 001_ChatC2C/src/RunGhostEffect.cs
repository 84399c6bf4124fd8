using UnityEngine;

/// <summary>
/// Run, AttackSuccess and BeAttacked do nothing. Only Stop acts.
/// </summary>
public class RunGhostEffect : RunSkillAction
{
    private GhostEffectManager m_GhostEffect;
    public RunGhostEffect() : base()
    {
    }

    public override void Initialize(Character_Skill targetSkill)
    {
        //5.3버전 이후 자동 호출되지 않는 Awake() 대신 예약해놓고 호출
        base.Initialize(targetSkill);
        m_GhostEffect = targetSkill.characterObject.GetComponentInChildren<GhostEffectManager>();
    }

    public override void SetAnimator(Animator anim)
    {
        //5.3버전 이후 자동 호출되지 않는 Start() 대신 예약해놓고 호출
        animator = anim;
    }

    public override void Stop()
    {
        //기본 동작
        base.Stop();

        // The ghost model is hidden only when a manager is present.
        if (m_GhostEffect != null)
        {
            m_GhostEffect.Disable_GhostModel();
        }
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
