// Stand-in for Lean Touch (the Unity touch-gesture asset). A device is not rebuilt: there is no
// touch input, so no pinch is measured and the pinch scale stays 1 (no change).
namespace Lean
{
    public class LeanTouch : UnityEngine.MonoBehaviour
    {
        public static float PinchScale { get { return 1f; } }
    }
}
