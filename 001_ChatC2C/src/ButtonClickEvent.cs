/*
 * Routes a UI click to a handler object. Unless target is assigned, Awake picks the nearest
 * ancestor, starting at the parent, whose name contains "UI_Canvas" or "Button". Each click then
 * sends "OnButton_" plus this object's name to that target.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;

public class ButtonClickEvent : MonoBehaviour, IPointerClickHandler
{

	public GameObject target;

	public void Awake()
	{

		//find Target
		if (target == null)
		{
			GameObject parent = this.gameObject;
			while (true)
			{
				// A matching ancestor must exist, or the walk reaches the root, whose parent is
				// null, and throws.
				if (parent.transform.parent.gameObject.name.Contains("UI_Canvas"))
					break;
				else if (parent.transform.parent.gameObject.name.Contains("Button"))
					break;

				parent = parent.transform.parent.gameObject;
			}

			target = parent.transform.parent.gameObject;
		}
	}


	public void OnPointerClick(PointerEventData data)
	{
		string buttonName = "OnButton_" + this.gameObject.name;
		Debug.Log("Event SendMessage : " + buttonName);
		// A child named Close calls OnButton_Close(GameObject) on every script of target, and
		// nothing happens if no script has that method.
		target.SendMessage(buttonName, this.gameObject, SendMessageOptions.DontRequireReceiver);
	}
}
