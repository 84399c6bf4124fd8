using System;
using UnityEngine;

/// <summary>
/// Holds a character's current stats and the raw stats, filled from the user or tutorial character.
/// </summary>
public class Character_Status_Type_Basic : MonoBehaviour
{
    [Serializable]
    [SerializeField]
    public struct PlayerStatus
    {
        public PlayerStatus_Basic Basic;
        public PlayerStatus_Attack Attack;
        public PlayerStatus_Defence Defence;
        public PlayerStatus_Special Special;
        public PlayerStatus_Element Element;
        public PlayerStatus_SkillPowerUp SkillPowerUp;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_Attack
    {
        /// <summary>
        /// 공격력
        /// </summary>
        public int Attack;
        /// <summary>
        /// PvP공격력
        /// </summary>
        public int PvPAtk;
        /// <summary>
        /// 치명타 확률
        /// </summary>
        public float CritProb;
        /// <summary>
        /// 치명타 피해량
        /// </summary>
        public float CritDmg;
        /// <summary>
        /// 보스몬스터에게 추가되는 데미지
        /// </summary>
        public int BossDmg;
        /// <summary>
        /// 보스몬스터 이외의 일반몬스터에게 추가되는 데미지
        /// </summary>
        public int CommonDmg;
        /// <summary>
        /// 추가 방어력 무시
        /// </summary>
        public int DefThru;
        /// <summary>
        /// 공격에 대한 고정
        /// </summary>
        public int FixedDmg;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_Basic
    {
        /// <summary>
        /// 실드
        /// </summary>
        public int Shield;
        /// <summary>
        /// 게이지 PvP실드
        /// </summary>
        public int PvPShld;
        /// <summary>
        /// 실드 재충전
        /// </summary>
        public int ShldRegen;
        /// <summary>
        /// 생명력
        /// </summary>
        public int HP;
        /// <summary>
        /// 에너지
        /// </summary>
        public int EP;
        /// <summary>
        /// 기력 추가 소모 감소
        /// </summary>
        public float EPConReduce;
        /// <summary>
        /// 공격시 기력 증가량
        /// </summary>
        public int EPAtkRegen;
        /// <summary>
        /// 기력 재충전
        /// </summary>
        public int EPRegen;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_Defence
    {
        /// <summary>
        /// 방어력
        /// </summary>
        public int Defence;
        /// <summary>
        /// PvP 방어력
        /// </summary>
        public int PvPDef;
        /// <summary>
        /// 차단 확률
        /// </summary>
        public int Block;
        /// <summary>
        /// 원격 공격 차단
        /// </summary>
        public int RangeDmg;
        /// <summary>
        /// 받는 데미지 감소
        /// </summary>
        public int ReduceDmg;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_Element
    {
        /// <summary>
        /// 알파타입 강도
        /// </summary>
        public int AlphaPower;
        /// <summary>
        /// 베타타입 강도
        /// </summary>
        public int BetaPower;
        /// <summary>
        /// 감마타입 강도
        /// </summary>
        public int GammaPower;
        /// <summary>
        /// 알파타입 저항
        /// </summary>
        public int AlphaResist;
        /// <summary>
        /// 베타타입 저항
        /// </summary>
        public int BetaResist;
        /// <summary>
        /// 감마타입 저항
        /// </summary>
        public int GammaResist;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_SkillPowerUp
    {
        /// <summary>
        /// 스턴 시간 변경
        /// </summary>
        public float StunAdd;
        /// <summary>
        /// 넉 다운 시간 변경
        /// </summary>
        public float KnockDownAdd;
        /// <summary>
        /// 넉업 시간 변경
        /// </summary>
        public float KnockUpAdd;
    }

    [Serializable]
    [SerializeField]
    public struct PlayerStatus_Special
    {
        /// <summary>
        /// 이동 속도
        /// </summary>
        public float Speed;
        /// <summary>
        /// 재반응
        /// </summary>
        public int Cooldown;
        /// <summary>
        /// 추가 골드 획득
        /// </summary>
        public float GoldUp;
        /// <summary>
        /// 추가 EXP 획득
        /// </summary>
        public float ExpUp;
    }

    /// <summary>
    /// 캐릭터 시작시 이동 속도
    /// </summary>
    [SerializeField]
    public float StartMoveSpeed;

    /// <summary>
    /// 캐릭터 시작시 추가 이동 속도 간격
    /// </summary>
    [SerializeField]
    public float AddMoveSpeed;

    /// <summary>
    /// 캐릭터 이동 속도 연산 시간
    /// </summary>
    [SerializeField]
    public float MovingTime;

    [SerializeField]
    public PlayerStatus m_CurrentStatus;

    public PlayerStatus m_CurrentRawStatus;
  
	// Use this for initialization
	void Start ()
    {
	
	}

    /// <summary>
    /// In Tutorial mode stats come from the tutorial character; in other modes from the user's
    /// character.
    /// </summary>
    public PlayerStatus Initialize_PlayerStatus()
    {
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
        {
            m_CurrentStatus = GameGlobal.instance.GetTutorialCharacter.GetStatInfo();
        }
        else
        {
            m_CurrentStatus = GameGlobal.instance.userCharacter.GetStatInfo();
        }

        return m_CurrentStatus;
    }

    public PlayerStatus Initialize_PlayerRawStatus()
    {
        // Raw stats always come from the user character, even in Tutorial mode.
        m_CurrentRawStatus = GameGlobal.instance.userCharacter.GetRawStatInfo();

        return m_CurrentRawStatus;
    }

    public PlayerStatus Initialize_PlayerStatusForInfiltrate(CharacterObject characterObject)
    {
        // Party players recompute their stats first; everyone else gets the local user's stats.
        if (characterObject.isPartyPlayer)
        {
            characterObject.m_UserCharacter.Initialize_Stat();
            return characterObject.m_UserCharacter.GetStatInfo();
        }

        return GameGlobal.instance.userCharacter.GetStatInfo();
    }
}
