/*
 * Holds the camera at a chosen point for a timed pause. The Player setter caches the target's
 * CharacterDummys when the target changes. ForceSetCamera and StopTraceCamera both read that
 * cache, so a target must be assigned first. StopTraceCamera records a goal built from the
 * player's x and z and the height of the dummy plus offset, then starts a timer. FixedUpdate eases
 * toward that goal until the timer expires and leaves the position alone at all other times.
 */
using UnityEngine;

public class CameraLockPlayer : MonoBehaviour {
    public Transform m_Target;
    public DummyTypes targetDummy;
    CharacterDummys m_Dummy;

    public bool isStop = false;

    //===카메라 추적 관련
    bool m_IsCameraTracePause = false;
    float m_CameraTracePauseCurrentTime = 0f;
    float m_CameraTracePauseMaxTime;
    Vector3 m_CameraTraceLastPostion;
    public float TraceSpeed = 1.0f;
    //=====================================

    public Transform Player
    {
        get { return m_Target; }
        set
        {
            // Comparing first means that assigning the same transform again skips the GetComponent
            // lookup.
            if(m_Target != value)
            {
                m_Dummy = value.GetComponent<CharacterDummys>();
            }
            m_Target = value;
        }
    }

    Vector3 m_Offset = Vector3.zero;
    public Vector3 offset
    {
        set
        {
            m_Offset = value;
        }
    }

    void Start()
    {
        transform.position = Vector3.zero;
        transform.rotation = Quaternion.identity;
    }

    public void ForceSetCamera()
    {
        transform.position = m_Dummy.GetDummyPos(targetDummy) + m_Offset;
    }

    void FixedUpdate()
    {
        if (Player == null)
            return;
        if (m_Dummy == null)
            return;

        if(m_IsCameraTracePause)
        {
            m_CameraTracePauseCurrentTime += Time.fixedDeltaTime;
            if(m_CameraTracePauseCurrentTime >= m_CameraTracePauseMaxTime)
            {
                DebugFileLogger.Log("Camera Pause End");
                m_IsCameraTracePause = false;
            }

            Vector3 diff = m_CameraTraceLastPostion - transform.position;
            // Each step covers a fraction of the remaining gap. Inside FixedUpdate Time.deltaTime
            // equals the fixed step, so a step of 0.02 with TraceSpeed 1 closes 2% of the gap.
            transform.position += diff * Time.deltaTime * TraceSpeed;

            transform.position = new Vector3(transform.position.x, m_CameraTraceLastPostion.y, transform.position.z);
        }
    }

    public void StopTraceCamera(float time)
    {
        m_IsCameraTracePause = true;
        m_CameraTracePauseMaxTime = time;
        m_CameraTracePauseCurrentTime = 0f;

        m_CameraTraceLastPostion = Player.transform.position;

        Vector3 dummyPos = m_Dummy.GetDummyPos(targetDummy) + m_Offset;

        m_CameraTraceLastPostion = new Vector3(m_CameraTraceLastPostion.x, dummyPos.y, m_CameraTraceLastPostion.z);
    }
}
