/*
 * Follows the character's neck bone each frame, placing this object at the bone's position pulled
 * back along world Z by three times the UI slider value; at 0.5 that is 1.5 units.
 */
using UnityEngine;

public class FaceCamera : MonoBehaviour {

	GameObject mainCharacter;
	GameObject mainCharacterHead;
	Camera faceCamera;
	UnityEngine.UI.Slider slider;

	public float MoveZ;

	// Use this for initialization
	void Start () {
		mainCharacter = FindObjectOfType<CharacterObject>().gameObject;
		mainCharacterHead = GameObject.Find("Bip001 Neck");
		slider = GameObject.Find ("Slider").GetComponent<UnityEngine.UI.Slider> ();
	}
	
	// Update is called once per frame
	void Update () {
		transform.position = mainCharacterHead.transform.position;
		transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z - slider.value * 3.0f);
	}
}
