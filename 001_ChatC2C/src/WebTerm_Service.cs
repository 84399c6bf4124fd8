/*
 * Empty MonoBehaviour with only a constructor and no behaviour.
 */
using UnityEngine;

public class WebTerm_Service : MonoBehaviour
{
	public WebTerm_Service()
	{
	}
}
