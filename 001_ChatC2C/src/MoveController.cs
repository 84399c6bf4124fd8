/*
 * Moves a character through a CharacterController in three modes chosen by m_MoveType: a timed
 * dash along its facing started by the float Move overloads, a skill move along initVector started
 * by Move2, and waypoint following over lastCompletedVectorPath. FixedUpdate first steers
 * non-player and auto-playing characters toward the next NavMeshPath corner built by
 * CalculatePath, then runs the mode; ManualUpdate runs the same dash and skill logic on
 * Time.deltaTime. A start call only raises move; the next update turns it into setting, which
 * lasts until duration passes or speed changes sign. Both updates can finish with a raycast that
 * stops fast steps passing through colliders.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class MoveController : MonoBehaviour
{
    /// <summary>
    /// Starting dash speed; each active step adds addSpeed to speed before moving.
    /// </summary>
    private float initSpeed;
    private float initSpeedBack;
    private float initSpeedLeft;
    private float initSpeedRight;
    private Vector3 initVector;
    private float addSpeed;
    /// <summary>
    /// Dash length in seconds, measured from checkTime.
    /// </summary>
    private float duration;
    /// <summary>
    /// move marks a requested start that the next update consumes; setting stays true while the
    /// dash runs.
    /// </summary>
    private bool move = false;
    private bool setting = false;
    private Vector3 startPosition;
    private Quaternion startRotation;
    private GameObject gameObj;
    private Vector3 gameObjPosition;
    /// <summary>
    /// Time.time at the moment the pending move was consumed.
    /// </summary>
    private float checkTime = 0;
    /// <summary>
    /// Unit direction on the XZ plane, taken from the transform's yaw when the dash starts.
    /// </summary>
    private Vector3 moveVector;
    private Vector3 vec;
    /// <summary>
    /// speedBool records whether speed was positive at the start, and previousSpeedBool whether it
    /// is positive now. A mismatch ends the dash: with initSpeed 5 and addSpeed -1, speed runs 4,
    /// 3, 2, 1, 0, and at 0 the dash stops.
    /// </summary>
    private bool speedBool = false;
    private bool previousSpeedBool = false;
    private float speed = 0;
    public bool sendTriggerMessage;
    /// <summary>
    /// Smallest half-extent of the collider bounds. Only a step longer than this is checked by the
    /// anti-tunnel raycast.
    /// </summary>
    private float minimumExtent;
    /// <summary>
    /// Distance kept back from a hit point: an extent of 0.5 with skinWidth 0.1 gives 0.45.
    /// </summary>
    private float partialExtent;
    private float sqrMinimumExtent;
    private Vector3 previousPosition;
    private Rigidbody myRigidbody;
    private Collider myCollider;
    /// <summary>
    /// Layers the anti-tunnel raycast tests. With the default 0 no layer matches, so nothing is
    /// ever hit.
    /// </summary>
    public LayerMask layerMask = 0;
    public float skinWidth = 0.1f;

    public CharacterObject m_Owner = null;
	public CharacterController m_Ctrl = null;
    Animator Actor = null;
    bool SkillMove = false;
    private Rigidbody characterRigidbody = null;

    public bool drawGizmos = false;


    protected uint lastPathID;
    [SerializeField]
    public List<Vector3> lastCompletedVectorPath;
    /// <summary>
    /// Estimated time to reach the current waypoint (distance / speed). Zero means it must be
    /// recomputed on the next path step.
    /// </summary>
    private float m_CompletePathTime = 0.0f;
    private float m_CurrentPathTime = 0.0f;
    public bool isLockDirection = false;

    private Rigidbody m_Rigidbody = null;

	public enum ModifierPass
	{
		PreProcess,
		PostProcessOriginal,
		PostProcess
	}

	/// <summary>
	/// The setter stores only MoveTypes.Path; any other value is ignored. Normal and Skill are
	/// entered through Move and Move2.
	/// </summary>
	public MoveTypes moveType
    { 
        get
        {
            return m_MoveType;
        }
        set
        {
            if(value == MoveTypes.Path)
            {
                m_MoveType = value;
            }
        }
    }
    private MoveTypes m_MoveType = MoveTypes.Normal;

    private Vector3 m_TempTargetPoint = Vector3.zero;
    private Vector3 m_TempDirection = Vector3.one;
    private Vector3 m_TempDiff = Vector3.zero;
    /// <summary>
    /// Lerp factor per step in UpdateDirection. With a 0.02 s fixed step, each step covers 0.4 of
    /// the remaining turn.
    /// </summary>
    private float m_TempRotationValue = 20.0f;

    /// <summary>
    /// Built and reused by CalculatePath. corners[0] is the start point, so corners[1] is the next
    /// corner to head for.
    /// </summary>
    NavMeshPath navMeshPath;
    /// <summary>
    /// Last position received through RequestMonsterMove; the same position is not queued twice in
    /// a row.
    /// </summary>
    private Vector3 NetworkRequestEnemyPosition = Vector3.zero;
    // Use this for initialization
    void Start()
    {
        // Start needs a Rigidbody and a Collider on this object, because their position and bounds
        // are read below. characterRigidbody and myRigidbody fetch the same component.
        m_Owner = GetComponentInParent<CharacterObject>();
        m_Ctrl = GameObjectEx.EnsureComponent(this.gameObject, typeof(CharacterController)) as CharacterController;
        Actor = GetComponentInChildren<Animator>();
        characterRigidbody = GetComponent<Rigidbody>();

		myRigidbody = this.GetComponent<Rigidbody>();
		myCollider = this.GetComponent<Collider>();
		// Seeds the anti-tunnel check so the first step is measured from the spawn position.
		previousPosition = myRigidbody.position;
		minimumExtent = Mathf.Min(Mathf.Min(myCollider.bounds.extents.x, myCollider.bounds.extents.y), myCollider.bounds.extents.z);
		partialExtent = minimumExtent * (1.0f - skinWidth);
		sqrMinimumExtent = minimumExtent * minimumExtent;
    }

    void OnAnimatorIK(int Layer)
    { 

    }

    /// <summary>
    /// Starts a forward dash with the side and back speeds and initVector cleared. It also switches
    /// out of path or skill mode.
    /// </summary>
    public void Move(float initSpeed, float addSpeed,  float duration, bool isMove)
    {
        this.initSpeed = initSpeed; this.initSpeedBack = 0; initSpeedLeft = 0; initSpeedRight = 0; initVector = new Vector3(); this.addSpeed = addSpeed; this.duration = duration; move = true; SkillMove = false;
        m_MoveType = MoveTypes.Normal;
    }

    /// <summary>
    /// Same as the forward dash but stores all four directional speeds; initVector keeps its
    /// previous value.
    /// </summary>
    public void Move(float initSpeedFront, float initSpeedBack, float initSpeedLeft, float initSpeedRight, float addSpeed, float duration, bool isMove)
    {
        this.initSpeed = initSpeedFront; this.initSpeedBack = initSpeedBack; this.initSpeedLeft = initSpeedLeft; this.initSpeedRight = initSpeedRight; this.addSpeed = addSpeed; this.duration = duration; move = true; SkillMove = false;
        m_MoveType = MoveTypes.Normal;
    }

    /// <summary>
    /// Starts a skill move along moveVector. Only ManualUpdate moves the character in this mode;
    /// FixedUpdate returns early for players in Skill mode.
    /// </summary>
    public void Move2(Vector3 moveVector, float addSpeed,  float duration, bool isMove)
    {
        this.initVector = moveVector; this.addSpeed = addSpeed; this.duration = duration; move = true; SkillMove = true;
        m_MoveType = MoveTypes.Skill;
    }

    /// <summary>
    /// Zeroes every dash value and the rigidbody's linear and angular velocity. m_MoveType and the
    /// waypoint list are left as they are.
    /// </summary>
    public void Stop()
    {
        initSpeed = 0;
        initSpeedBack = 0; initSpeedLeft = 0; initSpeedRight = 0; addSpeed = 0; duration = 0;
        move = false; SkillMove = false; speed = 0; setting = false; moveVector = new Vector3(); vec= new Vector3();
        characterRigidbody.velocity = new Vector3();
        characterRigidbody.angularVelocity = new Vector3();
    }

    /// <summary>
    /// Runs one path-following step toward lastCompletedVectorPath[0]. When the list is empty,
    /// non-party characters replan to MainTarget. Players drop the path and replan when more than 1
    /// unit from the waypoint, and advance when within 0.4. Others advance when the estimated time
    /// runs out or they are within 0.3.
    /// </summary>
    void OnMoveOnPath()
    {
        if (null == m_Owner)
        {
            DebugFileLogger.LogError("null == m_Owner");
            return;
        }

        if (null == lastCompletedVectorPath)
        {
            DebugFileLogger.LogError("lastCompletedVectorPath == null");
            move = false;
            m_Owner.actionCtrl.SetAction("Stand");
            m_CompletePathTime = 0;
            m_CurrentPathTime = 0;
            return;
        }

        {
            if (lastCompletedVectorPath.Count == 0)
            {
                move = false;
                if (!m_Owner.isPartyPlayer)
                {
                    m_CompletePathTime = 0;
                    m_CurrentPathTime = 0;
                    if (m_Owner.MainTarget != null)
                    {
                        CalculatePath(m_Owner.MainTarget.transform.position);
                    }
                }

                return;
            }

            Vector3 position = m_Owner.transform.position;
            Vector3 targetPoint = lastCompletedVectorPath[0];

            m_TempDiff = targetPoint - position;

            if (m_CompletePathTime < Mathf.Epsilon)
            {
                // For example, a waypoint 3 units away at speed 2 gives 1.5.
                m_CompletePathTime = m_TempDiff.magnitude / speed;
                m_CurrentPathTime = 0;
            }
            else
            {
                // Adds delta divided by speed: at speed 2 with a 0.02 delta, each step adds 0.01.
                m_CurrentPathTime += TimeManager.delta / speed;
            }

            if (m_Owner.IsPlayer)
            {
                if (m_TempDiff.magnitude > 1)
                {
                    ClearPathTime();
                    ClearMovement();
                    if (m_Owner.MainTarget != null)
                    {
                        CalculatePath(m_Owner.MainTarget.transform.position);
                    }
                    m_Owner.actionCtrl.SetAction(m_Owner.actionCtrl.WalkAction.name);
                    return;
                }
                else if (m_TempDiff.magnitude < 0.4f)
                {
                    lastCompletedVectorPath.RemoveAt(0);

                    // After reaching a waypoint, replans if the target has moved away from the
                    // path's final point. The comparison is on squared distance, so 5 means about
                    // 2.24 units.
                    if (lastCompletedVectorPath.Count > 0 && m_Owner.MainTarget != null && Vector3.SqrMagnitude(m_Owner.MainTarget.transform.position - lastCompletedVectorPath.LastOrDefault()) > 5 && !m_Owner.isPartyPlayer)
                    {
                        ClearPathTime();
                        ClearMovement();
                        CalculatePath(m_Owner.MainTarget.transform.position);
                        m_Owner.actionCtrl.SetAction(m_Owner.actionCtrl.WalkAction.name);
                        return;
                    }
                    else if (lastCompletedVectorPath.Count > 2)
                    {
                        ClearPathTime();
                        ClearMovement();
                        if (m_Owner.MainTarget != null)
                        {
                            CalculatePath(m_Owner.MainTarget.transform.position);
                        }
                        return;
                    }
                    else
                    {
                        if (lastCompletedVectorPath.Count == 0)
                        {
                            move = false;
                            m_Owner.actionCtrl.SetAction("Stand");
                            m_CompletePathTime = 0;
                            m_CurrentPathTime = 0;
                            return;
                        }
                        // One or two points remain: the timing is restarted for the new first
                        // waypoint.
                        m_TempDiff = lastCompletedVectorPath[0] - m_Owner.transform.position;
                        m_CompletePathTime = m_TempDiff.magnitude / speed;
                        m_CurrentPathTime = 0;
                    }
                }

            }
            else
            {
                if (m_CurrentPathTime >= m_CompletePathTime || m_TempDiff.magnitude < 0.3f)
                {
                    lastCompletedVectorPath.RemoveAt(0);

                    if (m_Owner.MainTarget != null && Vector3.SqrMagnitude(m_Owner.MainTarget.transform.position - lastCompletedVectorPath.LastOrDefault()) > 5 && !m_Owner.isPartyPlayer)
                    {
                        ClearPathTime();
                        ClearMovement();
						CalculatePath(m_Owner.MainTarget.transform.position);
                        return;
                    }
                    else if (lastCompletedVectorPath.Count > 2)
                    {
                        ClearPathTime();
                        ClearMovement();
                        if (m_Owner.m_MainTarget != null)
                        {
                            CalculatePath(m_Owner.MainTarget.transform.position);
                        }
                        return;
                    }
                    else
                    {
                        if (lastCompletedVectorPath.Count == 0)
                        {
                            move = false;
                            m_Owner.actionCtrl.SetAction("Stand");
                            m_CompletePathTime = 0;
                            m_CurrentPathTime = 0;
                            return;
                        }
                        m_TempDiff = lastCompletedVectorPath[0] - position;
                        m_CompletePathTime = m_TempDiff.magnitude / speed;
                        m_CurrentPathTime = 0;
                    }
                }
            }

            // Turning happens only while the waypoint is farther than one step's travel. In
            // Infiltrate mode, party players are not turned here.
            if ((m_TempDiff.magnitude > (speed * TimeManager.delta)) && !isLockDirection)
            {
                if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
                {
                    if (m_Owner.IsPlayer)
                    {
                        if (!m_Owner.isPartyPlayer)
                            UpdateDirection(m_Owner.transform, m_TempDiff);
                    }
                    else
                        UpdateDirection(m_Owner.transform, m_TempDiff);

                }
                else
                {
                    UpdateDirection(m_Owner.transform, m_TempDiff);
                }
            }

            // Passes checkWalkable false; with true, Move logs and returns without moving.
            Move(lastCompletedVectorPath[0], false);
        }
    }

    public void ClearMovement()
    {
        if (null != lastCompletedVectorPath)
        {
            lastCompletedVectorPath.Clear();
        }
    }

    public void ClearPathTime()
    {
        m_CompletePathTime = 0;
        m_CurrentPathTime = 0;
    }

    public void ResetNavMeshPath()
    {
        if(null != navMeshPath)
        {
            navMeshPath.ClearCorners();
        }
    }

    /// <summary>
    /// Reuses one NavMeshPath and searches all areas (mask -1), then resets speed to the owner's
    /// walk speed. If no corners come back, the debug loop bound is -1 and nothing is drawn.
    /// </summary>
    public void CalculatePath(Vector3 targetPos)
    {
        if(null == navMeshPath)
        {
            navMeshPath = new NavMeshPath();
        }
        NavMesh.CalculatePath(transform.position, targetPos, -1, navMeshPath);
        speed = m_Owner.CharacterWalkSpeed;
        for(int i = 0; i< (navMeshPath.corners.Length-1); ++i)
        {
            DebugFileLogger.DrawLine(navMeshPath.corners[i], navMeshPath.corners[i+1], Color.red);
        }
    }

    /// <summary>
    /// Steps the controller one fixed-step distance toward targetPoint: at speed 3 and a 0.02 s
    /// step that is 0.06 units. A target at the world origin is treated as unset and rejected. The
    /// vertical part is removed before moving.
    /// </summary>
    void Move(Vector3 targetPoint, bool checkWalkable=true)
    {
        if(null == m_Owner)
        {
            DebugFileLogger.LogError("null == m_Owner");
            return;
        }
        if(targetPoint.magnitude < Mathf.Epsilon)
        {
            DebugFileLogger.LogError("targetPoint.magnitude < Mathf.Epsilon");
            return;
        }
        m_TempDirection = targetPoint - m_Owner.transform.position;
        m_TempDirection.Normalize();

        Vector3 movement = m_TempDirection * speed * Time.fixedDeltaTime;

        // Any call with checkWalkable true stops here without moving.
        if(checkWalkable)
        {
            DebugFileLogger.LogError("false == CheckMoveableToDestnation( position, position + movement )");
            return;
        }

        movement.y = 0.0f;
        m_Ctrl.Move(movement);
    }

    public void OnDrawGizmos()
    {
        if (lastCompletedVectorPath == null || !drawGizmos)
        {
            return;
        }

        if (drawGizmos)
        {
            Gizmos.color = new Color(0.7f, 0.5f, 0.1f, 0.5f);
            if (lastCompletedVectorPath != null)
            {
                for (int i = 0; i < lastCompletedVectorPath.Count - 1; i++)
                {
                    Gizmos.DrawLine(lastCompletedVectorPath[i], lastCompletedVectorPath[i + 1]);
                }
            }

        }

        Gizmos.color = new Color(0, 1, 0, 1);

        if (lastCompletedVectorPath != null)
        {
            for (int i = 0; i < lastCompletedVectorPath.Count - 1; i++)
            {
                Gizmos.DrawLine(lastCompletedVectorPath[i], lastCompletedVectorPath[i + 1]);
            }
        }
    }

    /// <summary>
    /// Turns tr toward diff about the vertical axis only; zeroing the x and z parts of the rotation
    /// removes pitch and roll. With noRotateSpeed the lerp factor is 1, so the turn is done in one
    /// call.
    /// </summary>
    public void UpdateDirection(Transform tr, Vector3 diff, bool noRotateSpeed = false)
    {
        if (null == tr)
        {
            DebugFileLogger.LogError("UpdateDirection");
            return;
        }
        if (diff == Vector3.zero)
        {
            return;
        }
        Quaternion quaternion = Quaternion.LookRotation(diff, Vector3.up);
        quaternion.z = 0;
        quaternion.x = 0;
        if (!noRotateSpeed)
        {
            tr.rotation = Quaternion.Lerp(tr.rotation, quaternion, Time.fixedDeltaTime * m_TempRotationValue);
        }
        else
        {
            tr.rotation = Quaternion.Lerp(tr.rotation, quaternion, 1f);
        }
    }

	/// <summary>
	/// Strict overlap test on the XZ plane. Centres 3 apart with radii 1 and 2 give 9 &lt; 9, which
	/// is false, so circles that only touch do not count.
	/// </summary>
	private bool circlesColliding(float x1, float y1, float radius1, float x2, float y2, float radius2)
	{
		float dx = x2 - x1;
		float dy = y2 - y1;
		float radii = radius1 + radius2;
		if ((dx * dx) + (dy * dy) < radii * radii)
		{
			return true;
		}
		return false;
	}

    /// <summary>
    /// Treats pos as an offset, not a destination, and moves only party players; other characters
    /// ignore the call.
    /// </summary>
    public void Move(Vector3 pos)
    {
        if(m_Owner.isPartyPlayer)
        {
            m_Ctrl.Move(pos);
        }
    }

    /// <summary>
    /// Skips dead or spawning characters, or those without an action controller. Non-players
    /// chasing a target and auto-playing players follow the NavMeshPath corner when no skill is
    /// running; players then push overlapping enemies apart. After that the current mode runs.
    /// </summary>
    void FixedUpdate()
    {
        if (m_Owner.actionCtrl == null)
        {
            return;
        }
        if(m_Owner.Get_IsDead())
        {
            return;
        }
            
		if (m_Owner.actionCtrl.isSpawnning == true) 
		{
			return;
		} 

        if(!m_Owner.IsPlayer)
        {
            if (null != navMeshPath && !m_Owner.actionCtrl.UseSkill && m_Owner.MainTarget != null)
            {
                if (navMeshPath.corners.Length > 1)
                {
                    Move(navMeshPath.corners[1], false);

                    m_TempDiff = navMeshPath.corners[1] - m_Owner.transform.position;
                    UpdateDirection(m_Owner.transform, m_TempDiff);
                }
            }
        }
        else
        {
            if(m_Owner.isAuto && null != navMeshPath && !m_Owner.actionCtrl.UseSkill && !m_Owner.Get_ForceStop())
            {
                if (navMeshPath.corners.Length > 1)
                {
                    Move(navMeshPath.corners[1], false);

                    m_TempDiff = navMeshPath.corners[1] - m_Owner.transform.position;
                    UpdateDirection(m_Owner.transform, m_TempDiff);
                }

            }
        }

        if(m_Owner.IsPlayer)
        {
            Enemys_PositionCrossCheck();
        }

        // Players in skill mode are not moved by the physics step.
        if (m_MoveType == MoveTypes.Skill && m_Owner.IsPlayer)
        {
            return;
        }

        // Path mode bypasses the dash logic and the anti-tunnel check below; TooClose halts it
        // entirely.
        if (m_MoveType == MoveTypes.Path)
        {
            if (m_Owner.TooClose)
            {
                return;
            }

            OnMoveOnPath();
            return;
        }
        else
        {
            // Consumes the request: records the start time and derives the direction from yaw, for
            // example 90 degrees gives x = 1, z = 0. The speed sign is fixed here.
            if (move)
            {
                checkTime = Time.time;
                startPosition = this.transform.position;
                startRotation = this.transform.rotation;
                gameObjPosition = startRotation.eulerAngles;

                moveVector.z = Mathf.Cos(gameObjPosition.y * Mathf.PI / 180);
                moveVector.x = Mathf.Sin(gameObjPosition.y * Mathf.PI / 180);

                speed = initSpeed;

                if (speed > 0)
                { speedBool = true; previousSpeedBool = true; }
                else
                { speedBool = false; previousSpeedBool = false; }

                move = false;
                setting = true;
            }

            if (setting)
            {
                if (m_MoveType != MoveTypes.Skill)
                {
                    // Speed is raised before moving, so the first step already uses initSpeed +
                    // addSpeed: 5 and 1 give 6 × 0.02 = 0.12 units.
                    speed += addSpeed;
                    vec = moveVector * speed * Time.fixedDeltaTime;
                    vec.y = 0f;
                    m_Ctrl.Move(vec);
                    // Non-party characters that have been walking for two frames send their
                    // position and rotation to the network.
                    if(!m_Owner.isPartyPlayer && m_Owner.actionCtrl.isWalking && m_Owner.actionCtrl.isPrevWalking
                        && MultiNetworkMgr.instance != null)
                        MultiNetworkMgr.instance.C2CSendPlayerMove(m_Owner.transform.position,
                            m_Owner.transform.rotation.eulerAngles);
                }
                else
                {
                    // Skill mode here only moves nothing: addSpeed is raised to 1 when not
                    // positive, and auto characters return.
                    if (addSpeed <= float.Epsilon)
                        addSpeed = 1f;

                    if (m_Owner.isAuto)
                    {
                        return;
                    }
                    else
                    {
                        if (m_Owner.IsPlayer && null != m_Owner.actionCtrl.Get_PrevSkill())
                        {
                            if (false == m_Owner.actionCtrl.Get_PrevSkill().Passable)
                            {
                                return;
                            }
                        }
                    }
                }

                if (speed > 0)
                { previousSpeedBool = true; }
                else
                { previousSpeedBool = false; }

                if (speedBool != previousSpeedBool)
                {
                    move = false;
                    setting = false;
                }

                // Ends the dash once duration has passed. In a PvP duel that is not against AI, a
                // non-party character whose joystick is not being dragged sends its final
                // position, with Vector3.back in the rotation slot.
                if ((Time.time - checkTime) > duration)
                {
                    move = false; setting = false;
                    if (!m_Owner.isPartyPlayer && !StageManager.instance.playerInfo.JoystickBase.Dragging
                        && MultiNetworkMgr.instance != null
                        && GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel
                        && !GameGlobal.instance.IsPvpDuelAi)
                        MultiNetworkMgr.instance.C2CSendPlayerMove(m_Owner.transform.position, Vector3.back);
                }
            }
        }
        // With no pending or running dash, speed drops to zero.
        if (!move && !setting)
		{
            speed = 0;
		}

        // Anti-tunnel check: if the rigidbody moved farther than minimumExtent since the last
        // step, a ray is cast along that movement. A trigger gets OnTriggerEnter sent to it. A
        // solid hit pulls the body back to partialExtent before the hit point: moving 0 to 2 along
        // x into a wall at 1.5 with 0.45 ends at 1.05.
        Vector3 movementThisStep = myRigidbody.position - previousPosition;
        float movementSqrMagnitude = movementThisStep.sqrMagnitude;

        if (movementSqrMagnitude > sqrMinimumExtent)
        {
            float movementMagnitude = Mathf.Sqrt(movementSqrMagnitude);
            RaycastHit hitInfo;

            if (Physics.Raycast(previousPosition, movementThisStep, out hitInfo, movementMagnitude, layerMask.value))
            {
                if (!hitInfo.collider)
                    return;

                if (hitInfo.collider.isTrigger)
                    hitInfo.collider.SendMessage("OnTriggerEnter", myCollider);
                
                if (!hitInfo.collider.isTrigger)
                    myRigidbody.position = hitInfo.point - (movementThisStep / movementMagnitude) * partialExtent;
            }
        }
        // Stored every step so the next check measures only that step's movement.
        previousPosition = myRigidbody.position;
    }

    /// <summary>
    /// Frame-rate version of the dash and skill logic, using Time.deltaTime. Path mode runs here
    /// only while move is true.
    /// </summary>
    public void ManualUpdate()
    {
        if (m_Owner.Get_IsDead())
        {
            return;
        }


        if (move && m_MoveType == MoveTypes.Path)
        {
            if (m_Owner.TooClose)
            {
                return;
            }

            OnMoveOnPath();
            return;
        }
        else
        {
            if (move)
            {
                checkTime = Time.time;
                startPosition = this.transform.position;
                startRotation = this.transform.rotation;
                gameObjPosition = startRotation.eulerAngles;

                moveVector.z = Mathf.Cos(gameObjPosition.y * Mathf.PI / 180);
                moveVector.x = Mathf.Sin(gameObjPosition.y * Mathf.PI / 180);

                speed = initSpeed;

                if (speed > 0)
                { speedBool = true; previousSpeedBool = true; }
                else
                { speedBool = false; previousSpeedBool = false; }

                move = false;
                setting = true;
            }

            if (setting)
            {
                if (m_MoveType != MoveTypes.Skill)
                {
                    // Same speed growth as FixedUpdate, scaled by the frame's delta time.
                    speed += addSpeed;
                    vec = moveVector * speed * Time.deltaTime;

                    // Both branches return for players, so the steps after this are reached only
                    // for non-player owners.
                    if (StageManager.instance.spawnEnemys.Count == 0)
                    {
                        if (m_Owner.IsPlayer)
                        {
                            return;
                        }
                    }
                    else
                    {
                        if (m_Owner.IsPlayer)
                        {
                            return;
                        }
                    }

                    if (m_Owner.IsPlayer)
                    {
                        List<CharacterObject> CacheList = new List<CharacterObject>(StageManager.instance.spawnEnemys);
                        var venter = transform.position + vec;
                        for (int i = 0; i < CacheList.Count; i++)
                        {
                            if (circlesColliding(venter.x, venter.z, m_Owner.CapsuleColliderSize, CacheList[i].transform.position.x, CacheList[i].transform.position.z, CacheList[i].CapsuleColliderSize))
                            {
                                return;
                            }
                        }
                    }
                    
                    vec.y = 0f;
                    m_Ctrl.Move (vec);
				}
				else
				{

                    // A non-positive addSpeed is raised to 1 so the skill move is never scaled to
                    // zero.
                    if (addSpeed <= float.Epsilon)
                        addSpeed = 1f;

                    if (m_Owner.IsPlayer && null != m_Owner.actionCtrl.Get_PrevSkill())
                    {                       
                        // A player whose previous skill is not Passable is not moved.
                        if( false == m_Owner.actionCtrl.Get_PrevSkill().Passable)
                        {
                            return;
                        }
                    }

                    // Skill travel is initVector × addSpeed × the animator's delta: (0,0,3) with
                    // addSpeed 2 and a delta of 0.016 gives 0.096 along z.
                    Vector3 vec = initVector * addSpeed * m_Owner.actionCtrl.animatorDeltaTime;
                    vec.y = 0;

                    m_Ctrl.Move(vec);
                }

                if (speed > 0)
                { previousSpeedBool = true; }
                else
                { previousSpeedBool = false; }

                if (speedBool != previousSpeedBool)
                {
                    move = false;
                    setting = false;
                }

                if ((Time.time - checkTime) > duration)
                { move = false; setting = false; }
            }
        }
        // Path mode keeps its speed, since OnMoveOnPath divides by it.
        if (!move && !setting && m_MoveType != MoveTypes.Path)
		{
            speed = 0;
		}

        Vector3 movementThisStep = myRigidbody.position - previousPosition;
        float movementSqrMagnitude = movementThisStep.sqrMagnitude;

        if (movementSqrMagnitude > sqrMinimumExtent)
        {
            float movementMagnitude = Mathf.Sqrt(movementSqrMagnitude);
            RaycastHit hitInfo;

            if (Physics.Raycast(previousPosition, movementThisStep, out hitInfo, movementMagnitude, layerMask.value))
            {
                if (!hitInfo.collider)
                    return;

                if (hitInfo.collider.isTrigger)
                    hitInfo.collider.SendMessage("OnTriggerEnter", myCollider);
                
                if (!hitInfo.collider.isTrigger)
                    myRigidbody.position = hitInfo.point - (movementThisStep / movementMagnitude) * partialExtent;
            }
        }
        previousPosition = myRigidbody.position;
    }

    /// <summary>
    /// Iterates over a copy of the enemy list. Every living enemy whose m_MonsterUID matches is
    /// handed the vector as its next waypoint.
    /// </summary>
    public void RequestMyMonsterMove(int enemyID, Vector3 direction)
    {
        List<CharacterObject> CacheList = new List<CharacterObject>(StageManager.instance.spawnEnemys);
        for (int i = 0; i < CacheList.Count; i++)
        {
            if (CacheList[i] != null && CacheList[i].Get_IsDead() == false &&
                CacheList[i].m_MonsterUID == enemyID)
            {
                CacheList[i].MoveController.RequestMonsterMove(direction);
            }
        }
    }

    /// <summary>
    /// Switches the owner to path mode at 1.2 times walk speed (walk speed 3 gives 3.6) and clears
    /// TooClose so following can proceed. A position equal to the last request is not appended
    /// again.
    /// </summary>
    public void RequestMonsterMove(Vector3 pos)
    {
        speed = m_Owner.CharacterWalkSpeed *1.2f; 
		m_Owner.actionCtrl.SetAction("Walk");
        m_MoveType = MoveTypes.Path;
        m_Owner.TooClose = false;
        if(NetworkRequestEnemyPosition != pos)
        {
            lastCompletedVectorPath.Add(pos);
            NetworkRequestEnemyPosition = pos;
        }
       
    }

    /// <summary>
    /// Clears the queued waypoints only; path timing is left as it is.
    /// </summary>
    public void Clear_MultiPlayEnemyMovement()
    {
        ClearMovement();
    }

	/// <summary>
	/// For each other non-player enemy whose capsule circle overlaps the owner's on the XZ plane,
	/// one side is pushed apart. The whole check stops as soon as an overlap is found while the
	/// previous skill is Passable.
	/// </summary>
	public void Enemys_PositionCrossCheck()
	{
		for (int i = 0; i < StageManager.instance.spawnEnemys.Count; i++)
		{
			if (m_Owner != StageManager.instance.spawnEnemys[i] && StageManager.instance.spawnEnemys[i].IsPlayer == false)
			{
                if(circlesColliding(transform.position.x, transform.position.z, m_Owner.m_CapsuleCol.radius, StageManager.instance.spawnEnemys[i].transform.position.x, StageManager.instance.spawnEnemys[i].transform.position.z, StageManager.instance.spawnEnemys[i].m_CapsuleCol.radius))
                {
                    if (null != m_Owner.actionCtrl.Get_PrevSkill() && m_Owner.actionCtrl.Get_PrevSkill().Passable)
                    {
                        return;
                    }

                    // A pushable enemy is moved away from the owner; otherwise the owner is moved
                    // away from the enemy. The step is the gap times the fixed delta: 1 unit apart
                    // at 0.02 moves 0.02.
                    if (StageManager.instance.spawnEnemys[i].PlayerCanNotPush == false)
					{
						Vector3 enemy1MoveDir = transform.position - StageManager.instance.spawnEnemys[i].transform.position;
						enemy1MoveDir.y = 0;
						StageManager.instance.spawnEnemys[i].m_CapsuleCol.Move(-enemy1MoveDir * Time.fixedDeltaTime);
					} 
					else
					{
						Vector3 enemy2MoveDir =  StageManager.instance.spawnEnemys[i].transform.position - transform.position; 
                        enemy2MoveDir.y = 0;
                        m_Owner.m_CapsuleCol.Move (-enemy2MoveDir * Time.fixedDeltaTime);
					}
				}
			}
		}
	}
}
