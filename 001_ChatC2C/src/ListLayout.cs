/*
 * Every frame, when set to Vertical, stacks the object's child RectTransforms downward, stretches
 * each to the parent's width, and resizes the parent's height to fit them all.
 */
using UnityEngine;
using UnityEngine.UI;

public class ListLayout : MonoBehaviour {
	public enum Direction
	{
		Vertical,
		Horizontal
	}
	
	public ListLayout.Direction direction;
	public float spacing = 0.0f;
	float m_TouchListStartPosY;
	float m_TouchListMovePosY;
	float m_TouchListEndPosY;
	float m_ListItemMasterPosY;

	private void Start() {
		m_ListItemMasterPosY = 0;
		m_TouchListStartPosY = -1;
		m_TouchListMovePosY = -1;
		m_TouchListEndPosY = -1;
	}
	
	/// <summary>
	/// Children are read fresh on each call, so added or removed children are laid out on the next
	/// frame.
	/// </summary>
	private RectTransform[] GetItems() {
		RectTransform rectTransform = GetComponent<RectTransform>();
		RectTransform[] items = new RectTransform[rectTransform.childCount];
		for (int i = 0; i < rectTransform.childCount; i++) {
			items[i] = rectTransform.GetChild(i).GetComponent<RectTransform>();
		}
		return items;
	}
	
	// Update is called once per frame
	private void Update() {
		RectTransform rectTransform = GetComponent<RectTransform>();
		RectTransform[] items = GetItems();
		if (direction == Direction.Vertical) {
			float pos = 0;
			foreach (RectTransform item in items) {
				Rect childRect = item.rect;
				item.anchoredPosition = new Vector2(0, -pos);
				item.sizeDelta = new Vector2(rectTransform.rect.width, childRect.height);
				// The gap is added after every child, including the last one. Children 40 and 60
				// high with spacing 5 sit at y 0 and -45, and the parent ends 110 high.
				pos += childRect.height + spacing;
			}
			
			rectTransform.sizeDelta = new Vector2(rectTransform.sizeDelta.x, pos);
		}
	}
	
	private void ListControll() {
		int num = Input.touchCount;
	}
}
