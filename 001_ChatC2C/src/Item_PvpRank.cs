/*
 * Fills one PvP ranking row by building child paths under this object's own hierarchy path and
 * setting texts and visibility through the UIRootEx helpers. Awake has to run before SetRank,
 * because every setter builds its child path from defaultPath.
 */
using System;
using UnityEngine;

public class Item_PvPRank : UIRootEx
{
	#region Private Variables
	private string defaultPath;
	#endregion
	
	#region Unity Methods
	private void Awake()
	{
		Initialize();
		
		// The outer Format puts a literal {0} after the object's path, so later calls can fill in
		// a child name. Replace drops every "/UI_Manager/" segment from the full name.
		defaultPath = string.Format("{0}/{1}", GameObjectEx.GetFullName(gameObject).Replace("/UI_Manager/", string.Empty), "{0}");
	}
	#endregion
	
	#region Public Methods
	public void SetRank(int index)
	{
		SetRankWeekScore(100);
		SetStat(1, 1);
		SetName("Test", 1);
		SetCharacterImg(string.Empty);
		// The zero-based index becomes a rank, so index 0 shows the first-place sprite.
		SetRankCount(index + 1);
	}
	#endregion
	
	#region Private Methods
	private void SetStat(int attack, int defence)
	{
		SetText(string.Format(defaultPath, "grp_stat/txt_attack_count"), attack.ToString());
		SetText(string.Format(defaultPath, "grp_stat/txt_defense_count"), defence.ToString());
	}
	
	private void SetName(string name, int level)
	{
		SetText(string.Format(defaultPath, "grp_name/txt_name"), name);
		SetText(string.Format(defaultPath, "grp_name/txt_lvumb"), level.ToString());
	}
	
	private void SetCharacterImg(string textureName)
	{
	}
	
	private void SetRankCount(int rankNum)
	{
		// Ranks 1 to 3 each show their own sprite and ranks above 3 show the number as text. A
		// zero or negative rank leaves all four hidden, though the text is still written.
		OnOffset(string.Format(defaultPath, "grp_rank/spr_rank1"), rankNum == 1, false);
		OnOffset(string.Format(defaultPath, "grp_rank/spr_rank2"), rankNum == 2, false);
		OnOffset(string.Format(defaultPath, "grp_rank/spr_rank3"), rankNum == 3, false);
		OnOffset(string.Format(defaultPath, "grp_rank/txt_rank"), rankNum > 3, false);
		SetText(string.Format(defaultPath, "grp_rank/txt_rank"), rankNum.ToString());
	}
	
	private void SetRankWeekScore(int score)
	{
		SetText(string.Format(defaultPath, "grp_weekrecord/txt_pvpscore_cnt"), score.ToString());
	}
	#endregion
}
