/*
 * Holds one AI state together with its conditions and actions. Sort reparents each condition under
 * a child named Conditions and each action under a child named Behaviours. For each group it
 * reuses an existing child, or an object cached from an earlier call, and creates one only when
 * neither exists.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class AIExpression : MonoBehaviour
{
	public AIState stateType;
	public List<ChkCondition> conditions = new List<ChkCondition>();
	public List<RunBehaviour> actions = new List<RunBehaviour>();

	GameObject m_ConditionObj;
	GameObject m_ActionObj;

	public void Sort ()
	{
		if (transform.FindChild ("Conditions") != null)
			m_ConditionObj = transform.FindChild ("Conditions").gameObject;

		// A newly created object starts at the scene root, so it is parented to this object right
		// after.
		if (m_ConditionObj == null)
			m_ConditionObj = new GameObject ("Conditions");

		m_ConditionObj.transform.parent = this.transform;

		for (int i = 0; i < conditions.Count; i++) 
		{
			conditions[i].transform.parent = m_ConditionObj.transform;
		}

		if (transform.FindChild ("Behaviours") != null)
			m_ActionObj = transform.FindChild ("Behaviours").gameObject;

		if (m_ActionObj == null)
			m_ActionObj = new GameObject ("Behaviours");

		m_ActionObj.transform.parent = this.transform;

		for (int i = 0; i < actions.Count; i++) 
		{
			actions [i].transform.parent = m_ActionObj.transform;
		}

	}

}
