/*
 * Base for AI condition checks; each subclass applies isInvert itself.
 */
using UnityEngine;

public abstract class ChkCondition : MonoBehaviour
{
	public bool isInvert = false;

	public abstract bool CheckCondition(CharacterObject m_Owner);
}
