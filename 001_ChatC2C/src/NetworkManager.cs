using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using dystopia.protocol.constant;
using dystopia.protocol.login;

/// <summary>
/// The client's side of every game-server request. Each RequestXxx builds its Q message, serializes
/// it with ProtoBufDLL and posts the bytes to server_url + "/" + the message's class name (QLogin,
/// QMyinfo, ...). The reply's bytes go to the PacketReceiver on the same object under that same
/// name; the success callback runs when it answers RESULT_OK, the fail callback otherwise and when
/// the request does not get through.
/// </summary>
public partial class NetworkManager : MonoBehaviour {

    // 게임 서버 주소 (dispatch 응답에서 설정)
    public string server_url = string.Empty;
    // 로그인 서버 주소 (dispatch 응답에서 설정)
    public string login_url = string.Empty;

    // 패킷 수신 관찰자
    public PacketViewer m_PacketViewer = new PacketViewer();

    public ProtoBufDLL prtbDll = new ProtoBufDLL();

    PacketReceiver m_PacketReceiver = null;

    // The session the server hands out in a Set-Cookie header. It goes back with every later
    // request, and the chat and PvP logons present its value.
    string m_SessionCookie = string.Empty;

    private static NetworkManager m_Instance = null;
    public static NetworkManager instance
    {
        get
        {
            return m_Instance;
        }
    }

    void Awake()
    {
        // Only the first instance becomes the singleton and survives scene loads.
        if (null == m_Instance)
        {
            DontDestroyOnLoad(gameObject);
            m_Instance = this;
        }
        m_PacketReceiver = GetComponent<PacketReceiver>();
    }

    /// <summary>
    /// Called by PacketReceiver when a reply came back RESULT_OK. The registered observers hear the
    /// request's name.
    /// </summary>
    public void OnRecvSuccess(string packetName)
    {
        m_PacketViewer.NotifyAllObserver(packetName);
    }

    #region SEND
    /// <summary>
    /// Sends one Q message. Its class name is both the URL path and the name PacketReceiver
    /// registered its handler under.
    /// </summary>
    void SendPacket(object packet, Action successCallback, Action failCallback)
    {
        string packetName = packet.GetType().Name;
        byte[] body;
        using (MemoryStream stream = new MemoryStream())
        {
            prtbDll.Serialize(stream, packet);
            body = stream.ToArray();
        }
        StartCoroutine(PostPacket(packetName, body, successCallback, failCallback));
    }

    IEnumerator PostPacket(string packetName, byte[] body, Action successCallback, Action failCallback)
    {
        string url = server_url + "/" + packetName;
        Dictionary<string, string> headers = new Dictionary<string, string>();
        headers["Content-Type"] = "application/octet-stream";
        if (!string.IsNullOrEmpty(m_SessionCookie))
        {
            headers["Cookie"] = m_SessionCookie;
        }

        DebugFileLogger.Log("<color=cyan> Request : " + url + " </color>");

        bool isSuccess = false;
        using (WWW www = new WWW(url, body, headers))
        {
            yield return www;

            if (!string.IsNullOrEmpty(www.error))
            {
                DebugFileLogger.LogError(packetName + " request error : " + www.error);
            }
            else
            {
                SetSession(www.responseHeaders);
                if (m_PacketReceiver == null)
                {
                    m_PacketReceiver = GetComponent<PacketReceiver>();
                }
                isSuccess = m_PacketReceiver.OnReceive(www.bytes, packetName);
            }
        }

        if (isSuccess)
        {
            if (successCallback != null)
                successCallback();
        }
        else
        {
            if (failCallback != null)
                failCallback();
        }
    }

    /// <summary>
    /// Keeps the first name=value pair of a Set-Cookie header and hands its value to the chat and
    /// multiplay managers as the session id of their logons.
    /// </summary>
    void SetSession(Dictionary<string, string> responseHeaders)
    {
        if (responseHeaders == null)
            return;

        foreach (KeyValuePair<string, string> header in responseHeaders)
        {
            if (!string.Equals(header.Key, "Set-Cookie", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(header.Value))
                continue;

            string cookie = header.Value.Split(';')[0].Trim();
            int valuePos = cookie.IndexOf('=');
            if (valuePos < 0)
                continue;

            m_SessionCookie = cookie;
            string sessionID = cookie.Substring(valuePos + 1);
            if (ChatNetworkMgr.instance != null)
                ChatNetworkMgr.instance.SetSessionID(sessionID);
            if (MultiNetworkMgr.instance != null)
                MultiNetworkMgr.instance.SetSessionID(sessionID);
        }
    }
    #endregion

    #region MAKE PACKET DATA
    // 재화 테이블(지갑타입, 수량) -> 패킷 비용 리스트
    List<Cost> MakeCostList(Dictionary<WalletType, int> costTable)
    {
        List<Cost> costList = new List<Cost>();
        if (costTable == null)
            return costList;

        foreach (KeyValuePair<WalletType, int> kp in costTable)
        {
            costList.Add(MakeCost(kp.Key, kp.Value));
        }
        return costList;
    }

    // Only the last currency of the table is kept, as the data classes' GetProtocolCost do.
    Cost MakeCost(Dictionary<WalletType, int> costTable)
    {
        Cost cost = new Cost();
        if (costTable == null)
            return cost;

        foreach (KeyValuePair<WalletType, int> kp in costTable)
        {
            cost.wtype = kp.Key;
            cost.value = kp.Value;
        }
        return cost;
    }

    Cost MakeCost(WalletType wtype, int value)
    {
        Cost cost = new Cost();
        cost.wtype = wtype;
        cost.value = value;
        return cost;
    }

    // 가입 타입별 계정 아이디: 게스트는 기기 식별자, 소셜은 저장된 소셜 아이디
    string GetAccountID(RegistType regType)
    {
        if (regType == RegistType.IMEI)
        {
            return PlayerPrefsManager.instance.GetGuestIdentifier();
        }
        return PlayerPrefsManager.instance.GetSocialUserIDPlayerPrefs();
    }

    // 처치한 적 아이디 목록 (처치 수만큼 반복)
    List<string> GetKillMonsterIds()
    {
        List<string> killMonsterIds = new List<string>();
        foreach (KeyValuePair<string, int> kp in GameGlobal.instance.totalKilledEnemy)
        {
            for (int i = 0; i < kp.Value; i++)
            {
                killMonsterIds.Add(kp.Key);
            }
        }
        return killMonsterIds;
    }

    int GetKillCount()
    {
        int killCount = 0;
        foreach (KeyValuePair<string, int> kp in GameGlobal.instance.totalKilledEnemy)
        {
            killCount += kp.Value;
        }
        return killCount;
    }

    dystopia.protocol.stage.BattleInfo GetBattleInfo()
    {
        dystopia.protocol.stage.BattleInfo battleInfo = new dystopia.protocol.stage.BattleInfo();
        battleInfo.monster_killed = GetKillCount();
        battleInfo.combo = GameGlobal.instance.maxComboCnt;
        return battleInfo;
    }

    List<dystopia.protocol.item.Item> GetMessageItems(List<Item> items)
    {
        List<dystopia.protocol.item.Item> messageItems = new List<dystopia.protocol.item.Item>();
        if (items == null)
            return messageItems;

        for (int i = 0; i < items.Count; i++)
        {
            messageItems.Add(items[i].GetMessageItem(new dystopia.protocol.item.Item()));
        }
        return messageItems;
    }
    #endregion

    #region LOGIN
    public void RequestLogin(RegistType regType, string loginID, string password, Action successCallback, Action failCallback = null)
    {
        QLogin packet = new QLogin();
        packet.platform = PLATFORM.DYSTOPIA;
        packet.gamedata_version = JSonDataManager.instance.GetVersion();
        packet.client_version = DystopiaVersion.buildversion;
        if (loginID != null)
            packet.loginid = loginID;
        if (password != null)
            packet.password = password;
        packet.regType = regType;
        packet.account_id = GetAccountID(regType);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestGenerateAccount(RegistType regType, string nickname, Action successCallback, Action failCallback = null)
    {
        QGenerateAccount packet = new QGenerateAccount();
        packet.platform = PLATFORM.DYSTOPIA;
        packet.regType = regType;
        packet.account_id = GetAccountID(regType);
        packet.nickname = nickname;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestMyinfo(Action successCallback, Action failCallback = null)
    {
        SendPacket(new QMyinfo(), successCallback, failCallback);
    }

    public void RequestAttendance(Action successCallback = null, Action failCallback = null)
    {
        SendPacket(new QAttendance(), successCallback, failCallback);
    }

    // 게스트 계정에 소셜 계정 연동
    public void RequestLikingAccount(RegistType regType, string socialID, Action successCallback, Action failCallback = null)
    {
        QLinkingAccount packet = new QLinkingAccount();
        packet.regType = regType;
        packet.regId = socialID;
        SendPacket(packet, successCallback, failCallback);
    }

    // 소셜 계정 가입 여부 확인
    public void RequestIsRegistered(RegistType regType, string socialID, Action successCallback, Action failCallback = null)
    {
        QIsRegistered packet = new QIsRegistered();
        packet.regType = regType;
        packet.regId = socialID;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestChatInfo(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.chat.QChatInfo(), successCallback, failCallback);
    }

    public void RequestNotice(Action successCallback, Action failCallback = null)
    {
        SendPacket(new dystopia.protocol.notice.QNotice(), successCallback, failCallback);
    }
    #endregion

    #region CHARACTER
    public void RequestAddNewCharacter(CharacterId characterID, int slot, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QAddNewCharacter packet = new dystopia.protocol.character.QAddNewCharacter();
        packet.character_id = characterID;
        packet.slot = slot;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSelectCharacter(int slot, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QSelectCharacter packet = new dystopia.protocol.character.QSelectCharacter();
        packet.slot = slot;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestDeleteCharacter(int slot, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QDeleteCharacter packet = new dystopia.protocol.character.QDeleteCharacter();
        packet.slot = slot;
        SendPacket(packet, successCallback, failCallback);
    }

    // slotIndex: Slot 테이블의 위치 (표시 가격과 같은 행)
    public void RequestBuyCharacterSlot(int slotIndex, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QBuyNewSlot packet = new dystopia.protocol.character.QBuyNewSlot();
        packet.cost = MakeCost(JSonDataManager.instance.GetSlotData(slotIndex).slotCost);
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSkillUpgrade(List<string> skillIds, SkillCategory category, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QSkillLearn packet = new dystopia.protocol.character.QSkillLearn();
        packet.skill_ids.AddRange(skillIds);
        packet.category = category;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestSkillInit(SkillCategory category, int cost, Action successCallback, Action failCallback = null)
    {
        dystopia.protocol.character.QSkillInit packet = new dystopia.protocol.character.QSkillInit();
        packet.cost = MakeCost(WalletType.Cash, cost);
        packet.category = category;
        SendPacket(packet, successCallback, failCallback);
    }

    public void RequestTutorialComplete(int tutorialID, bool isSkip, Action successCallback = null, Action failCallback = null)
    {
        dystopia.protocol.tutorial.QCompleteTutorial packet = new dystopia.protocol.tutorial.QCompleteTutorial();
        packet.tutorial_id = tutorialID;
        packet.is_skip = isSkip;
        SendPacket(packet, successCallback, failCallback);
    }
    #endregion
}
