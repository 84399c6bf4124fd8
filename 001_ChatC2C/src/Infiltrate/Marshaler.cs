/*
 * Converts game protocol types to and from ProudNet Message streams through overloaded static
 * Read/Write pairs, one pair per type. Each Read must consume fields in exactly the order its
 * matching Write emits them, or every later field in the message is misread. Composite types call
 * the overloads for their parts: hit parameters call the damage entries, characters call items and
 * synapses, and actions call Vector3. Collections travel as an int count followed by the elements,
 * and enums travel as int.
 */
using Nettention.Proud;
using dystopia.protocol.constant;

namespace Infiltrate
{
	// Proud.Marshaler를 상속하면 Marshal을 사용할 수 있습니다. 자세한 사항은 SDK 문서를 참고하세요
	public class Marshaler : Nettention.Proud.Marshaler
	{
		public Marshaler()
		{
		}

		public static void Read(Message msg, out SkillDamageInfo skillDamageInfo)
		{
			skillDamageInfo = new SkillDamageInfo();
		}
		public static void Write(Message msg, SkillDamageInfo skillDamageInfo)
		{

		}

		public static void Read(Message msg, out PlayerAttackParameter playerAttackParameter)
		{
			playerAttackParameter = new PlayerAttackParameter();
		}
		public static void Write(Message msg, PlayerAttackParameter playerAttackParameter)
		{

		}

		/// <summary>
		/// Reads hostID, targetID, direction and skillName in that order, then the position through
		/// the Vector3 overload, which reads three floats.
		/// </summary>
		public static void Read(Message msg, out MultiUserAction userAction)
		{
			userAction = new MultiUserAction();
			msg.Read(out userAction.hostID);
			msg.Read(out userAction.targetID);
			msg.Read(out userAction.direction);
			msg.Read(out userAction.skillName);
			Read(msg, out userAction.position);
		}
		public static void Write(Message msg, MultiUserAction userAction)
		{
			msg.Write(userAction.hostID);
			msg.Write(userAction.targetID);
			msg.Write(userAction.direction);
			msg.Write(userAction.skillName);
			Write(msg, userAction.position);
		}

		/// <summary>
		/// Reads four scalar header fields, then an int count and that many damage entries.
		/// damagePrams is always assigned here, so a hit written with a null list comes back as an
		/// empty FastArray.
		/// </summary>
		public static void Read(Message msg, out MultiUserHitParameter hitParameter)
		{
			hitParameter = new MultiUserHitParameter();
			msg.Read(out hitParameter.attackerID);
			msg.Read(out hitParameter.actionTime);
			msg.Read(out hitParameter.skillName);
			msg.Read(out hitParameter.skillIndex);
			hitParameter.damagePrams = new FastArray<MulitiUserDamageParamater>();

            int count = 0;
			// A count of zero or less skips the loop and leaves the array empty.
			msg.Read(out count);
			for (int i = 0; i < count; i++)
			{
				MulitiUserDamageParamater param;
				Read(msg, out param);
				hitParameter.damagePrams.Add(param);
			}
		}
		public static void Write(Message msg, MultiUserHitParameter hitParameter)
		{
			msg.Write(hitParameter.attackerID);
			msg.Write(hitParameter.actionTime);
			msg.Write(hitParameter.skillName);
			msg.Write(hitParameter.skillIndex);

			// A null list is written as count 0 so the reader still finds the count field it
			// expects. For example, null writes 0, and Read then builds an empty array and reads
			// no entries.
			if (hitParameter.damagePrams != null)
			{
				msg.Write(hitParameter.damagePrams.Count);
				for (int i = 0; i < hitParameter.damagePrams.Count; i++)
				{
					Write(msg, hitParameter.damagePrams[i]);
				}
			}
			else
			{
				msg.Write(0);
			}
		}

		/// <summary>
		/// The field order targetID, damage, reminingHP, isCritical must stay identical to the
		/// Write below.
		/// </summary>
		public static void Read(Message msg, out MulitiUserDamageParamater damagePram)
		{
			damagePram = new MulitiUserDamageParamater();
			msg.Read(out damagePram.targetID);
			msg.Read(out damagePram.damage);
			msg.Read(out damagePram.reminingHP);
			msg.Read(out damagePram.isCritical);
		}
		public static void Write(Message msg, MulitiUserDamageParamater damagePram)
		{
			msg.Write(damagePram.targetID);
			msg.Write(damagePram.damage);
			msg.Write(damagePram.reminingHP);
			msg.Write(damagePram.isCritical);
		}




		public static void Read(Message msg, out Guid guid)
		{
			System.Guid value = new System.Guid();
			msg.Read(out value);
			guid = new Guid(value);
		}

		public static void Write(Message msg, Guid guid)
		{
			msg.Write(guid.ToString());
		}

		/// <summary>
		/// Components go out as x, y, z in sequence; changing the order on one side only would swap
		/// axes on the other.
		/// </summary>
		public static void Read(Message msg, out UnityEngine.Vector3 position)
		{
			position = new UnityEngine.Vector3();
			msg.Read(out position.x);
			msg.Read(out position.y);
			msg.Read(out position.z);
		}
		public static void Write(Message msg, UnityEngine.Vector3 position)
		{
			msg.Write(position.x);
			msg.Write(position.y);
			msg.Write(position.z);
		}

		public static void Read(Message msg, out ChatMessageParameter chatMessage)
		{
			chatMessage = new ChatMessageParameter();
			// The chat type is the first value on the wire but is cast only after the string
			// fields are read. Write also emits it first, as an int.
			int chatType = 0;
			msg.Read(out chatType);
			msg.Read(out chatMessage.m_chatMessage);
			msg.Read(out chatMessage.m_fromServerHostID);
			msg.Read(out chatMessage.m_fromNickname);
			msg.Read(out chatMessage.m_toServerHostID);
			msg.Read(out chatMessage.m_toNickname);

			// The cast keeps any integer, so a number outside ChatType's named members still
			// produces a ChatType holding that number.
			chatMessage.m_chatType = (ChatType)chatType;
		}
		public static void Write(Message msg, ChatMessageParameter chatMessage)
		{
			msg.Write((int)chatMessage.m_chatType);
			msg.Write(chatMessage.m_chatMessage);
			msg.Write(chatMessage.m_fromServerHostID);
			msg.Write(chatMessage.m_fromNickname);
			msg.Write(chatMessage.m_toServerHostID);
			msg.Write(chatMessage.m_toNickname);
		}

		public static void Read(Message msg, out InviteRoomParameter invitePram)
		{
			invitePram = new InviteRoomParameter();
			int num = 0;
			msg.Read(out invitePram.FromServerHostId);
			msg.Read(out invitePram.FromUserUid);
			msg.Read(out invitePram.ToSeverHostId);
			msg.Read(out invitePram.ToUserUid);
			// The play mode sits between ToUserUid and JoinedMultiServerAddr on the wire, matching
			// the int written by Write.
			msg.Read(out num);
			invitePram.GamePlayType = (MultiNetworkMgr.MultiMode)num;
			msg.Read(out invitePram.JoinedMultiServerAddr);
			msg.Read(out invitePram.RoomGuid);
			msg.Read(out invitePram.Value);
		}
		public static void Write(Message msg, InviteRoomParameter invitePram)
		{
			msg.Write(invitePram.FromServerHostId);
			msg.Write(invitePram.FromUserUid);
			msg.Write(invitePram.ToSeverHostId);
			msg.Write(invitePram.ToUserUid);
			msg.Write((int)invitePram.GamePlayType);
			msg.Write(invitePram.JoinedMultiServerAddr);
			msg.Write(invitePram.RoomGuid);
			msg.Write(invitePram.Value);
		}

		public static void Read(Message msg, out InviteRoomResultStatus inviteRoomStatus)
		{
            // The initial None is replaced by whatever int is read next.
            inviteRoomStatus = InviteRoomResultStatus.InviteRoomResultStatus_None;
            int temp = 0;
			msg.Read(out temp);
			inviteRoomStatus = (InviteRoomResultStatus)temp;
		}
		public static void Write(Message msg, InviteRoomResultStatus invietRoomStatus)
		{
			msg.Write((int)invietRoomStatus);
		}

		public static void Read(Message msg, out ProudNetErrorCode errorCode)
		{
			int temp = 0;
			msg.Read(out temp);
			errorCode = (ProudNetErrorCode)temp;
		}
		public static void Write(Message msg, ProudNetErrorCode errorCode)
		{
			msg.Write((int)errorCode);
		}

		/// <summary>
		/// Wire layout: uid, character id as int, nickname, level, exp, item count and items,
		/// GS_Attack, GS_Defence, isPartyLeader, skill key count and keys, duel score, synapse
		/// count and synapses, research count and ints.
		/// </summary>
		public static void Read(Message msg, out UserCharacter character)
		{
			character = new UserCharacter();
			int characterId, count = 0;

			msg.Read(out character.uid);
			msg.Read(out characterId);
			msg.Read(out character.nickName);
			msg.Read(out character.level);
			msg.Read(out character.exp);
			msg.Read(out count);

			// equipItems is only assigned when at least one item follows, so a count of 0 leaves
			// the field as UserCharacter's constructor set it.
			if (count > 0)
			{
				character.equipItems = new System.Collections.Generic.List<Item>();
				for (int i = 0; i < count; i++)
				{
					Item item;
					Read(msg, out item);

					character.equipItems.Add(item);
				}
			}

			// The id must be set before the skill tree is built on the next lines, because
			// UserSkillTree is constructed from it.
			character.id = (CharacterId)characterId;
			msg.Read(out character.GS_Attack);
			msg.Read(out character.GS_Defence);
			msg.Read(out character.isPartyLeader);

			int skillcount = 0;
			string skillkey = string.Empty;
			msg.Read(out skillcount);
			// The tree is rebuilt from the transmitted keys, and Set_UserSkillTree is called once
			// per key.
			character.userSkillTree = new UserSkillTree(character.id);
			for (int i = 0; i < skillcount; i++)
			{
				msg.Read(out skillkey);
				character.userSkillTree.Set_UserSkillTree(skillkey);
			}

			// Only the score of the duel record is transmitted, so other DuelRecord fields keep
			// their defaults after reading.
			character.duel_record = new dystopia.protocol.record.DuelRecord();
			int duelCount = 0;
			msg.Read(out duelCount);
			character.duel_record.score = duelCount;

			int synapseCount = 0;
			// Unlike equipItems, the synapse and research lists are always assigned, even when
			// their counts are 0.
			character.equipSynapses = new System.Collections.Generic.List<Synapse>();
			msg.Read(out synapseCount);

			for (int i = 0; i < synapseCount; i++)
			{
				Synapse equipSynapse = null;
				Read(msg, out equipSynapse);
				character.equipSynapses.Add(equipSynapse);
			}

			character.applyResearch = new System.Collections.Generic.List<int>();
			int applyResearchCount = 0;
			msg.Read(out applyResearchCount);
			for (int i = 0; i < applyResearchCount; i++)
			{
				int nValue = 0;
				msg.Read(out nValue);
				character.applyResearch.Add(nValue);
			}
		}

		/// <summary>
		/// Writes the same layout that the Read above consumes. Each nullable list or record is
		/// written as 0 when null, so the reader's counts stay aligned.
		/// </summary>
		public static void Write(Message msg, UserCharacter character)
		{
			msg.Write(character.uid);
			msg.Write((int)character.id);
			msg.Write(character.nickName);
			msg.Write(character.level);
			msg.Write(character.exp);

			if(character.equipItems != null)
			{
				msg.Write(character.equipItems.Count);
				for (int i = 0; i < character.equipItems.Count; i++)
				{
					Write(msg, character.equipItems[i]);
				}
			}
			else
			{
				msg.Write(0);
			}
			msg.Write(character.GS_Attack);
			msg.Write(character.GS_Defence);
			msg.Write(character.isPartyLeader);

			// Only skills whose AlreadyLearn is set are sent, and only by key. For example, a tree
			// of three entries with two learned writes 2 and then those two keys.
			System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
			character.userSkillTree.Get_UserSkillTree().Each((x) =>
			{
				if (x.Value.AlreadyLearn)
					keyList.Add(x.Key);
			});
			msg.Write(keyList.Count);
			keyList.Each((x) => msg.Write(x));
			keyList.Clear();
			keyList = null;

            // A missing record is sent as score 0, and the reader always creates a fresh
            // DuelRecord to hold it.
            if (character.duel_record != null)
            {
                msg.Write(character.duel_record.score);
            }
            else
            {
                msg.Write(0);
            }

            if (character.equipSynapses != null)
			{
				msg.Write(character.equipSynapses.Count);
				for (int i = 0; i < character.equipSynapses.Count; i++)
				{
					Write(msg, character.equipSynapses[i]);
				}
			}
			else
			{
				msg.Write(0);
			}

			if (character.applyResearch != null)
			{
				msg.Write(character.applyResearch.Count);
				for (int i = 0; i < character.applyResearch.Count; i++)
				{
					msg.Write(character.applyResearch[i]);
				}
			}
			else
			{
				msg.Write(0);
			}
		}

		/// <summary>
		/// Each enum field is read as an int into the shared eType temporary and cast immediately,
		/// before eType is reused for the next one.
		/// </summary>
		public static void Read(Message msg, out Item item)
		{
			item = new Item();
			int eType = 0;
			msg.Read(out item.item_id);
			msg.Read(out item.item_stat);
			msg.Read(out eType);
			item.type = (ItemType)eType;
			msg.Read(out eType);
			item.statType = (StatName)eType;
			msg.Read(out item.reinforce_num);
			msg.Read(out item.subStat_id1);
			msg.Read(out item.subStat_id2);
			msg.Read(out item.subStat_id3);
			msg.Read(out item.subStat_id4);
			msg.Read(out item.subStat1);
			msg.Read(out item.subStat2);
			msg.Read(out item.subStat3);
			msg.Read(out item.subStat4);
			// Order: sub-stat ids 1 to 4, then values 1 to 4, then types 1 to 4, then rarity. This
			// mirrors Write(Item).
			msg.Read(out eType); item.subStat_type1 = (StatName)eType;
			msg.Read(out eType); item.subStat_type2 = (StatName)eType;
			msg.Read(out eType); item.subStat_type3 = (StatName)eType;
			msg.Read(out eType); item.subStat_type4 = (StatName)eType;
			msg.Read(out eType); item.rarity = (ItemGrade)eType;
		}

		/// <summary>
		/// Writes the character id, skill id and category as plain values, then the count and keys
		/// of learned skills only, using the same filter as the character writer.
		/// </summary>
		public static void Write(Message msg, UserSkillTree useSkillTree)
		{
			msg.Write((int)useSkillTree.character_id);
			msg.Write(useSkillTree.skill_id);
			msg.Write((int)useSkillTree.skill_category);

			System.Collections.Generic.List<string> keyList = new System.Collections.Generic.List<string>();
			useSkillTree.Get_UserSkillTree().Each((x) =>
			{
				if (x.Value.AlreadyLearn)
					keyList.Add(x.Key);
			});
			msg.Write(keyList.Count);
			keyList.Each((x) => msg.Write(x));
			keyList.Clear();
			keyList = null;
		}
		/// <summary>
		/// Reads the character id first, because the tree is constructed from it before any keys
		/// are applied.
		/// </summary>
		public static void Read(Message msg, out UserSkillTree useSkillTree)
		{
			int characterId;
			msg.Read(out characterId);
			useSkillTree = new UserSkillTree((CharacterId)characterId);
			useSkillTree.character_id = (CharacterId)characterId;
			msg.Read(out useSkillTree.skill_id);
			int skillCategory;
			msg.Read(out skillCategory);
			useSkillTree.skill_category = (SkillCategory)skillCategory;
			int count;
			msg.Read(out count);
			string key;
			for (int i = 0; i < count; i++)
			{
				msg.Read(out key);
				useSkillTree.Set_UserSkillTree(key);
			}
		}

		/// <summary>
		/// Must keep the exact order used by Read(Item): the stats come first, and every enum goes
		/// out as an int.
		/// </summary>
		public static void Write(Message msg, Item item)
		{
			msg.Write(item.item_id);
			msg.Write(item.item_stat);
			msg.Write((int)item.type);
			msg.Write((int)item.statType);
			msg.Write(item.reinforce_num);
			msg.Write(item.subStat_id1);
			msg.Write(item.subStat_id2);
			msg.Write(item.subStat_id3);
			msg.Write(item.subStat_id4);
			msg.Write(item.subStat1);
			msg.Write(item.subStat2);
			msg.Write(item.subStat3);
			msg.Write(item.subStat4);
			msg.Write((int)item.subStat_type1);
			msg.Write((int)item.subStat_type2);
			msg.Write((int)item.subStat_type3);
			msg.Write((int)item.subStat_type4);
			msg.Write((int)item.rarity);
		}

		/// <summary>
		/// Reads four numeric fields, then the slot position as an int cast to SynapseSlot.
		/// </summary>
		public static void Read(Message msg, out Synapse synapse)
		{
			synapse = new Synapse();
			msg.Read(out synapse.id);
			msg.Read(out synapse.reinforceNum);
			msg.Read(out synapse.evolutionNum);
			msg.Read(out synapse.synapseCount);
			int temp = 0;
			msg.Read(out temp);
			synapse.ActiveSlotPosition = (dystopia.protocol.constant.SynapseSlot)temp;
		}

		public static void Write(Message msg, Synapse synapse)
		{
			msg.Write(synapse.id);
			msg.Write(synapse.reinforceNum);
			msg.Write(synapse.evolutionNum);
			msg.Write(synapse.synapseCount);
			msg.Write((int)synapse.ActiveSlotPosition);
		}

		/// <summary>
		/// A null list is written as count 0, which the reader turns into an empty list.
		/// </summary>
		public static void Write(Message msg, System.Collections.Generic.List<MultiPlayDamageInfo> damageList)
		{
			if (damageList != null)
			{
				msg.Write(damageList.Count);
				for (int i = 0; i < damageList.Count; i++)
				{
					Write(msg, damageList[i]);
				}
			}
			else
			{
				msg.Write(0);
			}
		}

		/// <summary>
		/// Always returns a new list, which is empty when the count is 0 or less.
		/// </summary>
		public static void Read(Message msg, out System.Collections.Generic.List<MultiPlayDamageInfo> damageList)
		{
			damageList = new System.Collections.Generic.List<MultiPlayDamageInfo>();
			int count = 0;
			msg.Read(out count);
			if (count > 0)
			{
				for (int i = 0; i < count; i++)
				{
					MultiPlayDamageInfo info;
					Read(msg, out info);
					damageList.Add(info);
				}
			}
		}

		/// <summary>
		/// The range type goes last as an int. The Read below takes the fields in the same order.
		/// </summary>
		public static void Write(Message msg, MultiPlayDamageInfo info)
		{
			msg.Write(info.index);
			msg.Write(info.damage);
			msg.Write(info.isCritical);
			msg.Write(info.isHit);
			msg.Write((int)info.rangeType);
		}

		public static void Read(Message msg, out MultiPlayDamageInfo info)
		{
			info = new MultiPlayDamageInfo();
			msg.Read(out info.index);
			msg.Read(out info.damage);
			msg.Read(out info.isCritical);
			msg.Read(out info.isHit);

			int type = 0 ;
			msg.Read(out type);
			info.rangeType = (AttackRangeType)type;
		}

		/// <summary>
		/// The status travels as its int value only.
		/// </summary>
		public static void Write(Message msg, PvpRoomStatus status)
		{
			msg.Write((int)status);
		}

		public static void Read(Message msg, out PvpRoomStatus status)
		{
			int type = 0;
			msg.Read(out type);
			status = (PvpRoomStatus)type;
		}

        /// <summary>
        /// Unlike the other list writers here, a null list is not mapped to 0; b.Count is read
        /// directly, so the caller must pass a list.
        /// </summary>
        public static void Write(Message msg, System.Collections.Generic.List<ulong> b)
        {
            int cnt = b.Count;
            msg.Write(cnt);
            foreach(var i in b)
            {
                msg.Write(i);
            }
        }

        /// <summary>
        /// Reads an int count, then that many ulong values into a fresh list. A count of 0 yields
        /// an empty list.
        /// </summary>
        public static void Read(Message msg, out System.Collections.Generic.List<ulong> b)
        {
            b = new System.Collections.Generic.List<ulong>();
            int cnt; msg.Read(out cnt);
            for(int i=0;i<cnt;++i)
            {
                ulong t;
                msg.Read(out t);
                b.Add(t);
            }
        }

    }

}
