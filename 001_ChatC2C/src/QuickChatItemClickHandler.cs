using UnityEngine;

public class QuickChatItemClickHandler : MonoBehaviour {

	// Use this for initialization
	void Awake () {
	}

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// spr_select is shown only while the row is held down.
	/// </summary>
	void OnPress(bool isPressed)
	{
		if (isPressed) {
			transform.FindChild("spr_select").gameObject.SetActive(true);
		} else {
			transform.FindChild ("spr_select").gameObject.SetActive (false);
		}
	}
}
