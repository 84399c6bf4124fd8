using UnityEngine;

/// <summary>
/// 스킬의 재생 시에 발생해야 하는 동작들을 정의해놓은 추상 클래스
/// 필요한 부분만 스킬 자체에서 미리 만들어지어 있어야 할 필요가 있다.
/// 전부 작성하면 비슷비슷한 클래스들이 많아지게 된다.
/// </summary>
public abstract class RunSkillAction : MonoBehaviour
{
    /// <summary>
    /// Set by Initialize. It is the skill that Run and the timed effects read from.
    /// </summary>
    public Character_Skill skill;
    /// <summary>
    /// Assigned through SetAnimator, which replaces Start.
    /// </summary>
    public Animator animator;

    /// <summary>
    /// 애니메이션 재생과 함께 호출되는 메서드.
    /// 스킬의 재생 시에 MonoBehavior.Update()를 통해 호출 시 주의해야 할 점이 있다.
    /// 다른 작업이 끝나기 전에 매 프레임 반복 수행됨으로 작업량이 증가할 수 있으니 주의.
    /// </summary>
    public abstract void Run();

    /// <summary>
    /// 5.3버전 이후 자동 호출되지 않는 Start() 대신 호출
    /// </summary>
    public abstract void SetAnimator(Animator animator);

    /// <summary>
    /// 공격 성공시 호출되는 메서드.
    /// </summary>
    public abstract void AttackSuccess(CharacterObject victim);

    /// <summary>
    /// 데미지를 입었을 때 호출되는 메서드.
    /// </summary>
    public abstract void BeAttacked();

    //5.3버전 이후 Awake() 대신 예약해놓고 호출하는 메서드
    public virtual void Initialize(Character_Skill targetSkill)
    {
        //Run()에서 사용할 스킬을 전달
        skill = targetSkill;
    }

    /// <summary>
    /// 편의를 위해 Base(부모 클래스의 메서드) 호출을 위한 가상 Stop().
    /// </summary>
    public virtual void Stop()
    {
        //부모 객체인 MonoBehaviour의 동작.
        CoroutineEx.StopAllCoroutineEx(this);
    }
}
