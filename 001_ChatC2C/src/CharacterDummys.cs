/*
 * Holds a character's attachment points and answers position and transform queries for them.
 * Set_Dummy fills the fields by walking the model and character hierarchies for fixed node names.
 * GetDummyPos and GetDummyTransform then map a DummyTypes value to one of those fields, falling
 * back to the component's own transform when a field is unset. FindChildInCharacterTransform
 * searches the hierarchy cached in cha_trans. That field is assigned only inside the two getters
 * on their player branch, so the search returns null until one of them has run for a player.
 */
using UnityEngine;

public class CharacterDummys : MonoBehaviour
{
    /// <summary>
    /// Body and weapon attachment points; they can be assigned in the Inspector, and Set_Dummy
    /// overwrites each one whose node name it finds.
    /// </summary>
    public Transform headDummy;
    public Transform rightHand1Dummy;
    public Transform rightHand2Dummy;
    public Transform leftHand1Dummy;
    public Transform leftHand2Dummy;
    public Transform rightLeg1Dummy;
    public Transform rightLeg2Dummy;
    public Transform leftLeg1Dummy;
    public Transform leftLeg2Dummy;
    public Transform weapon1Dummy;
    public Transform weapon2Dummy;
    public Transform chestDummy;

    /// <summary>
    /// Found under the character transform rather than the model, and GetDummyPos returns their
    /// localPosition rather than a world position.
    /// </summary>
    public Transform cameraDummy;
    public Transform clearCameraDummy;

    /// <summary>
    /// Looked up on every access; this requires a CharacterObject on the same GameObject.
    /// </summary>
    public bool IsPlayer
    {
        get { return this.gameObject.GetComponent<CharacterObject>().IsPlayer; }
    }

    /// <summary>
    /// Fields whose node name does not occur keep their previous value, so an earlier assignment
    /// survives a model without that bone. If a name occurs more than once, the node visited last
    /// wins.
    /// </summary>
    public void Set_Dummy(Transform model, Transform characterTrans)
    {
        // Bone points come only from the model hierarchy.
        model.DoRecursively(x =>
        {
            if (x == null)
                return;

            if (x.name == "Bip001 Head")
            {
                headDummy = x;
            }

            if (x.name == "Bip001 R UpperArm")
            {
                rightHand1Dummy = x;
            }

            if (x.name == "Bip001 R Forearm")
            {
                rightHand2Dummy = x;
            }

            if (x.name == "Bip001 L UpperArm")
            {
                leftHand1Dummy = x;
            }

            if (x.name == "Bip001 L Forearm")
            {
                leftHand2Dummy = x;
            }

            if (x.name == "Bip001 R Calf")
            {
                rightLeg1Dummy = x;
            }


            if (x.name == "Bip001 R Foot")
            {
                rightLeg2Dummy = x;
            }

            if (x.name == "Bip001 L Calf")
            {
                leftLeg1Dummy = x;
            }

            if (x.name == "Bip001 L Foot")
            {
                leftLeg2Dummy = x;
            }

            // The weapon points match hand node names that are spelled differently from the other
            // bone names.
            if (x.name == "R_Bip001_Hand")
            {
                weapon1Dummy = x;
            }

            if (x.name == "L_Bip001_Hand")
            {
                weapon2Dummy = x;
            }

            if (x.name == "Bip001 Spine")
            {
                chestDummy = x;
            }
        });

        // Camera points are searched in the character hierarchy instead, so they are found even
        // when placed outside the model.
        characterTrans.DoRecursively(x =>
        {
            if (x == null)
                return;

            if(x.name == "Camera_dummy")
            {
                cameraDummy = x;
            }

            if (x.name == "Camera_clear")
            {
                clearCameraDummy = x;
            }
        });
    }

    /// <summary>
    /// Returns the world position of the requested point, or this transform's world position when
    /// that field is unset. For example, with headDummy null, Dummy_Head yields transform.position.
    /// Unknown types yield Vector3.zero.
    /// </summary>
    public Vector3 GetDummyPos(DummyTypes dummyType)
    {
        Transform target = null;

        switch (dummyType)
        {
            case DummyTypes.Dummy_Head:
                if (headDummy == null)
                    return this.transform.position;
                target = headDummy;
                break;

            case DummyTypes.Dummy_Chest:
                if(chestDummy == null)
                {
                    return this.transform.position;
                }
                target = chestDummy;
                break;

            case DummyTypes.Dummy_RightHand1:
                if (rightHand1Dummy == null)
                    return this.transform.position;
                target = rightHand1Dummy;
                break;

            case DummyTypes.Dummy_RightHand2:
                if (rightHand2Dummy == null)
                    return this.transform.position;
                target = rightHand2Dummy;
                break;

            case DummyTypes.Dummy_LeftHand1:
                if (leftHand1Dummy == null)
                    return this.transform.position;
                target = leftHand1Dummy;
                break;

            case DummyTypes.Dummy_LeftHand2:
                if (leftHand2Dummy == null)
                    return this.transform.position;
                target = leftHand2Dummy;
                break;

            case DummyTypes.Dummy_RightLeg1:
                if (rightLeg1Dummy == null)
                    return this.transform.position;
                target = rightLeg1Dummy;
                break;

            case DummyTypes.Dummy_RightLeg2:
                if (rightLeg2Dummy == null)
                    return this.transform.position;
                target = rightLeg2Dummy;
                break;

            case DummyTypes.Dummy_LeftLeg1:
                if (leftLeg1Dummy == null)
                    return this.transform.position;
                target = leftLeg1Dummy;
                break;

            case DummyTypes.Dummy_LeftLeg2:
                if (leftLeg2Dummy == null)
                    return this.transform.position;
                target = leftLeg2Dummy;
                break;

            case DummyTypes.Dummy_Weapon1:
                if (weapon1Dummy == null)
                    return this.transform.position;
                target = weapon1Dummy;
                break;

            case DummyTypes.Dummy_Weapon2:
                if (weapon2Dummy == null)
                    return this.transform.position;
                target = weapon2Dummy;
                break;

            // The camera cases return localPosition, which is relative to the node's parent, so
            // the value is in that parent's space rather than in world space.
            case DummyTypes.Dummy_Camera:
                if (cameraDummy == null)
                    return this.transform.position;
                return cameraDummy.localPosition;

            case DummyTypes.Dummy_StageClear:
                if (clearCameraDummy == null)
                    return this.transform.position;
                return clearCameraDummy.localPosition;

            default:
                return Vector3.zero;
        }

        // Both branches return the same world position; the player branch also caches this
        // transform in cha_trans for FindChildInCharacterTransform.
        if (IsPlayer)
        {
            if (target == null)
            {
                DebugFileLogger.LogError("dummy trans null");
            }

            if (cha_trans == null)
            {
                cha_trans = this.gameObject.transform;
            }

            return target.position;
        }
        else
        {
            return target.position;
        }
    }

    /// <summary>
    /// Root of the search done by FindChildInCharacterTransform; it stays null until a getter runs
    /// for a player.
    /// </summary>
    private Transform cha_trans = null;

    /// <summary>
    /// Walks the whole hierarchy under cha_trans and compares GameObject names exactly, so when
    /// several nodes share a name, the last one visited is returned. Returns null and logs an error
    /// when none match. Returns null without logging when cha_trans is unset or the name is null or
    /// empty.
    /// </summary>
    public Transform FindChildInCharacterTransform(string name)
    {
        if (cha_trans == null || string.IsNullOrEmpty(name))
            return null;

        Transform result = null;

        cha_trans.DoRecursively
        (
            delegate(Transform t)
            {
                if (t != null && t.gameObject.name.Equals(name))
                {
                    result = t;
                }
            }
        );

        if(result == null)
        {
            DebugFileLogger.LogError("FindChildInCharacterTransform is null : " + name);
        }

        return result;
    }

    /// <summary>
    /// Same mapping as GetDummyPos, but returns the Transform itself, so callers can follow a
    /// moving node. Unset fields fall back to this transform, and unknown types yield null.
    /// </summary>
    public Transform GetDummyTransform(DummyTypes dummyType)
    {
        Transform target = null;
        switch (dummyType)
        {
            case DummyTypes.Dummy_Head:
                if (headDummy == null)
                    return this.transform;
                target = headDummy;
                break;

            case DummyTypes.Dummy_Chest:
                if (chestDummy == null)
                {
                    return this.transform;
                }
                target = chestDummy;
                break;

            case DummyTypes.Dummy_RightHand1:
                if (rightHand1Dummy == null)
                    return this.transform;
                target = rightHand1Dummy;
                break;

            case DummyTypes.Dummy_RightHand2:
                if (rightHand2Dummy == null)
                    return this.transform;
                target = rightHand2Dummy;
                break;

            case DummyTypes.Dummy_LeftHand1:
                if (leftHand1Dummy == null)
                    return this.transform;
                target = leftHand1Dummy;
                break;

            case DummyTypes.Dummy_LeftHand2:
                if (leftHand2Dummy == null)
                    return this.transform;
                target = leftHand2Dummy;
                break;

            case DummyTypes.Dummy_RightLeg1:
                if (rightLeg1Dummy == null)
                    return this.transform;
                target = rightLeg1Dummy;
                break;

            case DummyTypes.Dummy_RightLeg2:
                if (rightLeg2Dummy == null)
                    return this.transform;
                target = rightLeg2Dummy;
                break;

            case DummyTypes.Dummy_LeftLeg1:
                if (leftLeg1Dummy == null)
                    return this.transform;
                target = leftLeg1Dummy;
                break;

            case DummyTypes.Dummy_LeftLeg2:
                if (leftLeg2Dummy == null)
                    return this.transform;
                target = leftLeg2Dummy;
                break;

            case DummyTypes.Dummy_Weapon1:
                if (weapon1Dummy == null)
                    return this.transform;
                target = weapon1Dummy;
                break;

            case DummyTypes.Dummy_Weapon2:
                if (weapon2Dummy == null)
                    return this.transform;
                target = weapon2Dummy;
                break;

            // Unlike GetDummyPos, the camera cases here return the node itself, so the
            // local-versus-world difference does not apply.
            case DummyTypes.Dummy_Camera:
                if (cameraDummy == null)
                    return this.transform;
                return cameraDummy;

            case DummyTypes.Dummy_StageClear:
                if (clearCameraDummy == null)
                    return this.transform;
                return clearCameraDummy;

            default:
                return null;
        }

        // The player branch only fills cha_trans; the returned transform is the same either way.
        if (IsPlayer)
        {
            if (cha_trans == null)
            {
                cha_trans = this.gameObject.transform;
            }

            return target;
        }
        else
        {
            return target;
        }
    }
}
