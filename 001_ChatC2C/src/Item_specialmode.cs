/*
 * One row of the special mode screen, used as a ranking entry for PvP duel or challenge results,
 * or as a reward tier. Initialize builds defaultPath, a format string with a {0} slot for child
 * paths, and every OnOffset and SetText call fills that slot. The two ranking SetInfo overloads
 * show grp_ranking, fill the shared fields and the portrait, and keep the user id for the detail
 * button. They differ in that one shows the score group and the other the battle-info group. The
 * reward overload hides grp_ranking and picks a layout from the global play mode. Awake runs
 * Initialize, so the paths exist before any SetInfo.
 */
using UnityEngine;
using System;
using dystopia.protocol;
using dystopia.protocol.constant;

public class Item_specialmode : UIRootEx
{
	public delegate void clickEventCallback(int index);  //클릭 이벤트를 처리하기 위한 넌아니(대리자 함수)

	private int m_index;
	private UILabel m_name;
	private string Reward_defaultPath;
	private string Ranking_defaultPath;
	private clickEventCallback callback; //클릭시 호출될 콜백

	private string defaultPath = string.Empty;
	private ulong userID;


	void Awake()
	{
		Initialize();
	}


	public override void Initialize ()
	{
		base.Initialize ();

		// These are fixed paths under UI_specialmode built from this object's name. Only
		// SetUserThumnail uses Ranking_defaultPath; every other setter goes through defaultPath.
		Reward_defaultPath = string.Format ("UI_specialmode/Camera/anchor_Left/grp_reward/pnl_rewardlist/{0}", this.name);
		Ranking_defaultPath = string.Format ("UI_specialmode/Camera/anchor_Left/grp_ranking/pnl_rankinglist/{0}", this.name);

		// "{0}" is passed as an argument, so the result keeps a literal placeholder. If the
		// trimmed full name is "A/B/row", defaultPath is "A/B/row/{0}" and formatting it with
		// "grp_ranking" gives "A/B/row/grp_ranking".
		defaultPath = string.Format ("{0}/{1}"
			, GameObjectEx.GetFullName(gameObject).Replace("/UI_Manager/", string.Empty)
			, "{0}");
	}

	public void SetCallback(clickEventCallback callback)  //부모에서 호출되는 함수로 부모의 콜백함수를 채운다
	{
		this.callback = callback;
	}

	public void OnClick()
	{
		DebugFileLogger.Log ("ItemClickHandler Onclick : " + gameObject.name);

		if(callback != null) callback(m_index);

	}

	public void SetInfo(PvpDuelRank data, int index)
	{
		// The uid is kept for OnButton_btn_detailview.
		userID = data.userUid;

		//랭킹 내용
		if(GetObject (string.Format (defaultPath, "grp_ranking")).activeSelf==false)
		{	
			OnOffset (string.Format (defaultPath, "grp_ranking"), true, false);
		}

		// On the player's own row the detail button is hidden, so detail requests are offered only
		// for other users.
		if(data.userUid==GameGlobal.instance.userCharacter.uid)
			OnOffset (string.Format (defaultPath, "grp_ranking/btn_detailview"), false, false);
		else
			OnOffset (string.Format (defaultPath, "grp_ranking/btn_detailview"), true, false);

		OnOffset (string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), false, false);

		// At most one medal sprite shows, for ranks 1 to 3. The text label shows for ranks above 3
		// or exactly 0, so rank 0 reads "0". A negative rank shows neither a sprite nor the label.
		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank1", data.rank)), data.rank==1, false);
		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank2", data.rank)), data.rank==2, false);
		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank3", data.rank)), data.rank==3, false);
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), data.rank>3 || data.rank==0, false);

		// The label text is set even while the label is hidden.
		SetText(string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), data.rank.ToString());
		SetText(string.Format (defaultPath, "grp_ranking/txt_name"), data.nickName);
		SetText(string.Format (defaultPath, "grp_ranking/txt_levelcnt"), data.level.ToString());

		SetText(string.Format (defaultPath, "grp_ranking/grp_attack/txt_attack_count"), data.attack.ToString());
		SetText(string.Format (defaultPath, "grp_ranking/grp_defense/txt_defense_count"), data.defence.ToString());

		SetUserThumnail (data.character_Id.ToString(), data.level, data.head_id, data.head_costuem_id);
		// The duel row shows the score and hides battle info, and the challenge overload does the
		// reverse. A reused row therefore switches cleanly between the two.
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_pvpscore"), true, false);
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_battleinfo"), false, false);
		SetText(string.Format (defaultPath, "grp_ranking/grp_pvpscore/txt_score"), data.score.ToString ());
	}

	public void SetInfo(ChallengeRankerInfo data, int index)
	{
		// Same flow as the PvP overload, but the lower part shows the cleared round and the clear
		// time instead of a score.
		this.userID=data.useruid;

		//랭킹 내용
		if(GetObject (string.Format (defaultPath, "grp_ranking")).activeSelf==false)
		{	
			OnOffset (string.Format (defaultPath, "grp_ranking"), true, false);
		}

		if(data.useruid==GameGlobal.instance.userCharacter.uid)
			OnOffset (string.Format (defaultPath, "grp_ranking/btn_detailview"), false, false);
		else
			OnOffset (string.Format (defaultPath, "grp_ranking/btn_detailview"), true, false);

		OnOffset (string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), false, false);

		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank1", data.rank)), data.rank==1, false);
		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank2", data.rank)), data.rank==2, false);
		OnOffset (string.Format (defaultPath, string.Format("grp_ranking/grp_rank/spr_rank3", data.rank)), data.rank==3, false);
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), data.rank>3 || data.rank==0, false);

		SetText(string.Format (defaultPath, "grp_ranking/grp_rank/txt_rank"), data.rank.ToString());
		SetText(string.Format (defaultPath, "grp_ranking/txt_name"), data.nickname);
		SetText(string.Format (defaultPath, "grp_ranking/txt_levelcnt"), data.level.ToString());

		SetText(string.Format (defaultPath, "grp_ranking/grp_attack/txt_attack_count"), data.attack.ToString());
		SetText(string.Format (defaultPath, "grp_ranking/grp_defense/txt_defense_count"), data.defence.ToString());

		SetUserThumnail (data.character_id.ToString(), data.level, data.head_id, data.head_costuem_id);
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_battleinfo"), true, false);
		OnOffset (string.Format (defaultPath, "grp_ranking/grp_pvpscore"), false, false);
		SetText(string.Format (defaultPath, "grp_ranking/grp_battleinfo/txt_info1"), data.clear_round.ToString ());
		// clear_time is split into minutes and seconds; 125 gives 2 and 5.
		SetText(string.Format (defaultPath, "grp_ranking/grp_battleinfo/txt_info2"), Utils.TimeFormat ("{0}:{1}", data.clear_time/60, data.clear_time%60, true, true));
	}

	/// <summary>
	/// 유저 썸네일 셋팅 (기본 배경이미지, 캐릭터 이미지)
	/// </summary>
	/// <param name="cha_info">캐릭터 아이디</param>
	/// <param name="level">캐릭터 레벨</param>
	private void SetUserThumnail(string cha_info, int level, int headId, int headCostumeId)
	{
		// Both textures go under Ranking_defaultPath, not defaultPath.
		string chacterTexturePath = string.Empty;
		string thumnailfilename = string.Empty;
		string costumefilename = string.Empty;

		ItemData itemData = null;
		ExpData expData = null;

		//기본 이미지
		costumefilename = string.Format ("{0}_Portrait_W0A0_1", cha_info);
		// The portrait name comes from the head costume item first, then the head item, then the
		// character default. A costume prefab "X_HeadCostume_1" becomes "X_Portrait_1", and a head
		// prefab "X_Head_1" becomes "X_Portrait_1".
		itemData = JSonDataManager.instance.GetItemData (headCostumeId);
		if (itemData != null) {
			//헤드 코스튬에 이미지 정보가 존재하면 해당이미지 출력
			costumefilename = itemData.prefabName;
			costumefilename = costumefilename.Replace ("HeadCostume", "Portrait");
		} else {
			//헤드 아이템에 이미지 정보가 존재하면 해당 이미지 출력
			itemData = JSonDataManager.instance.GetItemData (headId);
			if (itemData != null) {
				costumefilename = itemData.prefabName;
				costumefilename = costumefilename.Replace ("Head", "Portrait");
			}
		}
		chacterTexturePath = string.Format ("GUI/Textures/portrait/{0}", costumefilename);

		//레벨에 맞는 이미지
		expData = JSonDataManager.instance.GetCharacterExpdata (level);
		// If no exp data exists for the level, thumnailfilename is still the value it was
		// initialised with when it reaches SetTexture.
		if (expData != null) {
			thumnailfilename = string.Format ("GUI/Textures/background/{0}", expData.Thumnail);
		}

		//배경이미지
		SetTexture(string.Format("{0}/grp_ranking/grp_character/img_bg", Ranking_defaultPath), thumnailfilename, 1f);
		//캐릭터 이미지
		SetTexture(string.Format("{0}/grp_ranking/grp_character/img_character", Ranking_defaultPath), chacterTexturePath, 1f);
	}

	public void SetInfo(SpecialModeRewardData data, int index, bool isBasis = true)
	{
		// Hiding grp_ranking leaves only reward content visible on a reused row.
		if(GetObject (string.Format (defaultPath, "grp_ranking")).activeSelf==true)
		{
			OnOffset (string.Format (defaultPath, "grp_ranking"), false, false);
		}

		// For play modes other than those listed, both reward groups keep their previous
		// visibility.
		switch(GameGlobal.instance.curSelectPlayMode)
		{
		case GamePlayMode.Nonstop:
			{
				OnOffset (string.Format (defaultPath, "grp_reward"), false, false);
				OnOffset (string.Format (defaultPath, "grp_nonstop_reward"), true, false);
				// This shows the range Low~High; Low 10 and High 20 give "10~20".
				SetText(string.Format (defaultPath, "grp_nonstop_reward/txt_monstercnt"), String.Format ("{0}~{1}", data.Low, data.High));
				// Only the Value of the last RewardWallet entry is shown.
				SetText(string.Format (defaultPath, "grp_nonstop_reward/grp_reward/txt_cnt"), LinqEx.LastOrDefault(data.RewardWallet).Value.ToString());
				break;
			}
		case GamePlayMode.Challenge:
		case GamePlayMode.PvP_Duel:
			{
				OnOffset (string.Format (defaultPath, "grp_reward"), true, false);
				OnOffset (string.Format (defaultPath, "grp_nonstop_reward"), false, false);

				// With isBasis true the normal layout is used, and its locale format receives
				// High, then Low. With false the top layout is used.
				if (isBasis) {
					//특정등수 이상 보상 호출
					OnOffset (string.Format (defaultPath, "grp_reward/grp_normal"), true, false);
					OnOffset (string.Format (defaultPath, "grp_reward/grp_top"), false, false);
					SetText (string.Format (defaultPath, "grp_reward/grp_normal/txt_rankingcnt"), string.Format (LocaleDataManager.instance.GetLabelTextLocale (LABEL_LOCALE.N052_CHALLENGE_MODE_0_TO_1), data.High, data.Low));
					SetText(string.Format (defaultPath, "grp_reward/grp_normal/grp_reward/txt_cnt"), LinqEx.LastOrDefault(data.RewardWallet).Value.ToString());
				} else {
					//특정 등수만 보상 호출
					OnOffset (string.Format (defaultPath, "grp_reward/grp_normal"), false, false);
					OnOffset (string.Format (defaultPath, "grp_reward/grp_top"), true, false);
					// A single rank such as High 3, Low 3 passes 3. A range passes one string such
					// as "1 ~ 3" into the same locale format.
					if (data.High == data.Low) {
						SetText (string.Format (defaultPath, "grp_reward/grp_top/txt_rankingcnt"), string.Format (LocaleDataManager.instance.GetLabelTextLocale (LABEL_LOCALE.N053_CHALLENGE_MODE_RANK), data.High));
					} else {
						SetText (string.Format (defaultPath, "grp_reward/grp_top/txt_rankingcnt"), string.Format (LocaleDataManager.instance.GetLabelTextLocale (LABEL_LOCALE.N053_CHALLENGE_MODE_RANK), (string.Format ("{0} ~ {1}", data.High, data.Low))));
					}
					SetText (string.Format (defaultPath, "grp_reward/grp_top/grp_reward/txt_cnt"), LinqEx.LastOrDefault(data.RewardWallet).Value.ToString());
				}
				break;
			}
		}
	}

	public void OnButton_btn_detailview(GameObject obj)
	{
		// Before any ranking SetInfo, userID is 0 and a click does nothing. Otherwise the detail
		// scene loads from the request's completion callback.
		if (userID != 0) {
			NetworkManager.instance.RequestFriendDetailInfo (userID, () => {
				SceneLoadingManager.Loading (GameScene.FriendDetailInfo);
			});
		}
	}
}
