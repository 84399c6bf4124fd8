/*
 * Empty MonoBehaviour with only a constructor and no behaviour.
 */
using UnityEngine;

public class WebTerm_Information : MonoBehaviour
{
	public WebTerm_Information()
	{
	}
}
