/*
 * Defines AI actions that run on a character: switching AI type, picking an action by a weighted
 * roll, and choosing a main target. Players go through Set_NewAction and record every pick other
 * than Walk with Set_PrevSkill; other characters use SetAction. A player targets the lowest-scored
 * entry of the stage's target list. An enemy targets its most-hated character in Infiltrate mode
 * and otherwise the living, visible player.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public abstract class RunBehaviour : MonoBehaviour
{
	public abstract void Run(CharacterObject m_Owner);
}

public class RunChangeAI : RunBehaviour
{
	public AIType changeAIType;

	public override void Run(CharacterObject m_Owner)
	{
		if(m_Owner == null) return;
		// NONE means no change, so the owner keeps its current AI.
		if(changeAIType == AIType.NONE) return;
		m_Owner.ChangeAI(changeAIType);
	}
}

//ActionController의 SkillList enum 순서.
[System.Serializable]
public class AIAction
{
	/// <summary>
	/// Relative weight, not a percent; RunChangeState sums all weights to set the roll range.
	/// </summary>
	public int		useRatio	= 100;
	public string	name		= string.Empty;
}

public class RunChangeState : RunBehaviour
{
	public List<AIAction> aiStates = new List<AIAction>();

	public override void Run(CharacterObject m_Owner)
	{
		if(m_Owner == null)
		{
			return;
		}
		if(m_Owner.actionCtrl == null)
		{
			return;
		}

		if(aiStates.Count <= 0)
		{
			return;
		}

		if(aiStates.Count > 1)
		{
			// The roll is in 0..total inclusive, and entries are checked from the top band down.
			// With ratios 70 and 30 (total 100), a roll of 31 or more runs the first entry. After
			// a pick, the loop stops, so only one action is set per call.
			int total = aiStates.Select(x => x.useRatio).Sum();
			int current = Random.Range(0, total + 1);
			for(int i = 0; i < aiStates.Count; i++)
			{
				if(current > total - aiStates[i].useRatio)
				{
					if(m_Owner.IsPlayer)
					{
						m_Owner.actionCtrl.Set_NewAction(aiStates[i].name);
						if(aiStates[i].name != "Walk")
						{
							m_Owner.actionCtrl.Set_PrevSkill(aiStates[i].name);
						}
					}
					else
					{
						m_Owner.actionCtrl.SetAction(aiStates[i].name);
					}
					current -= aiStates[i].useRatio;
					break;
				}
				else
				{
					total -= aiStates[i].useRatio;
				}
			}
		}
		else
		{
			// A single entry always runs, whatever its useRatio.
			if(m_Owner.IsPlayer)
			{
				string skillname = aiStates[0].name;
				m_Owner.actionCtrl.Set_NewAction(skillname);
				if(skillname != "Walk")
				{
					m_Owner.actionCtrl.Set_PrevSkill(skillname);
				}
			}
			else
			{
				m_Owner.actionCtrl.SetAction(aiStates[0].name);
			}
		}
	}
}

//적 찾기.
public class RunSelectTarget : RunBehaviour
{
	public override void Run(CharacterObject m_Owner)
	{
		if(m_Owner == null)
		{
			return;
		}
		if(m_Owner.actionCtrl == null)
		{
			return;
		}

		if(m_Owner.IsPlayer)
		{
			var Targets = StageManager.instance.GetTargetList(m_Owner).AsEnumerable();

			if(Targets == null || Targets.Count() <= 0)
			{
				return;
			}

			// The score is the squared distance from this behaviour's own transform minus both
			// capsule collider sizes; the lowest score becomes the main target.
			m_Owner.MainTarget = Targets.MinBy((x) => Vector3.SqrMagnitude(transform.position - x.transform.position) - m_Owner.CapsuleColliderSize - x.CapsuleColliderSize);

			// When the controller watches enemies first, the owner locks onto the new target and
			// passes false to lookNearestTarget.
			if(m_Owner.actionCtrl.EnemyWatchingFirst)
			{
				m_Owner.lockTarget(true);
				m_Owner.lookNearestTarget(false);
			}
		}
		else
		{
			if(StageManager.instance.playerInfo == null)
			{
				return;
			}

			if(GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
			{
				m_Owner.MainTarget = m_Owner.actionCtrl.Get_MostHateTarget();
			}
			else
			{
				// A dead or invisible player leaves the enemy with no main target, which makes
				// ChkDistance and ChkSight return false.
				m_Owner.MainTarget = StageManager.instance.playerInfo.Get_IsDead() ? null : StageManager.instance.playerInfo;

				if(m_Owner.MainTarget != null)
				{
				//뉴캐슬 안에서 은신은 적의 타겟이 되지 않는다.
					m_Owner.MainTarget = m_Owner.MainTarget.Get_Invisibility() ? null : m_Owner.MainTarget;
				}
			}
		}
	}
}
