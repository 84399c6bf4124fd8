/*
 * Duel ranking and result records. PvpDuelRank copies a protocol DuelRanker field by field,
 * PvpDuelProudResult holds a draw flag and a winner uid, and PvpDuelResult derives its play total
 * from its counts.
 */
using UnityEngine;
using Nettention.Proud;
using dystopia.protocol.constant;


public class PvpDuelRank
{
	public int rank;
	public string nickName;
	public int level;
	public CharacterId character_Id;
	public int attack;
	public int defence;
	public int score;
	public ulong userUid;
	public int characterSlotNum;
	public int head_id;
	public int head_costuem_id;

	public PvpDuelRank()
	{

	}

	public PvpDuelRank(dystopia.protocol.rank.DuelRanker duelRank)
	{
		this.rank = duelRank.rank;
		this.nickName = duelRank.nickname;
		this.level = duelRank.level;
		this.character_Id = duelRank.character_id;
		this.attack = duelRank.attack;
		this.defence = duelRank.defence;
		this.score = duelRank.score;
		this.userUid = duelRank.useruid;
		// character_slot is stored as characterSlotNum, the only renamed field.
		this.characterSlotNum = duelRank.character_slot;
		this.head_id = duelRank.head_id;
		this.head_costuem_id = duelRank.head_costuem_id;
	}
}

public class PvpDuelProudResult
{
	public bool IsDraw;
	public ulong WinnerUserUid;

	public PvpDuelProudResult( bool isDraw, ulong winnerUserUid )
	{
		this.IsDraw = isDraw;
		this.WinnerUserUid = winnerUserUid;
	}
}

public class PvpDuelResult
{
	/// <summary>
	/// Computed on each read and never stored: win 3, lost 2 and draw 1 give 6.
	/// </summary>
	public int totalPlay
	{
		get { return win + lost + draw; }
	}

	public int draw;
	public int lost;
	public int win;
	public int score;
	public int totalScore;
	public int duelReward;
}
