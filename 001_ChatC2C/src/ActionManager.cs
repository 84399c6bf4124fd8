/*
 * Collects the Character_Skill components on this object and its children into ActionPool at
 * Start, and stores each one's GameObject name in ActionIDList at the same index.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActionManager : MonoBehaviour 
{
	public Character_Skill[] ActionPool;
	public ActionID[] ActionIDList;
	public List<string> m_SkillCategoryNameList;
	public List<int> m_SkillCategoryPriorityList;
	
	[System.Serializable]
	public struct ActionID
	{
		public string ActionName;
	}
	
	void Start()
	{
		ReMakePool();
	}
	
	public void ReMakePool()
	{
		ActionPool = GetComponentsInChildren<Character_Skill>();
		// The name list is rebuilt on every call, so it always has ActionPool's length and order.
		ActionIDList = new ActionID[ActionPool.Length];
		
		for(int i=0; i<ActionPool.Length; i++)
		{
			ActionIDList[i].ActionName = ActionPool[i].name;
		}
	}
	
	public Character_Skill Get_Action(string ActionName)
	{
		return null;
	}
}
