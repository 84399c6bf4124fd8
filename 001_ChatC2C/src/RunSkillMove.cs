/*
 * Moves a skill's caster while the skill clip plays, timed by skill.realTime against
 * skill.skillClip.length. Run resets the per-skill clocks, fixes in world space where each instant
 * direction move will lead, and decides from the summed timed-movement distance whether the caster
 * may pass its main target. For non-players it then starts the WaitForMove coroutine, which steers
 * along the skill's move-point line every frame. The public Set_ methods do these kinds of motion
 * one call at a time: Update_Movement advances the shared clocks, Set_SkillInstantMoveData,
 * Set_SkillInstantTargetMoveData and Set_SkillMoveData2 react to start or end times crossed in
 * that step, and Set_SkillMoveData steers along the line. All of them use the vForce field for the
 * direction being applied.
 */
using UnityEngine;
using System.Collections;

public class RunSkillMove : RunSkillAction
{

    /// <summary>
    /// Cached in SetAnimator from the skill's character; the instant moves and the timed moves
    /// displace the character through its Move, so collisions can cut a move short.
    /// </summary>
    private CharacterController m_CharacterCtrl;

    /// <summary>
    /// Cached in SetAnimator; gives the caster position used to fix directions, and holds the
    /// enemy-watching lock angle and the animator timing that Set_SkillMoveData adjusts.
    /// </summary>
    private ActionController m_ActionCtrl;

    /// <summary>
    /// Cached in SetAnimator; Move2 and Stop on it drive the move-point-line steering.
    /// </summary>
    private MoveController m_MoveCtrl;

    /// <summary>
    /// World positions of the move-point boxes, snapshotted when WaitForMove starts and on every
    /// Set_SkillMoveData call; indexed with the same index as the line's MoveDistance entries.
    /// </summary>
    private Vector3[] NewMovePointLine;

    /// <summary>
    /// Local positions of the same boxes; their lengths are compared with PassableDistanceToEnenmy
    /// when a passable move is lengthened.
    /// </summary>
    private Vector3[] NewMovePointLocalLine;

    /// <summary>
    /// Copy of skill.Passable taken in Run; chooses whether the steering direction is fixed once or
    /// rebuilt every frame.
    /// </summary>
    private bool isPassableSkill = false;

    /// <summary>
    /// Set the first time a passable skill builds its direction, after which vForce is left as it
    /// is for the rest of the skill; Run clears it.
    /// </summary>
    private bool passableLookLock = false;

    /// <summary>
    /// Distance from the caster to the main target at Run plus 1.1 times the target's collider
    /// size, so the length reaches past the target's centre. Keeps its old value when Run finds no
    /// target.
    /// </summary>
    float PassableDistanceToEnenmy = 0f;

    /// <summary>
    /// Extra length already added to a passable move, summed per frame; once it plus the point's
    /// local length exceeds PassableDistanceToEnenmy, no more is added.
    /// </summary>
    private float tempAddLength = 0;

    /// <summary>
    /// Shared by every method here rather than local; passable steering relies on it keeping its
    /// value between frames.
    /// </summary>
    Vector3 vForce = new Vector3(); // force to be applied to character

    /// <summary>
    /// Cumulative world destination of each CurrentMovementDirection entry, built in Run from the
    /// caster's facing at that moment; null when there are no entries.
    /// </summary>
    private Vector3[] CurrentMovementDirectionResultPosition = null;

    /// <summary>
    /// True when the summed timed-movement distance plus the caster's collider reaches the main
    /// target's centre, or when there is no target; only then may the last step of a passable move
    /// be replaced by a jump past the target.
    /// </summary>
    private bool canPassableEnemy = false;

    /// <summary>
    /// Overlap into the target's collider plus 0.1, spread evenly over the timed-movement segments
    /// when the caster may not pass.
    /// </summary>
    private float reMoveDistance;

    /// <summary>
    /// Caster position at Run; the passable jump in Set_SkillMoveData2 is measured from here.
    /// </summary>
    Vector3 startPostion;

    /// <summary>
    /// skill.realTime seen by the previous Update_Movement, so each call's deltaTime is the
    /// skill-time step since then.
    /// </summary>
    private float prevRealTime = 0;

    /// <summary>
    /// Skill time elapsed between the last two Update_Movement calls.
    /// </summary>
    private float deltaTime = 0;
    /// <summary>
    /// Three independent clocks, one per movement kind, each paired with the value it had before
    /// the last step; a start or end time counts as crossed in a step when it lies between the two.
    /// </summary>
    private float skillMoveCurrentTime = 0;
    private float skillInstantMoveCurrentTime = 0;
    private float skillInstantTargetMoveCurrentTime = 0;
    private float skillMovePrevTime = 0;
    private float skillInstantMovePrevTime = 0;
    private float skillInstantTargetMovePrevTime = 0;

    public override void Initialize(Character_Skill targetSkill)
    {
        base.Initialize(targetSkill);
    }

    /// <summary>
    /// Stores the animator, and fills each cached controller only while it is still null, so later
    /// calls keep the first ones found on the skill's character.
    /// </summary>
    public override void SetAnimator(Animator anim)
    {
        animator = anim;

        if (m_ActionCtrl == null)
        {
            m_ActionCtrl = skill.characterObject.actionCtrl;
        }
        if (m_MoveCtrl == null)
        {
            m_MoveCtrl = skill.characterObject.MoveController;
        }
        if (m_CharacterCtrl == null)
        {
            m_CharacterCtrl = skill.characterObject.GetComponent<CharacterController>();
        }
    }

    /// <summary>
    /// Prepares one use of the skill; every clock restarts at zero against the current
    /// skill.realTime, so the next Update_Movement measures its step from here.
    /// </summary>
    public override void Run()
    {

        prevRealTime = skill.realTime;
        deltaTime = 0;
        skillMoveCurrentTime = 0;
        skillMovePrevTime = 0;

        skillInstantMoveCurrentTime = 0;
        skillInstantMovePrevTime = 0;

        skillInstantTargetMoveCurrentTime = 0;
        skillInstantTargetMovePrevTime = 0;

        // Instant direction moves are fixed in world space now, so later turns of the caster do
        // not change where they lead.
        if (skill.CurrentMovementDirection.Length > 0)
        {
            CurrentMovementDirectionResultPosition = new Vector3[skill.CurrentMovementDirection.Length];

            for (int i = 0; i < skill.CurrentMovementDirection.Length; i++)
            {
                // Turns a clockwise angle from forward into a planar direction: rotating right by
                // angle+90 about Z gives (-sin a, cos a, 0), and flipping x then swapping y with z
                // gives (sin a, 0, cos a). For angle 90, (-1,0,0) becomes (1,0,0), which is right;
                // angle 0 gives forward.
                vForce = Quaternion.AngleAxis(skill.CurrentMovementDirection[i].angle + 90, Vector3.forward) * Vector3.right;
                vForce.x *= -1;
                float tempForceValue = vForce.z;
                vForce.z = vForce.y;
                vForce.y = tempForceValue;

                // Maps the planar direction onto the caster's right and forward axes, so the angle
                // is relative to the caster's facing, then scales it by the entry's distance.
                var tempFixForce = vForce.x * skill.characterObject.transform.right + vForce.z * skill.characterObject.transform.forward;
                var tempFixResult = tempFixForce * skill.CurrentMovementDirection[i].distance;

                // The first destination is offset from the caster and each later one from the
                // previous destination, so the entries form a chained path.
                if (i == 0)
                {
                    CurrentMovementDirectionResultPosition[i] = skill.characterObject.transform.position + tempFixResult;
                }
                else
                {
                    CurrentMovementDirectionResultPosition[i] = CurrentMovementDirectionResultPosition[i - 1] + tempFixResult;
                }
            }
        }
        else
        {

            CurrentMovementDirectionResultPosition = null;
        }

        canPassableEnemy = false;
        reMoveDistance = 0f;

        // Sum of all timed-movement distances, used to predict where the whole movement ends
        // relative to the main target.
        float testsetMovementDistance = 0f;

        if (skill.CurrentMovement.Length > 0)
        {
            for (int j = 0; j < skill.CurrentMovement.Length; j++)
            {
                testsetMovementDistance += skill.CurrentMovement[j].distance;
            }

            if (skill.characterObject.MainTarget != null)
            {
                float MainTargetdistance = Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position);
                // If the movement plus the caster's own collider reaches the target's centre, the
                // caster may pass.
                if (testsetMovementDistance + skill.characterObject.CapsuleColliderSize > MainTargetdistance)
                {
                    canPassableEnemy = true;
                }
                else
                {
                    canPassableEnemy = false;


                    // Otherwise, when the end point would still sink into the target's collider,
                    // the overlap plus 0.1 is kept. With a total of 3, own size 0.5, target size 1
                    // and distance 4: 3.5 does not exceed 4, 4-1 is below 3.5, so reMoveDistance =
                    // 3 - (4-1-0.5) + 0.1 = 0.6.
                    if ((MainTargetdistance - skill.characterObject.MainTarget.CapsuleColliderSize) <
                        testsetMovementDistance + skill.characterObject.CapsuleColliderSize)
                    {
                        reMoveDistance = MainTargetdistance;
                        reMoveDistance -= skill.characterObject.MainTarget.CapsuleColliderSize;
                        reMoveDistance -= skill.characterObject.CapsuleColliderSize;

                        reMoveDistance = (testsetMovementDistance - reMoveDistance) + 0.1f;
                    }
                }
            }
            else
            {
                // Without a main target nothing blocks the path. When CurrentMovement is empty,
                // canPassableEnemy stays false and there is nothing to subtract.
                canPassableEnemy = true;
            }
        }

        startPostion = skill.characterObject.transform.position;

        isPassableSkill = skill.Passable;
        passableLookLock = false;
        tempAddLength = 0;
        if (skill.characterObject.MainTarget != null)
        {
            // Example: a target 4 away with size 1 gives 4 + 1.1 = 5.1.
            PassableDistanceToEnenmy = Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position);
            PassableDistanceToEnenmy += (skill.characterObject.MainTarget.CapsuleColliderSize) * 1.1f;
        }

        // Only non-players get the coroutine; for players nothing here steers along the move-point
        // line unless Set_SkillMoveData is called.
        if (!skill.characterObject.IsPlayer)
        {
            this.StartCoroutineEx("WaitForMove");
        }
    }

    /// <summary>
    /// For skills that close to attack range, a landed hit ends the approach: the move controller
    /// stops, move-ignore is set, which WaitForMove and Set_SkillMoveData check through
    /// Get_MoveIgnore, and forced look is released.
    /// </summary>
    public override void AttackSuccess(CharacterObject victim)
    {
        if (skill != null && skill.UseToAttackRange)
        {
            m_MoveCtrl.Stop();
            skill.Set_MoveIgnore(true);
            skill.characterObject.Set_ForceLook(false);
        }
    }

    public override void BeAttacked()
    {

    }

    /// <summary>
    /// Runs the base stop first, then ends the steering coroutine if it is running, so no further
    /// Move2 calls come from it.
    /// </summary>
    public override void Stop()
    {

        base.Stop();

        if (CoroutineEx.IsCoroutineEx(this, "WaitForMove"))
        {
            this.StopCoroutineEx("WaitForMove");
        }
    }

    /// <summary>
    /// Applies the animator's per-frame root motion to the move controller, rotation from
    /// deltaRotation and translation from deltaPosition at speed 1, while the skill clock is below
    /// the clip length, and puts the animator object back at local zero at the end.
    /// </summary>
    IEnumerator WaitForMoveToAnimation()
{

        // Own frame-time counter checked against the clip length, kept apart from skill.realTime.
        float tempTest = 0f;

        while (skill.realTime < skill.skillClip.length)
        {
            tempTest += Time.deltaTime;

            if (tempTest >= skill.skillClip.length)
            {
                this.animator.gameObject.transform.localPosition = new Vector3(0, 0, 0);
                yield return "break";
			}

            if(!skill.isActive)
            {
                this.animator.gameObject.transform.localPosition = new Vector3(0, 0, 0);
                yield return "break";
            }

            DebugFileLogger.Log(" skill.skillClip : " + skill.skillClip.name);
            DebugFileLogger.Log(" skill.skillClip : " + skill.skillMotion.name);

            DebugFileLogger.Log("TEST : " + skill.characterObject.actionCtrl.animator.bodyPosition);
            DebugFileLogger.Log("TEST2 : " + skill.characterObject.actionCtrl.animator.deltaPosition);            

            Vector3 deltaPos = skill.characterObject.actionCtrl.animator.deltaPosition;
            m_MoveCtrl.transform.Rotate(skill.characterObject.actionCtrl.animator.deltaRotation.eulerAngles);
            m_MoveCtrl.Move2(deltaPos, 1, 0f, true);                 

            if (skill.characterObject.actionCtrl.animator.deltaPosition != Vector3.zero)
            {
                DebugFileLogger.Log("SHIT X : " + skill.characterObject.actionCtrl.animator.deltaPosition.x);
                DebugFileLogger.Log("SHIT Y : " + skill.characterObject.actionCtrl.animator.deltaPosition.y);
                DebugFileLogger.Log("SHIT Z : " + skill.characterObject.actionCtrl.animator.deltaPosition.z);
            }

            DebugFileLogger.Log("TEST3 : " + skill.characterObject.actionCtrl.animator.pivotPosition);
            DebugFileLogger.Log("TEST4 : " + skill.characterObject.actionCtrl.animator.rootPosition);
            DebugFileLogger.Log("TEST5 : " + skill.characterObject.actionCtrl.animator.targetPosition);
            DebugFileLogger.Log("TEST6 : " + skill.characterObject.actionCtrl.animator.transform.position);

            DebugFileLogger.Log("TEST7 : " + skill.skillClip.localBounds.ClosestPoint(this.transform.position));

            yield return null;
        }

        this.animator.gameObject.transform.localPosition = new Vector3(0, 0, 0);
        yield return "break";
    }

    /// <summary>
    /// Per-frame steering along the move-point line. Each frame it finds the active segment, works
    /// out a speed that reaches that segment's point by its end time and a direction toward the
    /// point, and hands both to Move2; it leaves when the clip ends, the skill goes inactive,
    /// move-ignore is set or the attack-range approach finishes.
    /// </summary>
    IEnumerator WaitForMove()
    {
        // Point positions are snapshotted once here; the speed below measures the distance to
        // these stored positions even if the boxes move later.
        if (skill.CurrentMovePointLine != null)
        {
            NewMovePointLine = new Vector3[skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length];
            NewMovePointLocalLine = new Vector3[skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length];

            for (int index = 0; index < skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length; index++)
            {

                NewMovePointLine[index] = skill.CurrentMovePointLine.CurrentMovePointDrawBox[index].transform.position;
                NewMovePointLocalLine[index] = skill.CurrentMovePointLine.CurrentMovePointDrawBox[index].transform.localPosition;
            }
        }

        while (skill.realTime < skill.skillClip.length)
        {

            if (!skill.isActive)
            {
                // The coroutine ends here once the skill is no longer active.
                yield break;
            }

            float tempMoveTotalTime = 0;
            Vector3 localTarget = default(Vector3);

            int tempMoveIndex = 0;
            Vector3 tempMovePos = new Vector3();

            // Move-ignore zeroes and stops the movement and leaves the loop.
            if (skill.Get_MoveIgnore())
            {
                m_MoveCtrl.Move2(Vector3.zero, 0f, 0f, false);
                m_MoveCtrl.Stop();

                break;
            }

            MovePointLine movePointLine = skill.CurrentMovePointLine;

            if (movePointLine != null)
            {
                MovePointDrawBox[] tempMovePoints = movePointLine.CurrentMovePointDrawBox;
                // Walks the segments in order, keeping the latest whose start time has been
                // reached and stopping at the first that has not; index 0 stays when none has
                // started, and the range test below then skips movement.
                int index = 0;
                for (; index < movePointLine.MoveDistance.Length; index++)
                {
                    if (skill.realTime < movePointLine.MoveDistance[index].startTime)
                    {
                        break;
                    }
                    else
                    {
                        tempMoveIndex = index;
                        tempMovePos = tempMovePoints[tempMoveIndex].transform.position;
                    }               
                }

                if (movePointLine != null && movePointLine.MoveDistance != null &&
                    (skill.realTime >= movePointLine.MoveDistance[tempMoveIndex].startTime))
                {
                    if ((skill.realTime < movePointLine.MoveDistance[tempMoveIndex].endTime))
                    {
                        // Direction target: the point as seen from the caster for the first
                        // segment, or as seen from the previous box for later ones.
                        localTarget = skill.characterObject.transform.InverseTransformPoint(tempMovePoints[tempMoveIndex].transform.position);
                        if (tempMoveIndex > 0)
                        {
                            localTarget = tempMovePoints[tempMoveIndex - 1].transform.InverseTransformPoint(tempMovePoints[tempMoveIndex].transform.position);
                        }

                        // Atan2(x, z) gives the clockwise angle from forward, the convention the
                        // vForce formula expects; a point straight to the right gives 90.
                        float targetAngle = Mathf.Atan2(localTarget.x, localTarget.z) * Mathf.Rad2Deg;
                        if (targetAngle > 360)
                        {
                            targetAngle = 0;
                        }

                        // With enemy watching, the first angle found is stored in the action
                        // controller; the flag keeps later frames from overwriting it, and
                        // targetAngle itself is left as computed.
                        if (skill.watchingAttackEnemy == true && m_ActionCtrl.EnemyWatchingFirst == false)
                        {
                            m_ActionCtrl.EnemyWatchingLockAngle = targetAngle;
                            m_ActionCtrl.EnemyWatchingFirst = true;

                            targetAngle = m_ActionCtrl.EnemyWatchingLockAngle;
                        }

                        // An infinite speed cap skips the frame without moving.
                        if (float.IsInfinity(movePointLine.PointToPointSpeed[tempMoveIndex]))
                        {
                            yield return null;
                            continue;
                        }

                        // Speed is the distance from this component's position to the segment's
                        // point over the time left. Example: 3 units with 0.5 s left gives 6, cut
                        // down to a cap of 4.
                        float testSpeed = Vector3.Distance(base.transform.position, NewMovePointLine[tempMoveIndex]) / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime);

                        if (testSpeed > movePointLine.PointToPointSpeed[tempMoveIndex])
                        {
                            testSpeed = movePointLine.PointToPointSpeed[tempMoveIndex];
                        }

                        // Attack-range approach: the ratio of the point distance to the target
                        // distance, at least 1, speeds up both movement and animation. A point 6
                        // away with the target 3 away doubles them.
                        if (skill.UseToAttackRange)
                        {
                            float speedRateR = Vector3.Distance(skill.characterObject.transform.position, NewMovePointLine[tempMoveIndex]) / Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position);

                            if (speedRateR < 1f)
                                speedRateR = 1f;

                            testSpeed *= speedRateR;

                            skill.characterObject.actionCtrl.animator.speed = speedRateR;

                            // The approach ends once the scaled time passes the segment end, or
                            // once the centres are within half of each collider size summed.
                            if (skill.realTime * speedRateR >= movePointLine.MoveDistance[tempMoveIndex].endTime)
                            {
                                m_MoveCtrl.Stop();
                                yield break;
                            }

                            DebugFileLogger.Log("Length : " + Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position));

                            if (Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position) <= skill.characterObject.MainTarget.CapsuleColliderSize / 2 + skill.characterObject.CapsuleColliderSize / 2)
                            {
                                m_MoveCtrl.Stop();
                                yield break;
                            }

                        }

                        // Passable lengthening: while the target is under 10 away and the added
                        // length has not yet covered the gap between the point's local length and
                        // PassableDistanceToEnenmy, that gap over the time left is added to the
                        // speed and its per-frame share to tempAddLength. A gap of 2 with 0.5 s
                        // left adds 4 to the speed.
                        if (skill.Passable && skill.characterObject.MainTarget != null && PassableDistanceToEnenmy < 10 && PassableDistanceToEnenmy >= NewMovePointLocalLine[tempMoveIndex].magnitude + tempAddLength)
                        {
                            float addLength = PassableDistanceToEnenmy - NewMovePointLocalLine[tempMoveIndex].magnitude;
                            testSpeed += addLength / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime);
                            tempAddLength += (addLength / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime)) * skill.actionController.animatorDeltaTime;
                            DebugFileLogger.Log("testSpeed : " + testSpeed);
                        }


                        // A passable skill builds its direction on the first frame only and keeps
                        // that heading; a non-passable skill rebuilds it every frame.
                        if (isPassableSkill)
                        {
                            if (passableLookLock == false)
                            {
                                passableLookLock = true;

                                vForce = Quaternion.AngleAxis(targetAngle + 90, Vector3.forward) * Vector3.right;
                                vForce.x *= -1;
                                float tempForceValue = vForce.z;
                                vForce.z = vForce.y;
                                vForce.y = tempForceValue;

                                // The planar direction is turned by the yaw of the line from the
                                // point to the caster and then negated.
                                Quaternion rotation = Quaternion.LookRotation(m_ActionCtrl.transform.position - NewMovePointLine[tempMoveIndex]);
                                vForce = Quaternion.Euler(0, rotation.eulerAngles.y, 0) * vForce;

                                vForce *= -1;

                                // Then x and z are each forced to point from the caster toward the
                                // point along that axis, whatever sign the rotation gave.
                                if (m_ActionCtrl.transform.position.x > NewMovePointLine[tempMoveIndex].x)
                                {
                                    if (vForce.x > 0)
                                    {
                                        vForce.x *= -1;
                                    }
                                }
                                else
                                {
                                    if (vForce.x < 0)
                                    {
                                        vForce.x *= -1;
                                    }
                                }

                                if (m_ActionCtrl.transform.position.z > NewMovePointLine[tempMoveIndex].z)
                                {
                                    if (vForce.z > 0)
                                    {
                                        vForce.z *= -1;
                                    }
                                }
                                else
                                {
                                    if (vForce.z < 0)
                                    {
                                        vForce.z *= -1;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same direction build as the passable branch, repeated every frame so
                            // the heading follows the current segment and position.
                            vForce = Quaternion.AngleAxis(targetAngle + 90, Vector3.forward) * Vector3.right;
                            vForce.x *= -1;

                            float tempForceValue = vForce.z;
                            vForce.z = vForce.y;
                            vForce.y = tempForceValue;

                            Quaternion rotation = Quaternion.LookRotation(m_ActionCtrl.transform.position - NewMovePointLine[tempMoveIndex]);
                            vForce = Quaternion.Euler(0, rotation.eulerAngles.y, 0) * vForce;

                            vForce *= -1;

                            if (m_ActionCtrl.transform.position.x > NewMovePointLine[tempMoveIndex].x)
                            {
                                if (vForce.x > 0)
                                {
                                    vForce.x *= -1;
                                }
                            }
                            else
                            {
                                if (vForce.x < 0)
                                {
                                    vForce.x *= -1;
                                }
                            }

                            if (m_ActionCtrl.transform.position.z > NewMovePointLine[tempMoveIndex].z)
                            {
                                if (vForce.z > 0)
                                {
                                    vForce.z *= -1;
                                }
                            }
                            else
                            {
                                if (vForce.z < 0)
                                {
                                    vForce.z *= -1;
                                }
                            }
                        }

                        DebugFileLogger.Log("Time now(wait for move)? : " + skill.realTime);

                        m_MoveCtrl.Move2(vForce, testSpeed, 0f, true);

                    }
                    else
                    {
                        //Stop moving. because it over end time
                        m_MoveCtrl.Stop();
                    }
                }
            }

            yield return null;
        }

        yield return "break";
    }

    /// <summary>
    /// Advances the three movement clocks by the skill-time step since the last call, storing each
    /// old value first. The Set_ methods compare these previous and current pairs with start and
    /// end times; without a call between them both stay equal and no crossing is seen. Example:
    /// realTime going from 0.30 to 0.32 moves each clock forward by 0.02.
    /// </summary>
    public void Update_Movement() {

        deltaTime = skill.realTime - prevRealTime;
        prevRealTime = skill.realTime;
        skillMovePrevTime = skillMoveCurrentTime;
        skillMoveCurrentTime += deltaTime;

        skillInstantMovePrevTime = skillInstantMoveCurrentTime;
        skillInstantMoveCurrentTime += deltaTime;

        skillInstantTargetMovePrevTime = skillInstantTargetMoveCurrentTime;
        skillInstantTargetMoveCurrentTime += deltaTime;        
    }

    /// <summary>
    /// Teleports the caster next to its main target when a CurrentMovementTarget start time is
    /// crossed in the last step. Nothing happens without entries, past the clip length or without a
    /// main target, and at most one entry fires per call.
    /// </summary>
    public void Set_SkillInstantTargetMoveData() {

        if (skill.CurrentMovementTarget == null) {
            return;
        }

        if (skill.realTime > skill.skillClip.length) {
            return;
        }

        if (skill.characterObject.MainTarget == null)
        {
            return;
        }

        for (int i = 0; i < skill.CurrentMovementTarget.Length; i++)
        {
            float tempDeltaTime = deltaTime;
            float startTime = skill.CurrentMovementTarget[i].startTime;            

            // A start fires when previous <= start < current; with previous 0.48, current 0.52 and
            // start 0.5 it fires, and on the next step (previous 0.52) it does not, so an entry
            // fires only on the step that crosses it.
            if (skillInstantTargetMovePrevTime <= skill.CurrentMovementTarget[i].startTime && skillInstantTargetMoveCurrentTime > skill.CurrentMovementTarget[i].startTime)
            {
                tempDeltaTime = skill.CurrentMovementTarget[i].startTime - skillInstantTargetMovePrevTime;
                DebugFileLogger.Log("Start Over : " + tempDeltaTime);
            }
            else
            {
                // Marks entries not crossed in this step so they are skipped.
                startTime = -1;
                tempDeltaTime = -1;
            }

            if (tempDeltaTime >= 0)
            {
                skill.characterObject.Set_Invisibility();

                // The angle is taken relative to the target's facing: 180 gives (0,0,-1), behind
                // the target.
                vForce = Quaternion.AngleAxis(skill.CurrentMovementTarget[i].targetAngle + 90, Vector3.forward) * Vector3.right;
                vForce.x *= -1;
                float tempForceValue = vForce.z;
                vForce.z = vForce.y;
                vForce.y = tempForceValue;

                var tempFixForce = vForce.x * skill.characterObject.MainTarget.transform.right + vForce.z * skill.characterObject.MainTarget.transform.forward;
                // The offset is the direction times the target's collider size and is applied
                // three times below, so with size 1 and angle 180 the caster lands 3 units behind
                // the target.
                var tempFixResult = tempFixForce * skill.characterObject.MainTarget.CapsuleColliderSize;

                // A zero offset, such as a collider size of 0, skips the teleport, though
                // Set_Invisibility has already been called.
                if (tempFixResult != Vector3.zero)
                {
                    skill.characterObject.transform.position = skill.characterObject.MainTarget.transform.position;
                    skill.characterObject.transform.position += tempFixResult * 3;

                    // Optionally turns the caster to face the target after landing.
                    if (skill.CurrentMovementTarget[i].enemyLook)
                    {
                        skill.characterObject.LookMainTarget();
                    }
                }

                // Only the first crossed entry is handled.
                break;
            }
        }
    }

    /// <summary>
    /// //스킬 데이터 움직임.(실시간)
    /// </summary>
    public void Set_SkillInstantMoveData() {

        // Each CurrentMovementDirection entry fires on the step that crosses its start time and
        // moves the caster to the destination Run fixed for it; at most one entry fires per call,
        // and nothing happens without entries or after the clip length.
        if (skill.CurrentMovementDirection == null) {
            return;
        }

        if (skill.realTime > skill.skillClip.length) {
            return;
        }

        for (int i = 0; i < skill.CurrentMovementDirection.Length; i++)
        {
            float tempDeltaTime = deltaTime;
            float startTime = skill.CurrentMovementDirection[i].startTime;
            float distance = skill.CurrentMovementDirection[i].distance;

            if (skillInstantMovePrevTime <= skill.CurrentMovementDirection[i].startTime && skillInstantMoveCurrentTime > skill.CurrentMovementDirection[i].startTime)
            {
                tempDeltaTime = skill.CurrentMovementDirection[i].startTime - skillInstantMovePrevTime;
            }
            else
            {
                startTime = -1;
                tempDeltaTime = -1;
            }

            if (tempDeltaTime >= 0)
            {
                vForce = Quaternion.AngleAxis(skill.CurrentMovementDirection[i].angle + 90, Vector3.forward) * Vector3.right;
                vForce.x *= -1;
                float tempForceValue = vForce.z;
                vForce.z = vForce.y;
                vForce.y = tempForceValue;

                var tempFixForce = vForce.x * skill.characterObject.transform.right + vForce.z * skill.characterObject.transform.forward;
                var tempFixResult = tempFixForce * distance;

                // The move is the stored destination minus the current position, so the chained
                // path from Run is followed even if the caster has drifted since.
                var destPoint = CurrentMovementDirectionResultPosition[i] - skill.characterObject.transform.position;

                if (skill.characterObject.MainTarget != null)
                {
                    // Free gap between the two colliders: centre distance less both collider
                    // sizes.
                    float testDistance2 = Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position);

                    testDistance2 -= skill.characterObject.CapsuleColliderSize;
                    testDistance2 -= skill.characterObject.MainTarget.CapsuleColliderSize;

                    // When the dash length is greater than the free gap, the dash is scaled by
                    // gap over length, which is at most 1. A dash of 4 with a free gap of 2
                    // becomes a move of 2.
                    testDistance2 = Mathf.Max(0f, testDistance2);
                    if (destPoint.magnitude > testDistance2)
                    {
                        destPoint *= testDistance2 / destPoint.magnitude;
                    }
                }

                // The move goes through CharacterController, so collisions can stop it short.
                m_CharacterCtrl.Move(destPoint);

                if (skill.characterObject.IsPlayer)
                {
                    skill.characterObject.MoveController.Enemys_PositionCrossCheck();
                }

                break;
            }
        }
    }

    /// <summary>
    /// Moves the caster a slice of each CurrentMovement segment per step: segment distance over
    /// segment duration times the part of the step that falls inside the segment. Only the first
    /// segment with a positive slice is moved, and every path returns false.
    /// </summary>
    public bool Set_SkillMoveData2() {

        if (skill.CurrentMovement == null) {
            return false;
        }

        if (skill.realTime > skill.skillClip.length) {
            return false;
        }

        for (int i = 0; i < skill.CurrentMovement.Length; i++)
        {
            float tempDeltaTime = deltaTime;
            float currentMovementTime = skill.CurrentMovement[i].endtime - skill.CurrentMovement[i].startTime;
            float distance = skill.CurrentMovement[i].distance;

            bool endMovement = false;

            // When the caster may not pass, the overlap is shared equally: a reMoveDistance of 0.6
            // over 3 segments trims 0.2 from each.
            if (canPassableEnemy == false)
            {
                distance -= Mathf.Abs(reMoveDistance) / skill.CurrentMovement.Length;
            }

            // On the step that crosses the end time, the segment clock is clamped to that end and
            // only the time up to it counts: previous 0.48, current 0.52 and end 0.5 give a slice
            // of 0.02, and the clock stays at 0.5, dropping the 0.02 past the end.
            if (skillMovePrevTime < skill.CurrentMovement[i].endtime && skillMoveCurrentTime > skill.CurrentMovement[i].endtime)
            {
                skillMoveCurrentTime = skill.CurrentMovement[i].endtime;
                tempDeltaTime = skill.CurrentMovement[i].endtime - skillMovePrevTime;                
                endMovement = true;
            }

            // On the step that crosses the start, only the time after it counts: previous 0.18,
            // current 0.22 and start 0.2 give 0.02.
            if (skillMovePrevTime < skill.CurrentMovement[i].startTime && skillMoveCurrentTime > skill.CurrentMovement[i].startTime)
            {
                tempDeltaTime = skillMoveCurrentTime - skill.CurrentMovement[i].startTime;
            }

            // Before the start or past the end nothing is moved.
            if (skillMoveCurrentTime > skill.CurrentMovement[i].endtime) {
                currentMovementTime = 0;
                distance = 0;
                tempDeltaTime = 0;
            }

            if (skillMoveCurrentTime < skill.CurrentMovement[i].startTime) {
                currentMovementTime = 0;
                distance = 0;
                tempDeltaTime = 0;
            }

            if (tempDeltaTime > 0)
            {
                vForce = Quaternion.AngleAxis(skill.CurrentMovement[i].angle + 90, Vector3.forward) * Vector3.right;
                vForce.x *= -1;
                float tempForceValue = vForce.z;
                vForce.z = vForce.y;
                vForce.y = tempForceValue;

                var tempFixForce = vForce.x * skill.characterObject.transform.right + vForce.z * skill.characterObject.transform.forward;
                // Example: 4 units over 0.5 s with a slice of 0.02 moves 0.16 units this step.
                var tempMoveForce = tempFixForce * (distance / currentMovementTime * tempDeltaTime);

                var tempPosition = skill.characterObject.transform.position + tempMoveForce;

                // On the last step of a segment, for a passable skill with a target, the slice can
                // be replaced by a jump measured from startPostion.
                if (skill.Passable && skill.characterObject.MainTarget != null && endMovement)
                {
                    // Checks in the XZ plane whether the landing point's collider overlaps the
                    // target's.
                    if (circlesColliding2(tempPosition.x, tempPosition.z, skill.characterObject.CapsuleColliderSize,
                        skill.characterObject.MainTarget.transform.position.x, skill.characterObject.MainTarget.transform.position.z, skill.characterObject.MainTarget.CapsuleColliderSize))
                    {
                        // Jump length = (start to target + target size) - (start to caster - own
                        // size) + 0.1. With start-to-caster 2, own size 0.5, start-to-target 4 and
                        // target size 1 that is 5 - 1.5 + 0.1 = 3.6 along the segment direction,
                        // applied only when canPassableEnemy is true.
                        float testDistance = Vector3.Distance(startPostion, skill.characterObject.transform.position);
                        float testDistance2 = Vector3.Distance(startPostion, skill.characterObject.MainTarget.transform.position);

                        testDistance -= skill.characterObject.CapsuleColliderSize;
                        testDistance2 += skill.characterObject.MainTarget.CapsuleColliderSize;

                        float testDistance3 = 0f;

                        testDistance3 = testDistance2 - testDistance;
                        testDistance3 += 0.1f;

                        if (canPassableEnemy == true)
                        {
                            DebugFileLogger.Log("canPassableEnemy on  : " + testDistance3);
                            DebugFileLogger.Log("targetDirection on  : " + tempFixForce);
                            tempMoveForce = tempFixForce * testDistance3;
                        }
                    }
                    else
                    {
                        // Without an overlap the same jump length is computed and applied under
                        // the same condition.
                        float testDistance = Vector3.Distance(startPostion, skill.characterObject.transform.position);
                        float testDistance2 = Vector3.Distance(startPostion, skill.characterObject.MainTarget.transform.position);

                        testDistance -= skill.characterObject.CapsuleColliderSize;
                        testDistance2 += skill.characterObject.MainTarget.CapsuleColliderSize;

                        float testDistance3 = 0f;

                        testDistance3 = testDistance2 - testDistance;
                        testDistance3 += 0.1f;

                        if (canPassableEnemy == true)
                        {
                            tempMoveForce = tempFixForce * testDistance3;
                        }
                    }
                }
                

                // A zero step, such as a distance of 0, does not call Move.
                if (tempMoveForce != Vector3.zero)
                {
                    m_CharacterCtrl.Move(tempMoveForce);
                }


                return false;
            }
        }
        return false;
    }

    /// <summary>
    /// Strict overlap test of two circles using squared distances, so no square root is needed.
    /// Touching circles do not count: centres 3 apart with radii 1 and 2 give 9 &lt; 9, which is
    /// false.
    /// </summary>
    private bool circlesColliding2(float x1, float y1, float radius1, float x2, float y2, float radius2) {

        float dx = x2 - x1;
        float dy = y2 - y1;

        // calculate the sum of the radii then do th3 comparison
        float radii = radius1 + radius2;
        if ((dx * dx) + (dy * dy) < radii * radii) {
            return true;
        }

        // no parameter is true, so return false. Note: you could use an else condition
        // above and remove this line but I prefer to leave it for clarity.
        return false;
    }

    /// <summary>
    /// One-call form of WaitForMove's steering along the move-point line, returning true only when
    /// it issued a Move2 with a direction and speed. It takes a new snapshot of the box positions
    /// on every call, and it returns false in its end cases where the coroutine would call Stop.
    /// </summary>
    public bool Set_SkillMoveData()
    {
        if (skill.CurrentMovePointLine != null)
        {
            NewMovePointLine = new Vector3[skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length];
            NewMovePointLocalLine = new Vector3[skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length];

            for (int index = 0; index < skill.CurrentMovePointLine.CurrentMovePointDrawBox.Length; index++)
            {

                NewMovePointLine[index] = skill.CurrentMovePointLine.CurrentMovePointDrawBox[index].transform.position;
                NewMovePointLocalLine[index] = skill.CurrentMovePointLine.CurrentMovePointDrawBox[index].transform.localPosition;
            }
        }

        // Works only while realTime is within the clip, end time included.
        if (skill.realTime <= skill.skillClip.length)
        {
            if (!skill.isActive)
            {
                return false;
            }

            float tempMoveTotalTime = 0;
            Vector3 localTarget = default(Vector3);

            int tempMoveIndex = 0;
            Vector3 tempMovePos = new Vector3();

            // Move-ignore zeroes movement without calling Stop.
            if (skill.Get_MoveIgnore())
            {
                m_MoveCtrl.Move2(Vector3.zero, 0f, 0f, false);
                return false;
            }

            MovePointLine movePointLine = skill.CurrentMovePointLine;

            if (movePointLine != null)
            {

                MovePointDrawBox[] tempMovePoints = movePointLine.CurrentMovePointDrawBox;

                bool effectFlag = false;

                // Segment search: a segment whose start-to-end range, ends included, contains
                // realTime is chosen, and the last such segment wins.
                for (int index = 0; index < movePointLine.MoveDistance.Length; index++)
                {
                    if (skill.realTime >= movePointLine.MoveDistance[index].startTime && skill.realTime <= movePointLine.MoveDistance[index].endTime)
                    {
                        tempMoveIndex = index;
                        tempMovePos = tempMovePoints[tempMoveIndex].transform.position;
                        effectFlag = true;

                        // On the call where a segment's start was passed since the animator's
                        // previous time, the part after the start is added to animatorDeltaTime:
                        // start 0.5 and realTime 0.52 add 0.02.
                        if (skill.realTime > movePointLine.MoveDistance[index].startTime && m_ActionCtrl.animatorPrevTime < movePointLine.MoveDistance[index].startTime)
                        {
                            m_ActionCtrl.animatorDeltaTime += skill.realTime - movePointLine.MoveDistance[index].startTime;
                        }
                    }
                    else if (skill.realTime > movePointLine.MoveDistance[movePointLine.MoveDistance.Length - 1].endTime
                        && m_ActionCtrl.animatorPrevTime < movePointLine.MoveDistance[movePointLine.MoveDistance.Length - 1].endTime)
                    {
                        // Past the last segment's end, on the call where the animator's previous
                        // time was still before it, the current index is taken and the time past
                        // that end is removed from animatorDeltaTime: end 1.0 and realTime 1.03
                        // remove 0.03; the search stops here.
                        tempMoveIndex = index;
                        tempMovePos = tempMovePoints[tempMoveIndex].transform.position;
                        effectFlag = true;

                        if (movePointLine.MoveDistance[movePointLine.MoveDistance.Length - 1].endTime < skill.realTime)
                        {
                            m_ActionCtrl.animatorDeltaTime -= (skill.realTime - movePointLine.MoveDistance[movePointLine.MoveDistance.Length - 1].endTime);
                        }
                        else
                        {
                            m_ActionCtrl.animatorDeltaTime -= (movePointLine.MoveDistance[movePointLine.MoveDistance.Length - 1].endTime - skill.realTime);
                        }

                        break;
                    }
                }

                // No segment matched, so nothing moves.
                if(effectFlag == false)
                {
                    return false;
                }

                // Movement needs realTime inside the chosen segment with its end excluded; at
                // exactly the end time the call returns false.
                if (movePointLine != null && movePointLine.MoveDistance != null &&
                    (skill.realTime >= movePointLine.MoveDistance[tempMoveIndex].startTime
                    && skill.realTime < movePointLine.MoveDistance[tempMoveIndex].endTime))
                {
                    localTarget = skill.characterObject.transform.InverseTransformPoint(tempMovePoints[tempMoveIndex].transform.position);
                    if (tempMoveIndex > 0)
                    {
                        localTarget = tempMovePoints[tempMoveIndex - 1].transform.InverseTransformPoint(tempMovePoints[tempMoveIndex].transform.position);
                    }

                    float targetAngle = Mathf.Atan2(localTarget.x, localTarget.z) * Mathf.Rad2Deg;
                    if (targetAngle > 360)
                    {
                        targetAngle = 0;
                    }

                    if (skill.watchingAttackEnemy == true && m_ActionCtrl.EnemyWatchingFirst == false)
                    {
                        m_ActionCtrl.EnemyWatchingLockAngle = targetAngle;
                        m_ActionCtrl.EnemyWatchingFirst = true;

                        targetAngle = m_ActionCtrl.EnemyWatchingLockAngle;
                    }

                    // An infinite speed cap returns false without moving.
                    if (float.IsInfinity(movePointLine.PointToPointSpeed[tempMoveIndex]))
                    {
                        return false;
                    }

                    float testSpeed = Vector3.Distance(base.transform.position, NewMovePointLine[tempMoveIndex]) / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime);

                    if (testSpeed > movePointLine.PointToPointSpeed[tempMoveIndex])
                    {
                        testSpeed = movePointLine.PointToPointSpeed[tempMoveIndex];
                    }

                    // Same attack-range speed-up as the coroutine, guarded against a missing
                    // target; here the stop distance is the full sum of both collider sizes, and
                    // reaching it returns false without calling Stop.
                    if (skill.UseToAttackRange && skill.characterObject.MainTarget != null)
                    {
                        float speedRateR = Vector3.Distance(skill.characterObject.transform.position, NewMovePointLine[tempMoveIndex]) / Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position);

                        if (speedRateR < 1f)
                            speedRateR = 1f;

                        testSpeed *= speedRateR;

                        skill.characterObject.actionCtrl.animator.speed = speedRateR;

                        if (skill.realTime * speedRateR >= movePointLine.MoveDistance[tempMoveIndex].endTime)
                        {
                            return false;
                        }

                        if (Vector3.Distance(skill.characterObject.transform.position, skill.characterObject.MainTarget.transform.position) <= skill.characterObject.MainTarget.CapsuleColliderSize + skill.characterObject.CapsuleColliderSize)
                        {
                            return false;
                        }
                    }

                    // Same passable lengthening as WaitForMove, with tempAddLength carried across
                    // calls.
                    if (skill.Passable && skill.characterObject.MainTarget != null && PassableDistanceToEnenmy < 10 && PassableDistanceToEnenmy >= NewMovePointLocalLine[tempMoveIndex].magnitude + tempAddLength)
                    {
                        float addLength = PassableDistanceToEnenmy - NewMovePointLocalLine[tempMoveIndex].magnitude;
                        testSpeed += addLength / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime);
                        tempAddLength += (addLength / (movePointLine.MoveDistance[tempMoveIndex].endTime - skill.realTime)) * skill.actionController.animatorDeltaTime;
                    }


                    // Direction rules match WaitForMove: built once for passable skills and
                    // rebuilt on every call otherwise.
                    if (isPassableSkill)
                    {
                        if (passableLookLock == false)
                        {
                            passableLookLock = true;

                            vForce = Quaternion.AngleAxis(targetAngle + 90, Vector3.forward) * Vector3.right;
                            vForce.x *= -1;
                            float tempForceValue = vForce.z;
                            vForce.z = vForce.y;
                            vForce.y = tempForceValue;

                            Quaternion rotation = Quaternion.LookRotation(m_ActionCtrl.transform.position - NewMovePointLine[tempMoveIndex]);
                            vForce = Quaternion.Euler(0, rotation.eulerAngles.y, 0) * vForce;

                            vForce *= -1;

                            if (m_ActionCtrl.transform.position.x > NewMovePointLine[tempMoveIndex].x)
                            {
                                if (vForce.x > 0)
                                {
                                    vForce.x *= -1;
                                }
                            }
                            else
                            {
                                if (vForce.x < 0)
                                {
                                    vForce.x *= -1;
                                }
                            }

                            if (m_ActionCtrl.transform.position.z > NewMovePointLine[tempMoveIndex].z)
                            {
                                if (vForce.z > 0)
                                {
                                    vForce.z *= -1;
                                }
                            }
                            else
                            {
                                if (vForce.z < 0)
                                {
                                    vForce.z *= -1;
                                }
                            }
                        }
                    }
                    else
                    {
                        vForce = Quaternion.AngleAxis(targetAngle + 90, Vector3.forward) * Vector3.right;
                        vForce.x *= -1;

                        float tempForceValue = vForce.z;
                        vForce.z = vForce.y;
                        vForce.y = tempForceValue;

                        Quaternion rotation = Quaternion.LookRotation(m_ActionCtrl.transform.position - NewMovePointLine[tempMoveIndex]);
                        vForce = Quaternion.Euler(0, rotation.eulerAngles.y, 0) * vForce;

                        vForce *= -1;

                        if (m_ActionCtrl.transform.position.x > NewMovePointLine[tempMoveIndex].x)
                        {
                            if (vForce.x > 0)
                            {
                                vForce.x *= -1;
                            }
                        }
                        else
                        {
                            if (vForce.x < 0)
                            {
                                vForce.x *= -1;
                            }
                        }

                        if (m_ActionCtrl.transform.position.z > NewMovePointLine[tempMoveIndex].z)
                        {
                            if (vForce.z > 0)
                            {
                                vForce.z *= -1;
                            }
                        }
                        else
                        {
                            if (vForce.z < 0)
                            {
                                vForce.z *= -1;
                            }
                        }
                    }

                    // This is the only path that returns true.
                    m_MoveCtrl.Move2(vForce, testSpeed, 0f, true);

                    return true;

                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        return false;
    }
}
