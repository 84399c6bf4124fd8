/*
 * Drives a character's skill timing from Unity's root-motion callback, without applying any root
 * motion itself. Start resolves the Animator and the parent CharacterObject, and only for the
 * local non-party player looks up the main camera effect. On each OnAnimatorMove the player's
 * camera is advanced first. Then, while a skill is active and its animator state is found on layer
 * 0, the skill's elapsed time is computed and its damage, camera and movement components are
 * ticked, with animatorPrevTime on actionCtrl carrying the last time between calls.
 */
using UnityEngine;

[RequireComponent(typeof(Animator))]
public class RootMotionScript : MonoBehaviour
{
	private Animator animator;
	private CharacterController characterController;
	private CharacterObject characterObject;
	private Vector3 StartPos;
    private MainCameraEffect camEffect;

    private bool isPlayer;
    /// <summary>
    /// These persist between calls, so on the first call prevTime is 0 and the delta spans all time
    /// since startup.
    /// </summary>
    private float prevTime;
    private float currentTime;
    private float deltaTime;
    // Use this for initialization
    private void Start()
	{
		animator = GetComponent<Animator>();
		characterController = GetComponentInParent<CharacterController>();
		characterObject = GetComponentInParent<CharacterObject>();

        if (characterObject != null)
        {
            isPlayer = characterObject.IsPlayer && !characterObject.isPartyPlayer;

            if (isPlayer)
            {
                // The lookup is by object name, and camEffect stays null for everyone else, which
                // is why its use below is guarded by isPlayer.
                camEffect = GameObject.Find("Main Camera").GetComponent<MainCameraEffect>();
            }
        }
    }

    private void Init()
    {
    }
    

    //모션이 일어설 때마다 실행된다
    private void OnAnimatorMove()
	{
        // 카메라의 움직임을 행동에 따라 미리 계산하기위해 수행해야함.
        if (isPlayer)
        {
            prevTime = currentTime;
            currentTime = Time.realtimeSinceStartup;
            deltaTime = currentTime - prevTime;
            // Real time is scaled by timeScale, so 0.02 real seconds at a timeScale of 0.5 gives
            // 0.01, and a timeScale of 0 freezes the camera.
            deltaTime *= Time.timeScale;

            camEffect.UpdateCameraDirection(deltaTime);
            camEffect.UpdateAniCameraDirection(deltaTime);
        }
        
		if(animator != null && characterObject != null)
        {
            if (characterObject.actionCtrl.Get_PrevSkill() != null)
            {
                AnimatorStateInfo aniState = new AnimatorStateInfo();
                // The skill is looked for in the current state, then in the state being
                // transitioned to; if neither matches, nothing is updated.
                if (animator.GetCurrentAnimatorStateInfo(0).IsName(characterObject.actionCtrl.Get_PrevSkill().name))
                {
                    aniState = animator.GetCurrentAnimatorStateInfo(0);
                }
                else if (animator.GetNextAnimatorStateInfo(0).IsName(characterObject.actionCtrl.Get_PrevSkill().name))
                {
                    aniState = animator.GetNextAnimatorStateInfo(0);
                }
                else
                {
                    return;
                }

                // A max time of 2.0 and normalizedTime 0.25 give 0.5 seconds into the skill.
                float animationcurrentTime = characterObject.actionCtrl.Get_CurrentSkillMaxTime() * aniState.normalizedTime;

                if (aniState.normalizedTime == 0.0f)
                { 
                    return;
                }

                characterObject.actionCtrl.Get_PrevSkill().realTime = animationcurrentTime;

                // When the time goes backwards, the method returns before the delta and
                // animatorPrevTime are changed.
                if (animationcurrentTime < characterObject.actionCtrl.animatorPrevTime)
                    return;

                characterObject.actionCtrl.animatorDeltaTime = animationcurrentTime - GetComponentInParent<CharacterObject>().actionCtrl.animatorPrevTime;

                // Tiny steps are zeroed, so going from 0.4995 to 0.5 gives a delta of 0.
                if (characterObject.actionCtrl.animatorDeltaTime < 0.001f)
                    characterObject.actionCtrl.animatorDeltaTime = 0.0f;

                //데미지 부분 추가 부분
                //PVP듀얼모드는 서버에서 처리한다
                if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.PvP_Duel)
                {
                    if (characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunDamage>() != null)
                        characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunDamage>().Update_Damage();
                }

                    if (characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunCameraWork>() != null)
                    characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunCameraWork>().Update_Camera();

                if(characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunSkillMove>() != null)
                {
                    characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunSkillMove>().Update_Movement();
                    characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunSkillMove>().Set_SkillInstantMoveData();
                    characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunSkillMove>().Set_SkillInstantTargetMoveData();

                    if (characterObject.actionCtrl.Get_PrevSkill().GetComponentInChildren<RunSkillMove>().Set_SkillMoveData2())
                    {
                        // The move controller is stepped only when Set_SkillMoveData2 returns
                        // true.
                        characterObject.MoveController.ManualUpdate();
                    }
                }
                
                // Stored last, so the next call measures its delta from this frame.
                characterObject.actionCtrl.animatorPrevTime = animationcurrentTime;
            }
            else if (characterObject.actionCtrl.Get_StageClearAction())
            {
                // The stage-clear action accumulates scaled frame time instead of animator time.
                characterObject.actionCtrl.StageClearAction.realTime = characterObject.actionCtrl.StageClearAction.realTime + Time.deltaTime;
            }
            else
            {
                characterObject.actionCtrl.animatorDeltaTime = 0.0f;
            }
        }
	}
}
