using UnityEngine;

public class CharacterType : MonoBehaviour {

    public enum CharacterTypes
    {
        /// <summary>
        /// e_CharacterType_Max is the count of entries, not a real type.
        /// </summary>
        e_CharacterType_Player = 0,
        e_CharacterType_NormalMonster,          //일반몬스터
        e_CharacterType_MiddleBossMonster,      //중간보스
        e_CharacterType_BossMonster,            //보스 몬스터
        e_CharacterType_EpisodeBossMonster,     //에피소드전용보스
        e_CharacterType_Max
    }

    // Use this for initialization
    void Start () {
	
	}
}
