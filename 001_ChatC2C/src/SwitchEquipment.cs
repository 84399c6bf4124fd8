using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Put on a character's model (the Animator's object) to dress it in a skinned piece of equipment:
/// AddEquipment moves each skinned mesh of shorty onto the model and binds it to the model's bones
/// of the same names, so it moves with the character.
/// </summary>
public class SwitchEquipment : MonoBehaviour
{
    public GameObject shorty;

    public void AddEquipment()
    {
        if (shorty == null)
        {
            return;
        }

        Dictionary<string, Transform> bones = new Dictionary<string, Transform>();
        transform.DoRecursively(x =>
        {
            if (bones.ContainsKey(x.name) == false)
            {
                bones.Add(x.name, x);
            }
        });

        SkinnedMeshRenderer[] renderers = shorty.GetComponentsInChildren<SkinnedMeshRenderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            SkinnedMeshRenderer renderer = renderers[i];

            Transform[] oldBones = renderer.bones;
            Transform[] newBones = new Transform[oldBones.Length];
            for (int j = 0; j < oldBones.Length; j++)
            {
                Transform bone = null;
                if (oldBones[j] != null)
                {
                    bones.TryGetValue(oldBones[j].name, out bone);
                }
                newBones[j] = bone;
            }
            renderer.bones = newBones;

            Transform rootBone = null;
            if (renderer.rootBone != null && bones.TryGetValue(renderer.rootBone.name, out rootBone))
            {
                renderer.rootBone = rootBone;
            }

            renderer.transform.parent = transform;
        }
    }
}
