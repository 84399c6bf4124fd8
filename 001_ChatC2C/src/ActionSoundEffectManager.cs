/*
 * Finds and keeps the SoundEffectManager under the parent CharacterObject.
 */
using UnityEngine;


public class ActionSoundEffectManager : MonoBehaviour
{
	public SoundEffectManager SoundEffectManagerPool;

	public ActionSoundEffectManager()
    {

    }

	void Start ()
    {
    }

    public void Set_SoundEffectManager()
    {
        // The pool stays null until this is called, since Start does nothing.
        SoundEffectManagerPool = GetComponentInParent<CharacterObject>().GetComponentInChildren<SoundEffectManager>();
    }

}
