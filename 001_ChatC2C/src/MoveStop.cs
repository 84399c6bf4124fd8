/*
 * Each physics step switches the character's Rigidbody between huge mass and drag values that pin
 * it and moderate ones that let it move, based on the running skill and D-pad input.
 */
using UnityEngine;

public class MoveStop : MonoBehaviour {

	private Rigidbody		thisRigidbody;
	private CharacterObject	myCharacter;
	private ActionController myAction;
	private Vector3			PrevPostion;
	private bool IsTriggerOn = false;

	void Start () {
		thisRigidbody = GetComponent<Rigidbody>();
		myCharacter = GetComponent<CharacterObject>();
		myAction = GetComponentInChildren<ActionController>();
	}

	void FixedUpdate ()
	{
		PrevPostion = myCharacter.transform.position;

		// A previous skill named like HitAction keeps the body pinned; any other running skill
		// gets movable values.
		if(myAction.UseSkill)
		{
			//무브스탑
			if(myAction.Get_PrevSkill() != null && myAction.Get_PrevSkill().name == myAction.HitAction.name)
			{
				thisRigidbody.mass = 100000000f;
				thisRigidbody.drag = 100000000f;
				thisRigidbody.angularDrag = 100000000f;
			}
			//이동기
			else
			{
				thisRigidbody.mass = 1000;
				thisRigidbody.drag = 1000;
				thisRigidbody.angularDrag = 0.05f;
			}
		}
		else
		{
			thisRigidbody.mass = 100000000f;
			thisRigidbody.drag = 100000000f;
			thisRigidbody.angularDrag = 100000000f;
		}

		// Runs last, so D-pad input overrides both branches above.
		if(myCharacter.Get_DPadPressed())
		{
			thisRigidbody.mass = 1000;
			thisRigidbody.drag = 1000;
			thisRigidbody.angularDrag = 0.05f;
		}
	}

	void OnCollisionEnter(Collision coll)
	{
	}
	void OnCollisionExit(Collision coll)
	{
	}
}
