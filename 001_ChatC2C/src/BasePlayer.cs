using UnityEngine;

/// <summary>
/// Reports player animation timing to the ActionController. Stand states are never reported.
/// </summary>
public class BasePlayer : StateMachineBehaviour {

    /// <summary>
    /// 플레이어 오브젝트
    /// </summary>
    CharacterObject m_Owner = null;

    /// <summary>
    /// 캐릭터 액션 관리자
    /// </summary>
    ActionController m_ActionCtrl = null;

    private Animator m_Animator = null;

    /// <summary>
    /// This is -1 after Initialize. Each Set_UpdateID call adds one, so the first call gives 0.
    /// </summary>
    private int UpdateID = -1;

    /// <summary>
    /// 플레이어 객체에 이 컴포넌트를 연결해줄 때 초기화 시키기 위한 함수
    /// </summary>
    /// <param name="owner"></param>
    /// <param name="actionCtrl"></param>
    public void Initialize(CharacterObject owner, ActionController actionCtrl)
    {
        m_Owner = owner;
        m_ActionCtrl = actionCtrl;
        UpdateID = -1;
    }
    public void Set_UpdateID()
    {
        UpdateID++;
    }

    // OnStateEnter is called before OnStateEnter is called on any state inside this state machine
    override public void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_ActionCtrl == null)
        {
            return;
        }

        if (stateInfo.IsName("Stand") == false)
        {
            m_Animator = animator;

            // The start flag stays false on the entry frame and becomes true only from the first
            // update frame.
            m_ActionCtrl.Set_AnimationStart(false);

            if (stateInfo.IsName("Walk"))
            {
                m_ActionCtrl.Set_CurrentStateAnimationIsWalk(true);
            }
            else
            {
                m_ActionCtrl.Set_CurrentStateAnimationIsWalk(false);
            }

            // The ID is set before the play time so that both carry the same UpdateID.
            m_ActionCtrl.Set_AnimatorUpdateID(UpdateID);
            m_ActionCtrl.Set_AnimatorPlayTime(stateInfo.normalizedTime, false, stateInfo, UpdateID);
            m_ActionCtrl.Set_AnimationUpdating(false);
        }
    }

    // OnStateUpdate is called before OnStateUpdate is called on any state inside this state machine
    override public void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_ActionCtrl == null)
        {
            return;
        }

        if (stateInfo.IsName("Stand") == false)
        {
            m_ActionCtrl.Set_AnimationStart(true);

            if (stateInfo.IsName("Walk"))
            {
                m_ActionCtrl.Set_CurrentStateAnimationIsWalk(true);
            }
            else
            {
                m_ActionCtrl.Set_CurrentStateAnimationIsWalk(false);
                // Walk states report play time only on enter and exit, not each frame.
                m_ActionCtrl.Set_AnimatorPlayTime(stateInfo.normalizedTime, false, stateInfo, UpdateID);
            }

            m_ActionCtrl.Set_AnimationUpdating(true);
        }
    }

    // OnStateExit is called before OnStateExit is called on any state inside this state machine
    override public void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
        if (m_ActionCtrl == null)
        {
            return;
        }

        if (stateInfo.IsName("Stand") == false)
        {
            m_ActionCtrl.Set_AnimationStart(false);
            // Exit sends the finished flag with ID -1 instead of the current UpdateID.
            m_ActionCtrl.Set_AnimatorPlayTime(stateInfo.normalizedTime, true, stateInfo, -1);
            m_ActionCtrl.Set_AnimationUpdating(false);
        }
    }

    // OnStateMove is called before OnStateMove is called on any state inside this state machine
    override public void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex)
    {
    }
    // OnStateMachineEnter is called when entering a statemachine via its Entry Node
    override public void OnStateMachineEnter(Animator animator, int stateMachinePathHash)
    {
    }
    // OnStateMachineExit is called when exiting a statemachine via its Exit Node
    override public void OnStateMachineExit(Animator animator, int stateMachinePathHash)
    {
    }
}
