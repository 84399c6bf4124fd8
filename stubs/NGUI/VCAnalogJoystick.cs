// Stand-in for Virtual Controls (the Unity on-screen joystick asset): VCAnalogJoystickBase and its
// NGUI form. A device is not rebuilt: there is no touch input, so the stick stays centred (both
// axes 0) and nothing drags it. A joystick can be found by its vcName; the flags the scripts set
// are kept.
using System.Collections.Generic;
using UnityEngine;

public class VCAnalogJoystickBase : MonoBehaviour
{
    private static readonly Dictionary<string, VCAnalogJoystickBase> s_instances = new Dictionary<string, VCAnalogJoystickBase>();

    /// <summary>
    /// The name GetInstance finds the joystick by.
    /// </summary>
    public string vcName = "Joystick";

    /// <summary>
    /// Axis values smaller than this count as no movement.
    /// </summary>
    public float MoveMinimumLimit = 0.1f;

    public UILabel lblCoolTime;

    public bool isPause;
    public bool IsStop;
    public bool DoubleTap;
    public bool DoubleTapSkillOn;

    public float AxisX { get { return 0f; } }

    public float AxisY { get { return 0f; } }

    public bool Dragging { get { return false; } }

    protected virtual void Awake()
    {
        s_instances[vcName] = this;
    }

    protected virtual void OnDestroy()
    {
        VCAnalogJoystickBase found;
        if (s_instances.TryGetValue(vcName, out found) && found == this) s_instances.Remove(vcName);
    }

    /// <summary>
    /// The joystick with that vcName, or null when there is none.
    /// </summary>
    public static VCAnalogJoystickBase GetInstance(string vcName)
    {
        VCAnalogJoystickBase found;
        if (vcName != null && s_instances.TryGetValue(vcName, out found) && found != null) return found;
        return null;
    }
}

public class VCAnalogJoystickNgui : VCAnalogJoystickBase
{
    /// <summary>
    /// Whether the base follows a finger that moves out past movingPartAllowDistance.
    /// </summary>
    public bool followBaseWhenMoveOut;

    public float movingPartAllowDistance = 1f;
}
