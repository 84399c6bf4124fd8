/*
 * Unity component that wires Tapjoy tracking into the game. Start subscribes to Tapjoy's
 * connect-success event and registers TapjoyManager as a packet observer. When Tapjoy connects,
 * tracking is switched on, the manager gets a reference to this component, a Logo event is sent
 * and a coroutine reports a play-time event every ten minutes. Update treats two flags as one-shot
 * commands: m_GetData copies the manager's stored tracking values into the public fields, and
 * m_DeleteKey asks the manager to delete its keys.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using dystopia.protocol.constant;

public class TapjoyController : MonoBehaviour
{
    [System.Serializable]
    public class SlotInfo
    {
        public int slotNum;
        public int lv;
        public int days;
    }

    //hightestClearStage
    public int m_HighestLevel = 0;
    //총구매 금액
    public float m_TotalPurchase = 0f;
    //총 스테이지 입장 횟수
    public int m_TotalEnterStage = 0;
    //총 스테이지 Clear횟수
    public int m_TotalClearStage = 0;
    public int m_DaysAfterCreateAccount = 0;
    //현재일수
    public int m_NowDays = 0;
    //슬롯에 있는 캐릭터 정보
    public SlotInfo[] m_SlotInfoAry = null;
    //첫번째 구매여부
    public bool m_IsFirstPurchase = false;

    public int m_sendCount = 0;
    public bool m_GetData = false;
    public bool m_DeleteKey = false;
    void Start()
    {
        Init();
    }

    void Init()
    {
        TapjoyUnity.Tapjoy.OnConnectSuccess += HandleConnectSuccess;
        NetworkManager.instance.m_PacketViewer.RegisterObserver(TapjoyManager.instance);
    }
    public void HandleConnectSuccess()
    {
        DebugFileLogger.Log("Tapjoy Connect Success");
        //트래킹 시작
        TapjoyManager.instance.m_DoTrack = true;
        TapjoyManager.instance.SetGcmSender();
        TapjoyManager.instance.SetTapjoyController(this);
        

        // Started by name, so StopCoroutine with the same string can end it.
        StartCoroutine("SendPlay10MinuteEvent");
        TapjoyManager.instance.OnEvent(TapjoyManager.CustomEvent.Logo);
    }
    void GetStoredValues()
    {
        TapjoyManager manager = TapjoyManager.instance;

        m_HighestLevel = manager.GetUserHighestLevel();
        m_TotalPurchase = manager.GetTotalPurchase();
        m_TotalEnterStage = manager.GetTotalEnterStage();
        m_TotalClearStage = manager.GetTotalClearStage();
        m_DaysAfterCreateAccount = manager.GetDaysAfterCreateAccount();
        m_IsFirstPurchase = manager.IsFirstPurchase();
        m_NowDays = manager.GetNowDays();
        if (GameGlobal.instance.GetOwnCharacterList() != null)
        {
            List<dystopia.protocol.login.OtherCharacter> list = GameGlobal.instance.GetOwnCharacterList();

            // The array is rebuilt at the list's size on every call, with one entry per owned
            // character holding its slot, level and the manager's day count for that slot.
            m_SlotInfoAry = new SlotInfo[list.Count];
            for (int i = 0; i < list.Count;i++ )
            {
                if (m_SlotInfoAry[i] == null)
                {
                    m_SlotInfoAry[i] = new SlotInfo();
                }
                m_SlotInfoAry[i].slotNum = list[i].character.character_slot;
                m_SlotInfoAry[i].lv = list[i].character.level;
                m_SlotInfoAry[i].days = TapjoyManager.instance.GetSelectCharacterDays(list[i].character.character_slot);
            }
        }
    }

    //Tapjoy 명세서상 유저 플레이시간 10분당 보내도록 되어있다.
    IEnumerator SendPlay10MinuteEvent()
    {
        while (Application.isPlaying)
        {
             // WaitForSecondsRealtime counts unscaled time, so changing Time.timeScale does not
             // stretch the 600-second interval. The loop ends once Application.isPlaying is false.
             yield return new WaitForSecondsRealtime(600f);
            
             TapjoyManager.instance.TrackEventBalance(TapjoyManager.CategoryBalance.Play10Minute);
             
             DebugFileLogger.Log("<color=pink> [" + m_sendCount + " ]SendPlay10MinuteEvent : " + Time.unscaledTime + " </color>");
        }
    }
    void Update()
    {
        if (m_GetData)
        {
            // Each flag is cleared before its work runs, so setting it once produces one call.
            m_GetData = false;
            GetStoredValues();
        }
        if (m_DeleteKey)
        {
            m_DeleteKey = false;
            DeleteKeys();
        }
    }

    void DeleteKeys()
    {
        TapjoyManager.instance.DeleteKeys();
    }
}
