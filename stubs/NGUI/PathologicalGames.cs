// Stand-in for PathologicalGames' targeting and constraint assets (FireController,
// SmoothLookAtConstraint). There is no targeting area here, so a FireController never finds a
// target: its target delegates are kept but never called, and its idle delegates run every frame. The look-at constraint turns its object towards
// its target for real.
using System.Collections.Generic;
using UnityEngine;

namespace PathologicalGames
{
    /// <summary>
    /// One target a FireController reports.
    /// </summary>
    public class Target
    {
        public Transform transform;
    }

    public class FireController : MonoBehaviour
    {
        public delegate void OnTargetUpdateDelegate(List<Target> targets);
        public delegate void OnIdleUpdateDelegate();

        private OnTargetUpdateDelegate mOnTargetUpdate;
        private OnIdleUpdateDelegate mOnIdleUpdate;

        public void AddOnTargetUpdateDelegate(OnTargetUpdateDelegate del)
        {
            mOnTargetUpdate += del;
        }

        public void AddOnIdleUpdateDelegate(OnIdleUpdateDelegate del)
        {
            mOnIdleUpdate += del;
        }

        protected virtual void Update()
        {
            if (mOnIdleUpdate != null) mOnIdleUpdate();
        }
    }

    public class SmoothLookAtConstraint : MonoBehaviour
    {
        public Transform target;

        /// <summary>
        /// How quickly the object turns: the share of the remaining angle covered per second.
        /// </summary>
        public float speed = 1f;

        protected virtual void LateUpdate()
        {
            if (target == null) return;
            Vector3 dir = target.position - transform.position;
            if (dir.sqrMagnitude < 1e-6f) return;
            Quaternion look = Quaternion.LookRotation(dir);
            transform.rotation = Quaternion.Slerp(transform.rotation, look, Mathf.Clamp01(speed * Time.deltaTime));
        }
    }
}
