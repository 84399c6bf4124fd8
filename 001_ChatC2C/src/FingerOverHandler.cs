/*
 * Shows a copy of the Item_research_waitinglist prefab while this object is held down, and hides
 * it on release. Awake first records the highest widget and panel depths under
 * PopupMgr/POPUP_research. It then instantiates the prefab beside this object and raises its
 * depths above those maxima. Press sizes the copy's root widget to its spr_bg child, moves it to
 * the pointer and picks a pivot from how near the pointer is to the screen edges.
 */
using System;
using UnityEngine;

public class FingerOverHandler : UIRootEx
{
	public GameObject InitObj;

	public GameObject loadObj;

	public UIWidget UI_Info;

	public int maxDepth;

	public int maxDepth2;

	private void Awake()
	{
		// Must run before CulDepth, which reads the maxDepth and maxDepth2 values set here.
		CheckMaxDepth();
		loadObj = (Resources.Load("GUI/Patch/Item_research_waitinglist") as GameObject);
		this.InitObj = UnityEngine.Object.Instantiate<GameObject>(this.loadObj);
		this.InitObj.transform.SetParent(base.transform.parent);
		// Press looks up this added widget to size and pivot the whole pop-up.
		this.InitObj.AddComponent<UIWidget>();
		this.InitObj.name = "Item_research_waitinglist";
		this.InitObj.transform.localScale = new Vector3(1f, 1f, 1f);
		this.CulDepth();
		UIEventListener.Get(base.gameObject).onPress += new UIEventListener.BoolDelegate(this.Press);
	}

	private void Press(GameObject sender, bool isPress)
	{
		this.UI_Info = this.InitObj.GetComponent<UIWidget>();
		this.UI_Info.pivot = UIWidget.Pivot.Center;
		this.UI_Info.width = this.InitObj.transform.FindChild("spr_bg").GetComponent<UIWidget>().width;
		this.UI_Info.height = this.InitObj.transform.FindChild("spr_bg").GetComponent<UIWidget>().height;
		if (isPress)
		{
			Vector3 mousePosition = Input.mousePosition;
			this.InitObj.transform.position = UICamera.currentCamera.ScreenToWorldPoint(mousePosition);
			// Width is an int, so width / 2 truncates: with width 301 and pointer x 100, 100 - 150
			// = -50, which lands in this left-edge branch.
			if (mousePosition.x - this.UI_Info.width / 2 < 0f)
			{
				if (mousePosition.y - this.UI_Info.height / 2 < 0f)
				{
					this.UI_Info.pivot = UIWidget.Pivot.TopRight;
				}
				else if (mousePosition.y + this.UI_Info.height / 2 > (float)Screen.height)
				{
					this.UI_Info.pivot = UIWidget.Pivot.BottomRight;
				}
				else
				{
					this.UI_Info.pivot = UIWidget.Pivot.Right;
				}
			}
			else if (mousePosition.x + this.UI_Info.width / 2 > (float)Screen.width)
			{
				if (mousePosition.y - this.UI_Info.height / 2 < 0f)
				{
					this.UI_Info.pivot = UIWidget.Pivot.TopLeft;
				}
				else if (mousePosition.y + this.UI_Info.height / 2 > (float)Screen.height)
				{
					this.UI_Info.pivot = UIWidget.Pivot.BottomLeft;
				}
				else
				{
					this.UI_Info.pivot = UIWidget.Pivot.Left;
				}
			}
			else if (mousePosition.y - this.UI_Info.height / 2 < 0f)
			{
				this.UI_Info.pivot = UIWidget.Pivot.TopRight;
			}
			else if (mousePosition.y + this.UI_Info.height / 2 > (float)Screen.height)
			{
				this.UI_Info.pivot = UIWidget.Pivot.BottomRight;
			}
			else
			{
				this.UI_Info.pivot = UIWidget.Pivot.TopLeft;
			}
			this.InitObj.SetActive(true);
		}
		else
		{
			this.InitObj.SetActive(false);
		}
	}

	private void CheckMaxDepth()
	{
		GameObject gameObject = GameObject.Find("PopupMgr/POPUP_research");
		UIWidget CheckDepth = null;
		gameObject.transform.DoRecursively(delegate(Transform x)
		{
			CheckDepth = x.GetComponent<UIWidget>();
			if (CheckDepth != null)
			{
				// Keeps the largest widget depth seen; while maxDepth is 0, negative depths never
				// lower it.
				this.maxDepth = Mathf.Max(this.maxDepth, CheckDepth.depth);
			}
			CheckDepth = null;
		});
		UIPanel CheckDepth2 = null;
		gameObject.transform.DoRecursively(delegate(Transform x)
		{
			CheckDepth2 = x.GetComponent<UIPanel>();
			if (CheckDepth2 != null)
			{
				this.maxDepth2 = Mathf.Max(this.maxDepth2, CheckDepth2.depth);
			}
			CheckDepth2 = null;
		});
	}

	private void CulDepth()
	{
		UIWidget tempWidget = null;
		this.InitObj.transform.DoRecursively(delegate(Transform x)
		{
			tempWidget = x.GetComponent<UIWidget>();
			if (tempWidget != null)
			{
				// Offsets rather than replaces each depth, so the prefab's internal order holds: a
				// child at depth 2 with maxDepth 10 becomes 12.
				tempWidget.depth = tempWidget.depth + this.maxDepth;
			}
			tempWidget = null;
		});
		// Puts the grp_waiting panel one above the deepest panel counted in CheckMaxDepth.
		GameObject.Find("PopupMgr/POPUP_research/grp_waiting").GetComponent<UIPanel>().depth = this.maxDepth2 + 1;
	}
}
