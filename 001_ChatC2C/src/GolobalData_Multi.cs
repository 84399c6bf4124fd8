/*
 * Message shapes for multiplayer combat, with targets identified by HostID. MultiUserAction,
 * MultiUserHitParameter with MulitiUserDamageParamater, and MultiPlayDamageInfo only carry fields.
 * PlayerAttackParameter collects per-target SkillDamageInfo records whose hit and critical flags
 * grow one call at a time.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections.Generic;
using Nettention.Proud;
using dystopia.protocol.constant;

public class MultiUserAction
{
	public HostID hostID;
	public HostID targetID;
	public int direction;
	public string skillName;
	public Vector3 position;
}

public class MultiUserHitParameter
{
	/// <summary>
	/// 공격자의 HostID
	/// </summary>
	public HostID attackerID;
	public long actionTime;
	public string skillName;
	public int skillIndex;

	public FastArray<MulitiUserDamageParamater> damagePrams;
}

public class MulitiUserDamageParamater
{
	public HostID targetID;
	public int damage;
	public float reminingHP;
	public bool isCritical;
}



public class MultiPlayDamageInfo
{
	public int index;
	public float damage;
	public bool isHit;
	public bool isCritical;
	public AttackRangeType rangeType;
}

public class PlayerAttackParameter
{
	/// <summary>
	/// 공격자의 HostID
	/// </summary>
	public HostID m_attackerHostID;
	public long m_actionTime;
	public string m_skillName;

	public int m_direction;
	public Vector3 m_position;
	
	public FastArray<SkillDamageInfo> m_skillDamageList;

	public PlayerAttackParameter()
	{
	}

	/// <summary>
	/// Finds the entry whose targetID equals hostID and appends one hit flag and one critical flag
	/// to it, or creates the entry if none matches, keeping one entry per target. Example: calls
	/// (A,true,false), (B,false,false), (A,true,true) leave two entries, with A holding hits
	/// [true,true] and criticals [false,true].
	/// </summary>
	public void AddSkillDamageInfo(HostID hostID, bool isHit, bool isCritical)
	{
		if(m_skillDamageList == null)
		{
			m_skillDamageList = new FastArray<SkillDamageInfo>();
		}

		// 리스트에 아무것도 없을경우 넣기
		if(m_skillDamageList.Count == 0)
		{
			SkillDamageInfo info = new SkillDamageInfo();
			info.targetID = hostID;
			info.AddHits(isHit);
			info.AddCritical(isCritical);
			m_skillDamageList.Add(info);
		}
		else
		{
			// 리스트에 이미 들어가있는 경우 add
			bool isFind = false;
			for(int i = 0; i < m_skillDamageList.Count; i++)
			{
				if(m_skillDamageList[i].targetID == hostID)
				{
					m_skillDamageList[i].AddHits(isHit);
					m_skillDamageList[i].AddCritical(isCritical);
					isFind = true;
				}
			}

			if(!isFind)
			{
				SkillDamageInfo info = new SkillDamageInfo();
				info.targetID = hostID;
				info.AddHits(isHit);
				info.AddCritical(isCritical);
				m_skillDamageList.Add(info);
			}
		}
	}
}

/// <summary>
/// Both lists start null and are created on the first add; when filled through AddSkillDamageInfo
/// they grow together, so index i in one pairs with index i in the other.
/// </summary>
public class SkillDamageInfo
{
	public HostID targetID;
	public List<bool> isHits;
	public List<bool> isCriticals;

	public SkillDamageInfo()
	{

	}

	public void AddHits(bool isHit)
	{
		if(isHits == null)
		{
			isHits = new List<bool>();
		}

		isHits.Add(isHit);
	}

	public void AddCritical(bool isCritical)
	{
		if(isCriticals == null)
		{
			isCriticals = new List<bool>();
		}

		isCriticals.Add(isCritical);
	}

	/// <summary>
	/// Needs at least one AddHits call, because isHits is read without a null check. For hits
	/// [true,false,true] it reports HitCount 3, which is the number of flags, and Hit True Count 2.
	/// </summary>
	public override string ToString()
	{
		int hitCount = 0;
		for(int i = 0; i < isHits.Count; i++)
		{
			if(isHits[i])
			{
				hitCount++;
			}
		}

		return string.Format("[SkillDamageInfo] TargetID : {0} HitCount : {1}  Hit True Count : {2}", targetID.ToString(), isHits.Count, hitCount);
	}
}
