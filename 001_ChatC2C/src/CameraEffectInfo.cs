/*
 * Holds the settings of one camera effect shot and can place the main camera to preview it.
 * CameraEffectInfoData is a plain copy of the component's fields, built field by field from
 * another data object or from a CameraEffectInfo. The component's SetCamPresetInfo and Reset both
 * find the CameraLockPlayer on or above the main camera and resolve the dummy transform on
 * TargetTr. They then zero that rig's rotation, turn the camera to local (0,180,0) and put it
 * to_dist along the target's forward from the dummy.
 */
using UnityEngine;

public class CameraEffectInfoData
{
    public Transform camera;
    public CameraApplyCase cam_case;
    public int presetIndex = 0;
    public Transform TargetTr;
    [HideInInspector]
    public InGameCameraType cameraType;
    public DummyTypes targetDummy;
    [HideInInspector]
    public Transform dummyTr;
    public bool isBackDirectionOn;
    public bool blackOut;
    public bool moveOriginPos;

    [Header("Angle")]
    public Vector2 to_angle;
    [Header("Distance")]
    public float to_dist;

    [Header("Speed")]
    public AnimationCurve animationCurve;

    [HideInInspector]
    public TimeScaleControl timeScaleCtrl;
    [HideInInspector]
    public string TargetName = string.Empty;
    public bool playerIsLock = true;
    [HideInInspector]
    public Vector3 distPos = Vector3.zero;
    public float duration = 1;
    public string skillID = string.Empty;

    /// <summary>
    /// Starts with the same default curve as the component: tangents of 1 on both sides of its one
    /// segment make it a straight ramp from 0 at time 0 to 1 at time 1.
    /// </summary>
    public CameraEffectInfoData()
    {
        animationCurve = new AnimationCurve(
            new Keyframe(0.0f, 0.0f, 0.0f, 1.0f),
            new Keyframe(1.0f, 1.0f, 1.0f, 0.0f)
        );
    }

    /// <summary>
    /// AnimationCurve and the Transform fields are reference types, so the copy shares those
    /// instances with info, and editing the curve's keys in one changes the other.
    /// </summary>
    public CameraEffectInfoData(CameraEffectInfoData info)
    {
        this.animationCurve = info.animationCurve;
        this.blackOut = info.blackOut;
        this.camera = info.camera;
        this.cameraType = info.cameraType;
        this.cam_case = info.cam_case;
        this.distPos = info.distPos;
        this.dummyTr = info.dummyTr;
        this.duration = info.duration;
        this.isBackDirectionOn = info.isBackDirectionOn;
        this.moveOriginPos = info.moveOriginPos;
        this.playerIsLock = info.playerIsLock;
        this.presetIndex = info.presetIndex;
        this.skillID = info.skillID;
        this.targetDummy = info.targetDummy;
        this.TargetName = info.TargetName;
        this.TargetTr = info.TargetTr;
        this.timeScaleCtrl = info.timeScaleCtrl;
        this.to_angle = info.to_angle;
        this.to_dist = info.to_dist;
    }

    /// <summary>
    /// Shallow copy of a component into a plain data object; any field added to either class must
    /// be added to both copy constructors.
    /// </summary>
    public CameraEffectInfoData(CameraEffectInfo info)
    {
        this.animationCurve = info.animationCurve;
        this.blackOut = info.blackOut;
        this.camera = info.camera;
        this.cameraType = info.cameraType;
        this.cam_case = info.cam_case;
        this.distPos = info.distPos;
        this.dummyTr = info.dummyTr;
        this.duration = info.duration;
        this.isBackDirectionOn = info.isBackDirectionOn;
        this.moveOriginPos = info.moveOriginPos;
        this.playerIsLock = info.playerIsLock;
        this.presetIndex = info.presetIndex;
        this.skillID = info.skillID;
        this.targetDummy = info.targetDummy;
        this.TargetName = info.TargetName;
        this.TargetTr = info.TargetTr;
        this.timeScaleCtrl = info.timeScaleCtrl;
        this.to_angle = info.to_angle;
        this.to_dist = info.to_dist;
    }
}

public class CameraEffectInfo : MonoBehaviour
{
    public Transform camera;
    public CameraApplyCase cam_case;
    public int presetIndex = 0;
    public Transform TargetTr;
    [HideInInspector]
    public InGameCameraType cameraType;

    public DummyTypes targetDummy;

    [HideInInspector]
    public Transform dummyTr;
    public bool isBackDirectionOn;
    public bool blackOut;
    public bool moveOriginPos;

    [Header("Angle")]
    public Vector2 to_angle;
    [Header("Distance")]
    public float to_dist;

    [Header("Speed")]
    public AnimationCurve animationCurve = new AnimationCurve(
            new Keyframe(0.0f, 0.0f, 0.0f, 1.0f),
            new Keyframe(1.0f, 1.0f, 1.0f, 0.0f)
        );

    public float duration = 1;

    [HideInInspector]
    public TimeScaleControl timeScaleCtrl = new TimeScaleControl { startTime = 0, lerpTime = 0, duration = 0, timeScale = 0 };
    [HideInInspector]
    public string TargetName = string.Empty;
    public bool playerIsLock = true;
    [HideInInspector]
    public Vector3 distPos = Vector3.zero;
    /// <summary>
    /// Rig rotation captured before SetCamPresetInfo changes it; the shown code only writes it to
    /// the log.
    /// </summary>
    Vector3 prevEulerAngles;
    public string skillID = string.Empty;

    /// <summary>
    /// Needs the main camera and TargetTr. dummyTr is refreshed only when TargetTr carries
    /// CharacterDummys, otherwise the value already stored is used.
    /// </summary>
    public void SetCamPresetInfo()
    {
        if (Camera.main == null)
        {
            DebugFileLogger.LogError("Camera.main == null");
            return;
        }
        CameraLockPlayer cameraLockComponent = Camera.main.GetComponentInParent<CameraLockPlayer>();

        if (null == TargetTr)
        {
            DebugFileLogger.LogError("Plz Set Target");
            return;
        }

        CharacterDummys dummy = TargetTr.GetComponent<CharacterDummys>();
        if(null != dummy)
        {
            dummyTr = dummy.GetDummyTransform(targetDummy);
        }

        prevEulerAngles 
            = new Vector3(cameraLockComponent.transform.localEulerAngles.x, cameraLockComponent.transform.localEulerAngles.y, cameraLockComponent.transform.localEulerAngles.z);
        // The rig's rotation is cleared first so the camera placement below is made in an
        // unrotated frame.
        cameraLockComponent.transform.rotation = Quaternion.identity;
        Camera.main.transform.localEulerAngles = new Vector3(0, 180, 0);

        // Example: dummy at (0,1,0), target facing +Z and to_dist 5 put the camera at (0,1,5), and
        // its local yaw of 180 turns it back toward the target.
        Camera.main.transform.position = dummyTr.position + TargetTr.forward * to_dist;
        
        // Rotating the rig after the camera is placed swings the camera around the rig's pivot to
        // the to_angle pitch and yaw, keeping the rig's z roll.
        cameraLockComponent.transform.localEulerAngles = new Vector3(to_angle.x, to_angle.y, cameraLockComponent.transform.localEulerAngles.z);
        DebugFileLogger.Log(prevEulerAngles);
    }

    /// <summary>
    /// Unity also calls Reset in the editor when the component is added or reset from the
    /// inspector. Besides re-placing the camera, it restores presetIndex, isBackDirectionOn, the
    /// curve and duration to defaults; to_angle and to_dist are kept.
    /// </summary>
    public void Reset()
    {
        if (Camera.main == null)
        {
            DebugFileLogger.LogError("Camera.main == null");
            return;
        }

        CameraLockPlayer cameraLockComponent = Camera.main.GetComponentInParent<CameraLockPlayer>();

        if(null == TargetTr)
        {
            DebugFileLogger.LogError("Plz Set Target_Name");
            return;
        }
        
        CharacterDummys dummys = TargetTr.GetComponent<CharacterDummys>();

        // Unlike SetCamPresetInfo, a target dummy of none stops here before any camera change.
        if (targetDummy == DummyTypes.none)
        {
            DebugFileLogger.LogError("Plz Set Target_Dummy");
            return;
        }
        if (null != dummys)
        {
            dummyTr = dummys.GetDummyTransform(targetDummy);
        }

        presetIndex = 0;
        isBackDirectionOn = false;

        cameraLockComponent.transform.rotation = Quaternion.identity;

        Camera.main.transform.localEulerAngles = new Vector3(0, 180, 0);
        Camera.main.transform.position = dummyTr.position + TargetTr.forward * to_dist;

        animationCurve = new AnimationCurve(
            new Keyframe(0.0f, 0.0f, 0.0f, 1.0f),
            new Keyframe(1.0f, 1.0f, 1.0f, 0.0f)
        );

        duration = 1;

        Camera.main.cullingMask = LayerMask.NameToLayer("Everything");
    }
}
