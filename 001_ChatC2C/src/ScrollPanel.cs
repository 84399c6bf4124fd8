/*
 * At Start, spawns numButtons copies of the button prefab under content and places each below the
 * previous one by its scaled height.
 */
using UnityEngine;

public class ScrollPanel : MonoBehaviour {

	public GameObject content;
	public GameObject buttonPrefab;
	public int numButtons = 14;
	
	void Start () {
		float height = 0;
		
		for (int i=0;i<numButtons;i++){
			GameObject newButton = Object.Instantiate(buttonPrefab) as GameObject;
			newButton.transform.SetParent(content.transform);
			RectTransform rectTransform = newButton.GetComponent<RectTransform>();
			height = rectTransform.sizeDelta.y;
			// With height 30 and scale 1, button 2 sits at y -60.
			rectTransform.localPosition=new Vector2(0, -(height*rectTransform.localScale.y*i));
		}
	}

	private void update ()
	{
	}
}
