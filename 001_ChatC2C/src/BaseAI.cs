using UnityEngine;

/// <summary>
/// Drives monster animator states. Every callback returns early until Initialize has supplied the
/// owner.
/// </summary>
public class BaseAI : StateMachineBehaviour {

    /// <summary>
    /// 몬스터 오브젝트
    /// </summary>
    CharacterObject m_Owner = null;

    /// <summary>
    /// 캐릭터 액션 관리자
    /// </summary>
    ActionController m_ActionCtrl = null;

    // 현재 AI 상태.
    public AIState currentState;

    private Animator m_Animator = null;

    /// <summary>
    /// 상태 변경 함수
    /// </summary>
    /// <param name="state">진입할 상태값</param>
    public void ChangeState(AIState state)
    {
        currentState = state;
    }
    
    /// <summary>
    /// 플레이어 객체에 이 컴포넌트를 연결해줄 때 초기화 시키기 위한 함수
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="actionCtrl"></param>
    public void Initialize(CharacterObject owner, ActionController actionCtrl)
    {
        m_Owner = owner;
        m_ActionCtrl = actionCtrl;
    }

    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_Owner == null)
        {
            DebugFileLogger.LogError("m_Owner == null");
            return;
        }
        m_Animator = animator;
        // Only attack and skill states turn the monster toward its main target, and only when the
        // previous skill does not ignore the target.
        if (stateInfo.IsName("Attack1") || stateInfo.IsName("Skill1") || stateInfo.IsName("Skill2"))
        {
            if (!m_Owner.actionCtrl.Get_PrevSkill().ignoreTarget) //공격 스킬시 몬스터를 타겟쪽으로 회전
            {
                m_Owner.LookMainTarget();
            }
        }

        //대기로 전환될때 상태 초기화
        if (stateInfo.IsName("Stand"))
        {
            if (m_Owner == null) return;
            // Re-entering Stand always resets the AI state to Idle.
            ChangeState(AIState.Idle);
        }   
    }

    // OnStateUpdate is called on each Update frame between OnStateEnter and OnStateExit callbacks
    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_Owner == null)
        {
            return;
        }
        // This runs every frame, so rotation stays locked for exactly as long as a state tagged
        // Lock is playing.
        if (stateInfo.IsTag("Lock"))
        {
            m_Owner.lockRotate = true;
        }
        else
        {
            m_Owner.lockRotate = false;
        }
    }

    // OnStateExit is called when a transition ends and the state machine finishes evaluating this state
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_Owner == null)
        {
            DebugFileLogger.LogError("m_Owner == null");
            return;
        }
        if (stateInfo.IsName("Appear"))
        {
            // Leaving Appear is what lets the monster move again and ends its spawning phase.
            m_Owner.npcMovePause = false; //이동 다시 하도록
            m_ActionCtrl.isSpawnning = false;
        }
    }
}
