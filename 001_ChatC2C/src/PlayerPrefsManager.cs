/*
 * Keeps the game's local settings and small saved records behind one lazily created shared
 * instance. Most values go through PlayerPrefsX, usually followed by Save, while guest and social
 * user IDs go through EncryptedPlayerPrefs. Lists are stored as one string joined with ':' and
 * split again on load. Each getter checks HasKey first and returns its own fixed default when the
 * key is absent.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Text;

public class PlayerPrefsManager{
    
    private const string GuestID = "GuestID";
    private const string FBUserID = "FBUserID";
    
    /// <summary>
    /// Created on the first read of instance and returned on every later read.
    /// </summary>
    private static PlayerPrefsManager m_Instance = null;
    public static PlayerPrefsManager instance {
        get {
            if (m_Instance == null) {
                m_Instance = new PlayerPrefsManager();
                return m_Instance;
            } else {
                return m_Instance;
            }
        }
    }

    //채팅 기록 PlayerPrefs 저장
    public void SetChattingHistoryPlayerPrefs(List<string> messageList, string key) {
        if (messageList == null || messageList.Count <= 0) { return; }

        string j_chatMessage = string.Empty;
        // Items are joined with ':' and no trailing separator, e.g. {"hi","ok"} becomes "hi:ok";
        // an item that itself contains ':' comes back as several entries on load.
        for (int i = 0; i < messageList.Count; i++) {
            if (i != messageList.Count - 1) {
                j_chatMessage = string.Format("{0}{1}{2}", j_chatMessage, messageList[i], ":");
            } else {
                j_chatMessage = string.Format("{0}{1}", j_chatMessage, messageList[i]);
            }
        }
        PlayerPrefsX.SetString(key, j_chatMessage);
        PlayerPrefsX.Save();
    }


    //채팅 기록 PlayerPrefs 에서 불러오기
    public List<string> GetChattingHistoryPlayerPrefs(string key) {
        List<string> j_chatMessageList = new List<string>();
        string chatMessage = PlayerPrefsX.GetString(key);
        string[] splitValue = chatMessage.Split(":".ToCharArray());
        // An empty stored string splits into one empty element, and this check turns that into an
        // empty list.
        if (!string.IsNullOrEmpty(splitValue[0])) {
            for (int i = 0; i < splitValue.Length; i++) {
                j_chatMessageList.Add(splitValue[i]);
            }
        }
        return j_chatMessageList;
    }


    //Post 기록 PlayerPrefs 저장
    public void SetPostPlayerPrefs(List<PostData> PostList) {
        // Null or empty lists return without writing; unlike chat history, post IDs always use the
        // fixed key PostList.
        if (PostList == null || PostList.Count <= 0) { return; }

        string j_postMessage = string.Empty;
        for (int i = 0; i < PostList.Count; i++) {
            if (i != PostList.Count - 1) {
                j_postMessage = string.Format("{0}{1}{2}", j_postMessage, PostList[i].PostId.ToString(), ":");
            } else {
                j_postMessage = string.Format("{0}{1}", j_postMessage, PostList[i].PostId.ToString());
            }
        }
        PlayerPrefsX.SetString("PostList", j_postMessage);
        PlayerPrefsX.Save();
    }

    //Post 기록 PlayerPrefs 에서 불러오기
    public List<ulong> GetPostPlayerPrefs() {
        List<ulong> j_postMessageList = new List<ulong>();
        string postList = PlayerPrefsX.GetString("PostList");
        string[] splitValue = postList.Split(":".ToCharArray());
        if (!string.IsNullOrEmpty(splitValue[0])) {
            for (int i = 0; i < splitValue.Length; i++) {
                // Each segment must be a decimal ulong, otherwise ulong.Parse throws
                // FormatException.
                j_postMessageList.Add(ulong.Parse(splitValue[i]));
            }
        }
        return j_postMessageList;
    }

    //스킬 아이콘 배지 저장/불러오기
    public void SetSkillBadgePlayerPrefs(bool skill_badge) {
        string skill_CharName = GameGlobal.instance.GetCurrentCharacterInfo().nickName;
        // The flag is kept per character, keyed by the current nickname, e.g. nickname Ann gives
        // the key "Ann : skillBadge".
        PlayerPrefsX.SetBool(string.Format("{0} : skillBadge", skill_CharName), skill_badge);
        PlayerPrefsX.Save();
    }

    public bool GetSkillBadgelayerPrefs() {

        if (!PlayerPrefsX.HasKey(string.Format("{0} : skillBadge", GameGlobal.instance.GetCurrentCharacterInfo().nickName))) {
            return true; //키 값이 없으면 스킬 배지를 생성
        }

        string skill_CharName = GameGlobal.instance.GetCurrentCharacterInfo().nickName;
        bool getSkill_Badge = PlayerPrefsX.GetBool(string.Format("{0} : skillBadge", skill_CharName));
        return getSkill_Badge;
    }

    //게임 모드별 버프 저장/불러오기
    public void SetBuffPlayerPrefs(string GamePlayMode, int Buff_Num, bool Buff_Check = false) {
        if (GamePlayMode == null) { return; }

        // The key combines mode and buff number, e.g. "Story" and 2 give "Story : Buff2"; the
        // getter builds the same key and returns false when it is absent.
        PlayerPrefsX.SetBool(string.Format("{0} : Buff{1}", GamePlayMode, Buff_Num), Buff_Check);
        PlayerPrefsX.Save();
    }

    public bool GetBuffPlayerPrefs(string GamePlayMode, int Buff_Num) {

        if (!PlayerPrefsX.HasKey(string.Format("{0} : Buff{1}", GamePlayMode, Buff_Num))) {
            return false;
        }

        bool getBuff_Value = PlayerPrefsX.GetBool(string.Format("{0} : Buff{1}", GamePlayMode, Buff_Num));
        return getBuff_Value;
    }

    //인트로 비디오 첫 판 PlayerPrefs 저장/불러오기
    public void SetIntroPlayerPrefs(bool Intro_Check = true) {
        PlayerPrefsX.SetBool("Intro_Play", Intro_Check);
        PlayerPrefsX.Save();
    }

    public bool GetIntroPlayerPrefs() {

        if (!PlayerPrefsX.HasKey("Intro_Play")) {
            return false; //키 값이 없으면 플레이 이력X
        }

        bool getIntro_Check = PlayerPrefsX.GetBool("Intro_Play");
        return getIntro_Check;
    }

    public string GetGuestIdentifier()
    {
        string guestId = string.Empty;
        if(instance.HasGuestID())
        {
            // With a stored guest ID the result is the device identifier, ':' and that ID, e.g.
            // "dev:42"; otherwise it is the device identifier alone.
            StringBuilder sb = new StringBuilder();
            sb.Append(SystemInfo.deviceUniqueIdentifier);
            sb.Append(':');
            sb.Append(instance.GetGuestID());
            guestId = sb.ToString();
            DebugFileLogger.Log("GetGuestIdentifier HasGuestID");
        }
        else
        {
            guestId = SystemInfo.deviceUniqueIdentifier;
            DebugFileLogger.Log("GetGuestIdentifier Has Not !! GuestID");
        }

        return guestId;
    }

    private string GetGuestID()
    {
        return EncryptedPlayerPrefs.GetString(GuestID);
    }

    public bool HasGuestID()
    {
        return EncryptedPlayerPrefs.HasKey(GuestID);
    }

    public void SetGuestID(string gid)
    {
        // Writes the guest ID without calling Save.
        EncryptedPlayerPrefs.SetString(GuestID, gid);
    }

    //소셜타입 선택 PlayerPrefs 저장/불러오기
    public void SetSocialAccountPlayerPrefs(int accountType, string userID) {
        PlayerPrefsX.SetInt("socialType", accountType);
        // The type is stored for any value, but only type 1 also stores a user ID, encrypted,
        // under FBUserID.
        switch (accountType) {
            case 1:
                        {
                    EncryptedPlayerPrefs.SetString(FBUserID, userID);
                }
                break;
        }
        PlayerPrefsX.Save();
    }

    public int GetSocialAccountTypePlayerPrefs() {

        if (!PlayerPrefsX.HasKey("socialType")) {
            return -1;
        }

        return PlayerPrefsX.GetInt("socialType");
    }


    //AutoPlay를 위한 변수 선언
    public void SetAutoPlayTypePrefs(GamePlayMode type, bool autoType) {
        // The key is the mode's enum name plus "_IsAuto", so each mode has its own flag, read back
        // as false when absent.
        PlayerPrefsX.SetBool(type.ToString() + "_IsAuto", autoType);
        PlayerPrefsX.Save();
    }

    public bool GetAutoPlayTypePrefs(GamePlayMode type) {
        if (!PlayerPrefsX.HasKey(type.ToString() + "_IsAuto")) {
            return false;
        }
        
        return PlayerPrefsX.GetBool(type.ToString() + "_IsAuto");
    }

    public string GetSocialUserIDPlayerPrefs() {

        int socialType = GetSocialAccountTypePlayerPrefs();
        string userID = string.Empty;

        // Only type 1 has a stored user ID; any other type, or no stored type (-1), returns an
        // empty string.
        switch (socialType) {

            case 1:
                userID = EncryptedPlayerPrefs.GetString(FBUserID);
                break;
        }
        return userID;
    }

    //소셜 계정 정보 PlayerPrefs 변수 삭제
    public void DeleteSocialAccountID(int accountType) {
        // The user ID is removed only when a socialType entry exists, and neither deletion is
        // followed by Save here.
        if (!PlayerPrefsX.HasKey("socialType")) {
            return;
        }

        PlayerPrefsX.DeleteKey("socialType");

        switch (accountType) {

            case 1:
                if (EncryptedPlayerPrefs.HasKey(FBUserID)) {
                    EncryptedPlayerPrefs.DeleteKey(FBUserID);
                }
                break;
        }
    }

    //옵션 - 화질 저장/로드    
    public void SetGraphicOptPlayerPrefs(int grahicType)
    {
        PlayerPrefsX.SetInt("Graphic_Type", grahicType);
        PlayerPrefsX.Save();
    }

    public int GetGraphicOptPlayerPrefs()
    {

        // The graphic type reads back as -1 when it was never set.
        if (!PlayerPrefsX.HasKey("Graphic_Type"))
        {
            return -1;
        }

        return PlayerPrefsX.GetInt("Graphic_Type");
    }

    //옵션 - BGM 저장/로드
    public void SetBGMPlayerPrefs(float bgm) {
        PlayerPrefsX.SetFloat("BGM", bgm);
        PlayerPrefsX.Save();
    }

    public float GetBGMPlayerPrefs() {

        // Volume defaults to 1 when nothing is stored; SFX below uses the same default.
        if (!PlayerPrefsX.HasKey("BGM")) {
            return 1;
        }

        return PlayerPrefsX.GetFloat("BGM");
    }

    //옵션 - SFX 저장/로드
    public void SetSFXPlayerPrefs(float sfx) {
        PlayerPrefsX.SetFloat("SFX", sfx);
        PlayerPrefsX.Save();
    }

    //옵션 - SFX 저장/로드
    public float GetSFXPlayerPrefs() {

        if (!PlayerPrefsX.HasKey("SFX")) {
            return 1;
        }
        return PlayerPrefsX.GetFloat("SFX");
    }

    //옵션 - 화면유지 저장/로드
    public void SetScreenStayPlayerPrefs(bool screen_Stay) {
        PlayerPrefsX.SetBool("Screen_Stay", screen_Stay);
        PlayerPrefsX.Save();
    }

    public bool GetScreenStayPlayerPrefs() {

        // Screen stay defaults to on when nothing is stored.
        if (!PlayerPrefsX.HasKey("Screen_Stay")) {
            return true;
        }
        return PlayerPrefsX.GetBool("Screen_Stay");
    }

    public void SetTermPlayerPrefs(bool Term_chk = true) {
        PlayerPrefsX.SetBool("Term_Agree", Term_chk);
        PlayerPrefsX.Save();
    }

    public bool GetTermPlayerPrefs() {
        if (!PlayerPrefsX.HasKey("Term_Agree")) {
            return false; //키 값이 없으면 false
        }
        return PlayerPrefsX.GetBool("Term_Agree");
    }

    public void SetNoticePlayerPrefs(int NoticeId, int today) {
        // Stores the given day value per notice ID; GetNoticePlayerPrefs is true only when the
        // same value is passed back, e.g. stored 12 with today 12 gives true, today 13 gives
        // false.
        PlayerPrefsX.SetInt(string.Format("{0} : noticeUid", NoticeId), today);
        PlayerPrefsX.Save();
    }

    public bool GetNoticePlayerPrefs(int NoticeId, int today) {
        if (!PlayerPrefsX.HasKey(string.Format("{0} : noticeUid", NoticeId))) {
            return false; //키 값이 없으면 false
        }

        if (PlayerPrefsX.GetInt(String.Format("{0} : noticeUid", NoticeId)) == today) {
            return true;
        }
        return false;
    }
}
