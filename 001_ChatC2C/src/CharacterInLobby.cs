using UnityEngine;

public class CharacterInLobby : MonoBehaviour 
{
	private Animator ani;
	public AnimationClip skillClip;

	// Use this for initialization
	void  Start () 
	{		
		// Takes the first Animator in this object or its children; it may be null.
		ani = GetComponentInChildren<Animator>();
	}

	// Update is called once per frame
	void Update () 
	{
	}
}
