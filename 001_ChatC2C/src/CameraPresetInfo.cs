/*
 * Places the main camera for a preset shot around the player held by the CameraLockPlayer rig
 * rather than a serialized target. The camera goes distance units along the player's forward from
 * the chosen dummy and is turned to local (0,180,0), then the rig is turned by distRotation. The
 * timing and sync fields are only stored here.
 */
using UnityEngine;

public class CameraPresetInfo : MonoBehaviour
{
    public Transform camera;
    public string TargetName = string.Empty;
    public DummyTypes targetDummy;
    public int presetId = 0;
    public int presetIndex = 0;
    public bool TargetIsPlayer = true;
    public float startTime = 0;
    public float duration = 0;
    public float stayTime = 0;
    public float distance = 15;
    public Vector3 distPos = Vector3.zero;
    public Vector3 distRotation = Vector3.zero;
    public float xRotation = 0;
    public float yRotation = 0;
    public bool syncCam;
    public TimeScaleControl timeScaleCtrl = new TimeScaleControl { startTime = 0, lerpTime = 0, duration = 0, timeScale = 0 };
    
    public void SetCamPresetInfo()
    {
        
        if (Camera.main == null)
        {
            DebugFileLogger.LogError("Camera.main == null");
            return;
        }

        CameraLockPlayer cameraLockComponent = Camera.main.GetComponentInParent<CameraLockPlayer>();

        // The player must already be assigned on the rig; this check stops before any transform
        // changes.
        if (null == cameraLockComponent.Player)
        {
            DebugFileLogger.LogError("Plz Set Target_Name, TargetIsPlayer and Click <SetPlayerTarget> Button");
            return;
        }

        Transform player = cameraLockComponent.Player;
        CharacterDummys playerDummy = player.GetComponent<CharacterDummys>();
        Transform targetTr = null;
        if (null != playerDummy)
        {
            targetTr = playerDummy.GetDummyTransform(targetDummy);
        }
        cameraLockComponent.transform.rotation = Quaternion.identity;
        Camera.main.transform.localEulerAngles = new Vector3(0, 180, 0);

        Camera.main.transform.position = targetTr.position + player.forward * distance;

        // The rig's rotation was just set to identity, so this relative Rotate leaves it at
        // exactly Quaternion.Euler(distRotation), swinging the placed camera around the rig's
        // pivot.
        cameraLockComponent.transform.Rotate(new Vector3(distRotation.x, distRotation.y, distRotation.z));
    }
}
