/*
 * Keeps a serializable key-to-record map as two lists, Keys and data, whose records carry their
 * own Key. Every lookup checks Keys first and then scans data for the record with a matching Key.
 * ActionPriorityDetailData is one record: a key plus a struct of four integers that its Add
 * replaces as a whole.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;



[System.Serializable]
public class ActionPriorityDetail : MonoBehaviour
{
	[SerializeField]
	public List<string> Keys = new List<string>();
	
	[SerializeField]
	public List<ActionPriorityDetailData> data = new List<ActionPriorityDetailData>();
	
	public bool ContainsKey(string key)
	{
		return Keys.Contains(key);
	}
	
	public ActionPriorityDetailData GetKey(string key)
	{
		if(Keys.Contains(key))
		{
			for (int i=0; i<data.Count; i++)
			{
				if(data[i].Key == key)
					return data[i];
			}
		}
		// Null for an unknown key, and also for a key in Keys that has no matching record in data.
		return null;
	}
	
	public void Add(string key)
	{
		if(!Keys.Contains(key))
		{
			Keys.Add(key);
			data.Add(new ActionPriorityDetailData(key));
		}
	}
	
	/// <summary>
	/// For an existing key the stored struct is overwritten, not merged: adding {HitAction=3} to a
	/// key holding {Abnormal=2} leaves Abnormal at 0.
	/// </summary>
	public void Add(string key, ActionPriorityDetailData.ActionPriorityDetailStruct value)
	{
		if(!Keys.Contains(key))
		{
			Keys.Add(key);
			data.Add(new ActionPriorityDetailData(key, value));
		}
		else
		{
			for (int i=0; i<data.Count; i++)
			{
				if(data[i].Key.Equals(key))
				{
					data[i].Add(value);
					return;
				}
			}			
		}
	}
	
	public void Remove(string key)
	{
		if(Keys.Contains(key))
		{
			for (int i=0; i<data.Count; i++)
			{
				if(data[i].Key == key)
				{
					// Only the first matching record is removed, then the key itself.
					data.Remove(data[i]);
					break;
				}
			}
			Keys.Remove(key);
		}
	}
}


[System.Serializable]
public class ActionPriorityDetailData
{
	[SerializeField]
	public string Key;
	
	[SerializeField]
	public ActionPriorityDetailStruct Values;
	
	[System.Serializable]
	public struct ActionPriorityDetailStruct
	{
		public int Abnormal;
		public int MovePostion;
		public int HitAction;
		public int Pulling;
	}
	
	//생성자
	public ActionPriorityDetailData(string key)
	{
		Key = key;
		Values = new ActionPriorityDetailStruct();
	}
	
	public ActionPriorityDetailData(string key, ActionPriorityDetailStruct values)
	{
		Key = key;
		Values = values;
	}
	
	public void Add(ActionPriorityDetailStruct value)
	{
		Values = value;
	}
	
	public void Remove(ActionPriorityDetailStruct value)
	{
		
	}
}
