/*
 * Pairs a list index with a GameObject, and each index change re-links the target's
 * cUIScrollListBase back to this item.
 */
using System;
using UnityEngine;

public class UIListItem : ListItemBase
{
	public int Index;

	public GameObject Target;

	public UIListItem()
	{
		this.Index = -1;
		this.Target = null;
	}

	public void SetIndex(int index)
	{
		// Setting the same index again skips the relink.
		if (this.Index != index)
		{
			this.Index = index;
			if (this.Target != null)
			{
				if (this.Target.GetComponent<cUIScrollListBase>() == null)
				{
					this.Target.AddComponent<cUIScrollListBase>();
				}
				cUIScrollListBase component = this.Target.GetComponent<cUIScrollListBase>();
				component.ListItem = this;
			}
		}
	}
}
