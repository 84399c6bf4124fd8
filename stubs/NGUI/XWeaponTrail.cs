// Stand-in for Xft's XWeaponTrail (the Unity weapon-trail asset): a trail behind a weapon. Nothing
// is drawn; the trail keeps whether it is on and its colour.
using UnityEngine;

namespace Xft
{
    public class XWeaponTrail : MonoBehaviour
    {
        public Color MyColor = Color.white;

        private bool mActive = true;

        public void Activate()
        {
            mActive = true;
        }

        public void Deactivate()
        {
            mActive = false;
        }
    }
}
