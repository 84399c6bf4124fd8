/*
 * Provides the character's action helpers used by AI, input, skills and network play. Movement
 * requests either set MoveV and MoveH or hand a path to MoveController. Stop, the force-stop
 * setters and Set_ForceLook freeze input and return the action to "Stand", and
 * Set_RotateInputVector samples input and turns toward the stick or the target. The rest switches
 * weapon trails and renderer visibility, keeps auto-play success counts capped at 1000 results,
 * and passes multiplayer status codes to StageManager, treating the first party ID as the host.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using System;
using dystopia.protocol.stage;

/// <summary>
/// 캐릭터 오브젝트 함수(메서드)부분을 구직화한 partial class
/// </summary>
public partial class CharacterObject : MonoBehaviour
{
    /// <summary>
    /// 캐릭터가 사망했을 때 로드되는 effect에 대한 Data를 의미
    /// </summary>
    public class DieEffectData
    {
        public GameObject effectObj = null;
        public float duration;
        public float currentTime;
        public Shader useShader = null;
        public float delayTime = 0f;
    }

    /// <summary>
    /// 행동의 사망 값을 return하는 method
    /// </summary>
    /// <returns></returns>
    public bool Get_IsDead()
    {
        return IsDead;
    }

    /// <summary>
    /// AI에서의 NoneAttackShift시 호출되는 method로, Shift해야되는 위치를 가져온다.
    /// </summary>
    /// <param name="pos"></param>
    /// <param name="isMoveOnPath"></param>
    public void RequestMove(Vector3 pos, bool isMoveOnPath = false)
    {
        // Clears TooClose, then either routes along a navigation path to pos or sets MoveV and
        // MoveH to the raw x and z offsets. These offsets are not scaled like stick input, so a
        // target 3 units ahead on z gives MoveV 3.
        TooClose = false;

        if (isMoveOnPath == true)
        {
            MoveController.moveType = MoveTypes.Path;
            MoveController.CalculatePath(pos);
        }
        else
        {
            MoveV = pos.z - transform.position.z;
            MoveH = pos.x - transform.position.x;
        }

    }
    public void Set_MultiPlayerLastMove(Vector3 pos)
    {
        // Stores a network end position; Update_RotateAndMove then steers toward it each frame
        // until it is within 0.09.
        TooClose = false;
        MultiPlayerLastPos = pos;
        MultiPlayerIsLastMove = true;
    }

    public void RequestMultiPlayerMove(Vector3 pos)
    {
        // The step is the offset times walk speed and frame time, so it shrinks as the character
        // nears pos: an offset of 2 at speed 5 and 0.016 s gives 0.16.
        MoveController.Move((pos - transform.position) * CharacterWalkSpeed * Time.deltaTime);
    }

    public void RequestMultiPlayerLastMove()
    {
        // Within 0.09 units of the stored end, the move finishes and Stop runs. Otherwise current
        // movement is stopped, the stick values are cleared and one proportional step is taken.
        if((MultiPlayerLastPos - transform.position).magnitude < 0.09f)
        {
            MultiPlayerIsLastMove = false;
            this.Stop();
            return;
        }

        m_MoveController.Stop();

        MoveV = 0;
        MoveH = 0;

        MoveController.Move((MultiPlayerLastPos - transform.position) * CharacterWalkSpeed * Time.deltaTime);
    }

    /// <summary>
    /// 캐릭터의 이동을 멈춘다.
    /// </summary>
    public void Stop()
    {
        // Clears path timing, returns to the normal move type, zeroes the stick values and sets
        // TooClose; RequestMove and Set_MultiPlayerLastMove clear TooClose again.
        MoveController.ClearPathTime();

        MoveController.moveType = MoveTypes.Normal;
        TooClose = true;
        MoveV = 0;
        MoveH = 0;
    }

    private Vector3 sideStep = Vector3.zero;
    private Vector3 sideStep2 = Vector3.zero;
    private Vector3 sideStep3 = Vector3.zero;
    private float maxAngle = 0;

    void checkOverlap()
    {
        // Nudges the character sideways at 10 units per second. The yaw difference to MainTarget
        // is wrapped into -180 to 180; a positive difference gives facing minus 90 degrees,
        // otherwise facing plus 90. Facing 0 with a target at yaw 45 gives -90, a step toward -x,
        // away from the target's side. MainTarget must be set.
        sideStep = Vector3.zero;
        sideStep2 = Vector3.zero;

        Quaternion rot_to = Quaternion.LookRotation(MainTarget.transform.position - transform.position);
        Quaternion rot_f = transform.rotation;

        float angle_to = rot_to.eulerAngles.y;
        float angle_f = rot_f.eulerAngles.y;

        float yawDiff = angle_to - angle_f;

        if (yawDiff > 180f)
        {
            yawDiff -= 360;
        }
        if (yawDiff < -180)
        {
            yawDiff += 360;
        }

        //해당 포지션의 0도 기준 2N
        if (yawDiff > 0)
        {
            yawDiff = angle_f - 90f;
        }
        else
        {
            yawDiff = angle_f + 90f;
        }

        sideStep.z = Mathf.Cos(yawDiff * Mathf.PI / 180.0f);
        sideStep.x = Mathf.Sin(yawDiff * Mathf.PI / 180.0f);

        transform.position += ((sideStep + sideStep2 + sideStep3) * Time.deltaTime * 10f);

    }


    public void Snap_Targetting()
    {
    }

    /// <summary>
    /// unit에 animator의 클립이 play될 때 이벤트를 call할 function
    /// </summary>
    public void Set_Lock()
    {
        // Relocks only while the stick is idle, so animation events do not override manual aiming.
        if (Get_IsInputMoving() == false)
        {
            lockTarget(true);
            lookNearestTarget(false);
        }
    }

    /// <summary>
    /// 캐릭터 근접판단 활성화 method
    /// </summary>
    /// <param name="value"></param>
    public void Set_CanTryAttack(bool value)
    {
        TooClose = value;
    }
    
    /// <summary>
    /// 삭제해야 하는지 판단하는 메서드
    /// </summary>
    public void Set_CanDelete()
    {
        CanDelete = true;
    }

    /// <summary>
    /// 객체 파괴시 타임스케일 컨트롤을 위한 method
    /// </summary>
    public void OnDestroy()
    {
        // timescaleList is null after destruction, so nothing may use it after OnDestroy.
        timescaleList.Clear();
        timescaleList = null;
    }

    /// <summary>
    /// 캐릭터 강제로 시점 고정 method
    /// </summary>
    public void Set_LockForce()
    {
        lockTarget(true);
        lookNearestTarget(false);
    }

    /// <summary>
    /// 캐릭터 강제로 행동을 중지하는 메서드
    /// </summary>
    public void Set_ForceActionStop()
    {
        CurrentActionController.ClearAttack();
    }

    bool ForceStop = false;

    /// <summary>
    /// 캐릭터 강제 정지용 함수
    /// </summary>
    /// <param name="value"></param>
    public void Set_ForceStop(bool value)
    {
        // Setting true halts movement, clears the stick values and skill button reservations, and
        // returns the character to "Stand"; while the flag is set, Update skips player movement.
        // Setting false only clears the flag and leaves the current action as it is.
        ForceStop = value;

        if (ForceStop == true)
        {
            Stop();
            MoveController.Stop();
            MoveV = 0;
            MoveH = 0;

		    //입력 관련 스킬예약 비활성화.
            actionCtrl.Set_AllSkillButtonPressFalse();

            actionCtrl.SetAction("Stand");

        }
    }
    //보스 연출 시점 강제 중지용
    public void Set_ForceStopForBossDirect(bool value)
    {
        // Works like Set_ForceStop(true) but also raises IsBossDirect, which moves players into
        // the enemy-style turning branch of FixedUpdate, and it keeps skill button reservations.
        // Passing false lowers IsBossDirect but leaves ForceStop set; Set_ForceStop(false) or
        // PlayForBossCamera clears it.
        if (value)
        {
            //보스 연출 플래그 활성화
            IsBossDirect = true;

            ForceStop = value;
            Stop();
            MoveController.Stop();
            MoveV = 0;
            MoveH = 0;

            actionCtrl.SetAction("Stand");
        }
        else
        {
            IsBossDirect = false;
        }
    }

    public bool Get_ForceStop()
    {
        return ForceStop;
    }

    //Skill Dash를 쓸 때와 같이 캐릭터와 버튼이 못움직이게 할 때 사용함.
    bool ForceLook = false;
    Character_Skill ForceLookSkill = null;

    /// <summary>
    /// 캐릭터 입력 회전 처리 스킬 on off
    /// </summary>
    /// <param name="value"></param>
    public void Set_ForceLook(bool value)
    {
        // While ForceLook is on, stick sampling and input-driven turning stop.
        // FixedUpdate_PlayerForceLock turns it off once the current skill differs from
        // ForceLookSkill.
        ForceLook = value;

        if (ForceLook == true)
        {
            Stop();
            MoveController.Stop();
            MoveV = 0;
            MoveH = 0;

            actionCtrl.SetAction("Stand");
        }
    }

    public bool Get_ForceLook()
    {
        return ForceLook;
    }

    public void Set_MainTargetForceLook(CharacterObject target, Character_Skill lookSkill)
    {
        // Unlike Set_ForceLook, this sets ForceLook without stopping movement. A null target
        // returns right after the flags are set. A target that is depleted and already dead is not
        // faced. Otherwise the character turns flat toward the target unless rotation is locked,
        // and lockTarget(false) reuses the cached targetPosition.
        ForceLookSkill = lookSkill;
        ForceLook = true;
        MainTarget = target;

        if (MainTarget == null)
        {
            return;
        }

        if (target != null)
        {
            if (target.CharacterHP <= 0f && target.CharacterShield <= 0f)
            {
                if(target.Get_IsDead())
                {
                    return;
                }
            }
        }

        Vector3 pos = Vector3.zero;
        pos.x = MainTarget.transform.position.x - transform.position.x;
        pos.z = MainTarget.transform.position.z - transform.position.z;

        if (lockRotate == false)
        {
            transform.rotation = Quaternion.LookRotation(pos);
        }

        lockTarget(false);
    }

    public void Set_ChangeInputRotation()
    {
        // Faces the stick direction while input is moving, unless ForceLook or lockRotate holds
        // the character.
        if (Get_IsInputMoving() == true)
        {
            if (ForceLook == false && lockRotate == false)
            {
                transform.rotation = Quaternion.LookRotation(MoveDirection);
            }
        }
    }

    /// <summary>
    /// 객체가 파괴되어야 되는지를 확인하는 메서드
    /// </summary>
    /// <returns></returns>
    public bool Get_CanDelete()
    {
        return CanDelete;
    }

    /// <summary>
    /// 입력중인지 확인하는 메서드
    /// </summary>
    /// <returns></returns>
    public bool Get_IsInputMoving()
    {
        // Dead characters and the stage-clear stop report no movement. Otherwise any axis beyond
        // ±dPadSensitivity counts; stick values are scaled by 10000, so an axis of 0.01 (100)
        // passes a sensitivity of 50.
        if (Get_IsDead())
        {
            return false;
        }

		if (actionCtrl.m_IsStageClearInputStop)
		{
			return false;
		}

        if (MoveV > dPadSensitivity || MoveV < -dPadSensitivity || MoveH > dPadSensitivity || MoveH < -dPadSensitivity)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// 회전 method
    /// </summary>
    public void LookMainTarget()
    {
        if (MainTarget != null)
        {
            // Y is zeroed so that the character turns only around the vertical axis.
            Vector3 dir = MainTarget.transform.position - transform.position;
            dir.y = 0f;
            transform.rotation = Quaternion.LookRotation(dir);
        }
    }
    
    /// <summary>
    /// 충돌 처리를 하기 위한 method, 현재 코드상 아무것도 들어가 있지 않음.
    /// </summary>
    public void Set_HitSuccessPartEffect()
    {
    }

    //스틱 입력 / MoveDirection :  (조이스틱 방향) * (카메라 각도(무조건 후방)) => 회전 시킴.
    public Vector3 Get_MoveDirection()
    {
        return MoveDirection;
    }

    public void Set_RotateInputVector()
    {
        // Repeats Update_Input's sampling without the panel and stage-clear checks, then turns. It
        // faces the stick when there is no target or the target lies outside the semi-targeting
        // cone, and forces a look at the target when it lies inside. checkSemiTargetingRotation2
        // rewrites MoveDirection, so the stick-facing branch uses the value it leaves behind.
        MoveV = JoystickBase.AxisY;
        MoveH = JoystickBase.AxisX;
        MoveV *= 10000;
        MoveH *= 10000;

        if (Mathf.Abs(MoveV) < JoystickBase.MoveMinimumLimit)
        {
            MoveV = 0;
        }

        if (Mathf.Abs(MoveH) < JoystickBase.MoveMinimumLimit)
        {
            MoveH = 0;
        }

        if (Input.GetKey(KeyCode.W))
        {
            MoveV = 100f * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.S))
        {
            MoveV = 100f * Time.deltaTime;
            MoveV = -MoveV;
        }

        if (Input.GetKey(KeyCode.A))
        {
            MoveH = 100f * Time.deltaTime;
            MoveH = -MoveH;
        }

        if (Input.GetKey(KeyCode.D))
        {
            MoveH = 100f * Time.deltaTime;
        }

        Vector3 vA = CameraTransform.TransformDirection(Vector3.forward);
        vA.y = 0f;
        vA = vA.normalized;
        Vector3 vB = new Vector3(vA.z, 0, -vA.x);
        Vector3 vC = MoveH * vB + MoveV * vA;
        MoveDirection = vC.normalized;

        if (MainTarget != null)
        {
            if (checkSemiTargetingRotation2(MainTarget.transform))
            {
                Set_MainTargetForceLook(MainTarget, CurrentActionController.Get_PrevSkill());
            }
            else
            {
                transform.rotation = Quaternion.LookRotation(MoveDirection);
            }
        }
        else
        {
            transform.rotation = Quaternion.LookRotation(MoveDirection);
        }
    }

    public void End_WeaponTrail()
    {
        if (weaponTrails != null)
        {
            for (int i = 0; i < weaponTrails.Count; i++)
            {
                weaponTrails[i].Deactivate();
            }
        }
    }
    
    public void Start_WeaponTrail(Color StartColor, Color EndColor, float runTime)
    {
        // Resets the colour ramp that Update_Trail plays, taking the trails from StartColor to
        // EndColor over runTime seconds.
        m_StartWeaponTrailColor = StartColor;
        m_EndWeaponTrailColor = EndColor;
        m_CurrentWeaponTrailTime = 0f;
        m_MaxWeaponTrailTime = runTime;

        if (weaponTrails != null)
        {
            for (int i = 0; i < weaponTrails.Count; i++)
            {
                weaponTrails[i].Activate();
            }
        }
    }

    public void Start_Invisibility()
    {
        // Hides the player model by disabling the renderers gathered in Initialize, and
        // End_Invisibility re-enables the same set. Set_Invisibility is separate: it raises a 0.5
        // s flag that enemies check to drop this character as a target.
        if (InvisibilitybleObjects != null)
        {
            for (int i = 0; i < InvisibilitybleObjects.Count; i++)
            {
                InvisibilitybleObjects[i].enabled = false;
            }
        }

        if (InvisibilitybleObjects2 != null)
        {
            for (int i = 0; i < InvisibilitybleObjects2.Count; i++)
            {
                InvisibilitybleObjects2[i].enabled = false;
            }
        }    
    }

    public void End_Invisibility()
    {
        if (InvisibilitybleObjects != null)
        {
            for (int i = 0; i < InvisibilitybleObjects.Count; i++)
            {
                InvisibilitybleObjects[i].enabled = true;
            }
        }

        if (InvisibilitybleObjects2 != null)
        {
            for (int i = 0; i < InvisibilitybleObjects2.Count; i++)
            {
                InvisibilitybleObjects2[i].enabled = true;
            }
        }
    }

    void Update_Invisibility()
    {
        // Counts frame time; when it reaches m_MaxTargetInvisibilityTime the flag clears and the
        // timer resets.
        if (m_IsTargetInvisibility == true)
        {
            m_CurrentTargetInvisibilityTime += Time.deltaTime;

            if (m_CurrentTargetInvisibilityTime >= m_MaxTargetInvisibilityTime)
            {
                m_CurrentTargetInvisibilityTime = 0f;
                m_IsTargetInvisibility = false;
            }
        }
    }

    public void Set_Invisibility()
    {
        m_IsTargetInvisibility = true;
        m_CurrentTargetInvisibilityTime = 0f;
    }

    public bool Get_Invisibility()
    {
        return m_IsTargetInvisibility;
    }

    public void Set_MainShield(bool value)
    {
        if (CurrentShieldManager != null)
        {
            CurrentShieldManager.Set_MainShield(value);
        }
    }

    public void Add_AutoMCSRate(string startSkill, string targetSkill, bool success, bool inputInstantPlayTimeAfter, float afterInstatnPlayTime)
    {
        // Records results only in Recapture without occupation and in Gold; other modes return at
        // once.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.Recapture:
                if (GameGlobal.instance.isOccupation == true)
                {
                    return;
                }
                break;

            case GamePlayMode.Gold:
                break;

            default:
                return;
        }

        if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Recapture && GameGlobal.instance.curSelectPlayMode != GamePlayMode.Gold)
        {
            return;
        }

        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture && GameGlobal.instance.isOccupation == true)
        {
            return;
        }

        // An existing record for the start and target pair is updated in place. Below 1000 results
        // the matching count rises. At 1000 or more the total stays fixed and one result moves
        // between fail and success, so 700 successes and 300 fails become 701 and 299 after a
        // success. A count going negative resets the pair to 1000 and 0. Successes are also split
        // into played after or before the instant time, with after times summed.
        for (int i = 0; i < m_AutoPlayMCSRateResult.Count; i++)
        {
            if (m_AutoPlayMCSRateResult[i].startSkillName == startSkill && m_AutoPlayMCSRateResult[i].mcsName == targetSkill)
            {
                if (m_AutoPlayMCSRateResult[i].fail + m_AutoPlayMCSRateResult[i].susscess < 1000)
                {
                    if (success == true)
                    {
                        m_AutoPlayMCSRateResult[i].susscess += 1;
                    }
                    else
                    {
                        m_AutoPlayMCSRateResult[i].fail += 1;
                    }
                }
                else
                {
                    if (success == true)
                    {
                        m_AutoPlayMCSRateResult[i].fail -= 1;
                        m_AutoPlayMCSRateResult[i].susscess += 1;
                    }
                    else
                    {
                        m_AutoPlayMCSRateResult[i].fail += 1;
                        m_AutoPlayMCSRateResult[i].susscess -= 1;
                    }

                    if (m_AutoPlayMCSRateResult[i].fail < 0)
                    {
                        m_AutoPlayMCSRateResult[i].fail = 0;
                        m_AutoPlayMCSRateResult[i].susscess = 1000;
                    }

                    if (m_AutoPlayMCSRateResult[i].susscess < 0)
                    {
                        m_AutoPlayMCSRateResult[i].fail = 1000;
                        m_AutoPlayMCSRateResult[i].susscess = 0;
                    }

                }

                if (success == true)
                {
                    if (inputInstantPlayTimeAfter == true)
                    {
                        m_AutoPlayMCSRateResult[i].afterInstatnPlayTime += 1;
                        m_AutoPlayMCSRateResult[i].afterInstatnPlayTimeSum += afterInstatnPlayTime;
                    }
                    else
                    {
                        m_AutoPlayMCSRateResult[i].beforeInstatnPlayTime += 1;
                    }
                }

                return;
            }
        }

        // A new pair starts with one success or one failure and no timing data.
        dystopia.protocol.character.AutoPlayMCSRate mcs = new dystopia.protocol.character.AutoPlayMCSRate();
        if (success == true)
        {
            mcs.fail = 0;
            mcs.susscess = 1;
        }
        else
        {
            mcs.fail = 1;
            mcs.susscess = 0;
        }
        mcs.startSkillName = startSkill;
        mcs.mcsName = targetSkill;
        m_AutoPlayMCSRateResult.Add(mcs);
    }

    public float Get_AutoMCSRate_InstantPlayTimeBefore(string startSkill, string targetSkill)
    {
        // Reads from the baseline copy made in Initialize, not from the result list that
        // Add_AutoMCSRate updates, so the rate stays fixed for this object. It returns the share
        // of recorded results played before the instant time: 30 of 80 successes plus 20 fails
        // gives 0.3. An unknown pair gives 0.
        for (int i = 0; i < m_AutoPlayMCSRate.Count; i++)
        {
            if (m_AutoPlayMCSRate[i].startSkillName == startSkill && m_AutoPlayMCSRate[i].mcsName == targetSkill)
            {
                return (float)m_AutoPlayMCSRate[i].beforeInstatnPlayTime / ((float)m_AutoPlayMCSRate[i].susscess + (float)m_AutoPlayMCSRate[i].fail);
            }
        }
        return 0f;
    }

    public float Get_AutoMCSRate_InstantPlayTimeAfter(string startSkill, string targetSkill)
    {
        // Same as the before rate but using afterInstatnPlayTime: 45 out of 100 results gives
        // 0.45.
        for (int i = 0; i < m_AutoPlayMCSRate.Count; i++)
        {
            if (m_AutoPlayMCSRate[i].startSkillName == startSkill && m_AutoPlayMCSRate[i].mcsName == targetSkill)
            {
                return (float)m_AutoPlayMCSRate[i].afterInstatnPlayTime / ((float)m_AutoPlayMCSRate[i].susscess + (float)m_AutoPlayMCSRate[i].fail);
            }
        }
        return 0f;
    }

    public float Get_AutoMCSTime_InstantPlayTimeAfter(string startSkill, string targetSkill)
    {
        // Average after-time: the summed times divided by the number of after records, so 9 over
        // 30 records gives 0.3.
        for (int i = 0; i < m_AutoPlayMCSRate.Count; i++)
        {
            if (m_AutoPlayMCSRate[i].startSkillName == startSkill && m_AutoPlayMCSRate[i].mcsName == targetSkill)
            {
                return m_AutoPlayMCSRate[i].afterInstatnPlayTimeSum / m_AutoPlayMCSRate[i].afterInstatnPlayTime;
            }
        }
        return 0f;
    }

    public void Multiplay_Rotate(int rotation)
    {
        // The network sends yaw in hundredths of a degree, so 9000 becomes 90.
        float realRotation = rotation / 100f;
        transform.rotation = Quaternion.Euler(0, realRotation, 0);
    }

    public bool Get_IsCurrentUserMonster()
    {
        // In Infiltrate, a monster belongs to the local user only when its master UID matches;
        // other modes count every monster as the local user's.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
        {
            if (m_MasterUID == GameGlobal.instance.userInfo.UID)
            {
                return true;
            }

            return false;
        }

        return true;
    }

    public void Set_CurrentInGameStatus(Nettention.Proud.HostID remote, int status1, int status2)
    {
        // status1 is a ClientMultiplayCode and status2 is its argument. Host and clients handle
        // enemy death, doors, the boss-zone move, rotation and movement the same way; only the
        // host counts ReadyToStart, and only clients record StartEnemySpawn. The rotation and
        // movement codes index partyPlayers by remote, so the sender must already be registered
        // there.
        if (Get_IsHostPlayer() == true)
        {
            switch ((ClientMultiplayCode)status1)
            {
                case ClientMultiplayCode.ReadyToStart:
                    StageManager.instance.Add_ReadyToStart();
                    break;

                case ClientMultiplayCode.StartEnemySpawn:
                    break;

                case ClientMultiplayCode.EnemyDead:
                    StageManager.instance.Dead_Enemy(status2);
                    break;

                case ClientMultiplayCode.RoomClear:
                    break;

                case ClientMultiplayCode.OpenDoor:
                    StageManager.instance.OpenDoor(status2);
                    break;

                case ClientMultiplayCode.CloseDoor:
                    StageManager.instance.CloseDoor(status2);
                    break;

                case ClientMultiplayCode.ForceMoveBossZone:
                    Set_ForceMoveZone(status2);
                    break;

                case ClientMultiplayCode.RoomEnter:
                    break;

                case ClientMultiplayCode.StageClear:
                    break;

                case ClientMultiplayCode.TestFuction:
                    StageManager.instance.partyPlayers[remote].Multiplay_Rotate(status2);
                    break;

                case ClientMultiplayCode.ClearMovement:
                    StageManager.instance.partyPlayers[remote].Clear_MultiPlayEnemyMovement(status2);
                    break;

                default:
                    break;
            }
        }
        else
        {
            switch ((ClientMultiplayCode)status1)
            {
                case ClientMultiplayCode.ReadyToStart:
                    //Just For Host
                    break;

                case ClientMultiplayCode.StartEnemySpawn:
                    StageManager.instance.CurrentClientMultiplayCode = ClientMultiplayCode.StartEnemySpawn;
                    break;

                case ClientMultiplayCode.EnemyDead:
                    StageManager.instance.Dead_Enemy(status2);
                    break;

                case ClientMultiplayCode.RoomClear:
                    break;

                case ClientMultiplayCode.OpenDoor:
                    StageManager.instance.OpenDoor(status2);
                    break;

                case ClientMultiplayCode.CloseDoor:
                    StageManager.instance.CloseDoor(status2);
                    break;

                case ClientMultiplayCode.ForceMoveBossZone:
                    Set_ForceMoveZone(status2);
                    break;

                case ClientMultiplayCode.RoomEnter:
                    break;

                case ClientMultiplayCode.StageClear:
                    break;

                case ClientMultiplayCode.TestFuction:
                    StageManager.instance.partyPlayers[remote].Multiplay_Rotate(status2);
                    break;

                case ClientMultiplayCode.ClearMovement:
                    StageManager.instance.partyPlayers[remote].Clear_MultiPlayEnemyMovement(status2);
                    break;
                
                default:
                    break;
            }
        }
    }

    public bool Get_IsHostPlayer()
    {
        // The character whose UID is first in allPartyPlayersID is the host; the list must not be
        // empty.
        if (StageManager.instance.allPartyPlayersID[0] == m_MyUID)
        {
            return true;
        }

        return false;
    }

    public CharacterObject Get_FindMostNearPlayer()
    {
        // Enemies pick the living spawned player with the smallest squared distance; a player
        // caller, or no living player, gets null.
        if (IsPlayer == false)
        {
            //에너미는 가까운 유저를 어그로 타게팅한다.
            IEnumerable<CharacterObject> nearParty = StageManager.instance.spawnPlayers.Where((x) =>
            {
                return !x.Get_IsDead();
            });

            if (nearParty.Count() <= 0)
            {
                return null;
            }

            return nearParty.MinBy((x) =>
            {
                return Vector3.SqrMagnitude(transform.position - x.transform.position);
            });
        }

        return null;
    }

    public void Set_ForceMoveZone(int zoneIndex)
    {
        // Finds this character's slot in the party ID list (the last match, or 0 if absent) and
        // releases the previous zone's map elements. A living character is then moved to that
        // slot's spawn point in the new zone, so slot 2 uses the third spawn entry.
        int partyIndex = 0;
        for (int i = 0; i < StageManager.instance.allPartyPlayersID.Count; i++)
        {
            if (StageManager.instance.allPartyPlayersID[i] == m_MyUID)
            {
                partyIndex = i;
            }
        }

        StageManager.instance.MapElementsReleaseClearZone(zoneIndex - 1);

        if (IsDead == false)
        {
            Vector3 relocatePosition = StageManager.instance.m_ZoneList[zoneIndex].GetPlayerSpawnInfo()[partyIndex].startPosition;
            transform.position = new Vector3(relocatePosition.x, relocatePosition.y, relocatePosition.z);
        }
    }

    public void Clear_MultiPlayEnemyMovement(int enemyID)
    {
        // Iterates a copy of the enemy list, so changes to StageManager's list during the loop do
        // not disturb the iteration. Living enemies with the matching monster UID clear their
        // multiplayer movement.
        List<CharacterObject> rebuildList = new List<CharacterObject>(StageManager.instance.spawnEnemys);

        foreach (CharacterObject item in rebuildList)
        {
            if (item != null && item.Get_IsDead() == false && item.m_MonsterUID == enemyID)
            {
                item.MoveController.Clear_MultiPlayEnemyMovement();
            }
        }
    }

    bool BossCameraEffectOn = false;

    /// <summary>
    /// Freezes the player and its act gauge while a boss camera plays, and BossCameraEffectOn also
    /// keeps Update from running movement. PlayForBossCamera undoes both.
    /// </summary>
    public void StopForBossCamera()
    {
        Set_ForceStop(true);

        BossCameraEffectOn = true;
        if (actManager != null)
        {
            actManager.StopActGauge();
        }
    }

    public void PlayForBossCamera()
    {
        BossCameraEffectOn = false;
        Set_ForceStop(false);

        if (actManager != null)
        {
            actManager.PlayActGauge();
        }
    }
}
