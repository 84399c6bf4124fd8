/*
 * Plays a spawned effect once and then removes it. On Start it fires the "play" trigger on every
 * child Animator, starts tiling on every child ParticleTextureTilingChange, and schedules
 * destruction after destroyTime seconds. OnDestroy hides every child Renderer and ends the tiling.
 * Set_MasterPostion attaches the effect under a transform, and from then on Update holds every
 * transform in the hierarchy at zero local position each frame. Set_ActionInformation stores a
 * skill name and controller, so that with DeleteOnActionEnd set the effect is destroyed early once
 * the controller reports a different current skill.
 */
using UnityEngine;

public class EffectAutoDestroy : MonoBehaviour
{
	/// <summary>
	/// Seconds after Start before the GameObject is destroyed. Get_DestroyTime also returns this
	/// value.
	/// </summary>
	public float destroyTime;
    Transform masterPostion;
    bool HaveMasterPostion;
    public bool DeleteOnActionEnd;

    string currentActionName;
    ActionController currentActionController;

    void Start()
    {
		Animator [] childAnimators = GetComponentsInChildren<Animator> ();
		for (int i = 0; i < childAnimators.Length; i++) 
		{
			childAnimators[i].SetTrigger("play");
		}

		ParticleTextureTilingChange [] childParticleTilingScript = GetComponentsInChildren<ParticleTextureTilingChange> ();
		for (int i = 0; i < childParticleTilingScript.Length; i++) 
		{
			childParticleTilingScript[i].StartTiling();
		}

		// The delayed Destroy only schedules removal, so Update keeps running until then and the
		// skill check below can end the effect sooner.
		Destroy (gameObject, destroyTime);
    }

    void OnDestroy()
    {
		Renderer [] childRenderer = GetComponentsInChildren<Renderer>();
		for (int i = 0; i < childRenderer.Length; i++) 
		{
			childRenderer[i].enabled = false;
		}

		ParticleTextureTilingChange [] childParticleTilingScript = GetComponentsInChildren<ParticleTextureTilingChange> ();
		for (int i = 0; i < childParticleTilingScript.Length; i++) 
		{
			childParticleTilingScript[i].EndTiling();
		}		
    }

    // Update is called once per frame
     void Update()
    {
        // GetComponentsInChildren includes this object's own transform, so the effect root is also
        // held at its parent's origin, not just the children.
        if (HaveMasterPostion)
        {
            Transform[] childTransform = GetComponentsInChildren<Transform>();
            for (int i = 0; i < childTransform.Length; i++)
            {
                childTransform[i].localPosition = new Vector3(0, 0, 0);
                childTransform[i].localRotation = new Quaternion(0, 0, 0, 0);
            }
        }

        if (DeleteOnActionEnd == true)
        {
            // Set_ActionInformation has to be called before DeleteOnActionEnd takes effect,
            // because the controller is used here without a null check.
            if (currentActionName != currentActionController.Get_CurrentSkillName())
            {
                Destroy(this.gameObject);
            }
        }
    }

    public void Set_MasterPostion(Transform postion)
    {
        masterPostion = postion;
        transform.SetParent(masterPostion);
        HaveMasterPostion = true;

        transform.localPosition = new Vector3(0, 0, 0);
        transform.localScale = new Vector3(1, 1, 1);
        transform.localRotation = new Quaternion(0, 0, 0, 0);

        Transform[] childTransform = GetComponentsInChildren<Transform>();
        for (int i = 0; i < childTransform.Length; i++)
        {
            childTransform[i].localPosition = new Vector3(0, 0, 0);
            childTransform[i].localRotation = new Quaternion(0, 0, 0, 0);
        }
    }


    public void Set_ActionInformation(string actionName, ActionController actionController)
    {
       currentActionName = actionName;
       currentActionController = actionController;
    }

    public float Get_DestroyTime()
    {
        return destroyTime;
    }
}
