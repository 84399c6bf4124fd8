/*
 * Component that lets a GameObject reach the UIListItem bound to it.
 */
using UnityEngine;

public class cUIScrollListBase : MonoBehaviour
{
	public UIListItem ListItem;
}
