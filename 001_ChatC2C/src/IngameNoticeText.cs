/*
 * TextOnOff returns at once, so calling it changes nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class IngameNoticeText : MonoBehaviour
{
	private List<GameObject> textList;
	
	public void TextOnOff()
	{
		return;
	}
}
