/*
 * Runs an on-screen test lobby built with immediate-mode GUI. Before a room is joined, it shows a
 * connect button. After joining, it shows a draggable waiting-room window where members are listed
 * and a play mode is chosen. Once the game is started, a ping window replaces it. JoinMember is
 * filled through AddJoinMember and drained by RemoveMember. StartPingCheck seeds _userPing from
 * JoinMember, and the PingCheck coroutine refreshes it every second for IngamePingWindow to draw.
 */
using Nettention.Proud;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class NetworkScene : MonoBehaviour
{
	public CharacterObject[] Players;
	public GamePlayMode PlayMode;
	public HostID m_groupId;
	public int PlayerCount = 1;
	public bool IsJoinRoom;
	public Dictionary<HostID, UserCharacter> JoinMember = new Dictionary<HostID, UserCharacter>();
	/// <summary>
	/// Indexes match selectPlayModeNum: 0 selects nothing, 1 maps to PvP_Duel and 2 maps to
	/// Infiltrate in WaitingRoomInfo.
	/// </summary>
	public string[] PlayModeName = new string[] { "NONE", "Duel", "Infiltration" };
	public ulong ServerPing = 0;
	/// <summary>
	/// Stays null until StartPingCheck runs, and it holds only members other than the local player.
	/// </summary>
	public Dictionary<HostID, int> _userPing;
	private int selectPlayModeNum = 0;
	/// <summary>
	/// Both windows share this rect, so the position a window is dragged to carries over when the
	/// view switches.
	/// </summary>
	private Rect windowSize = new Rect( 100, 50, 150, 450 );

	private bool isMakeInGameScene = false;
	private bool isJoinMemberInfoOn = false;
	public string NetworkConnectName = string.Empty;

	private FallbackMethod m_CurFallbackMethod;
	private static NetworkScene _instance = null;
	public static NetworkScene instance
	{
		get
		{
			return _instance;
		}
	}
	private void Awake()
	{
		// The last instance to wake becomes the static instance; the property returns null before
		// any Awake.
		_instance = this;
	}
	private void OnGUI()
	{
		// 접속 정보를 받아라

		if( !IsJoinRoom )
		{
			if ( GUILayout.Button ( "ConnectServer" ) )
			{
				// Called once directly so NetworkConnectName is current before the join request,
				// then registered so the manager can call it again.
				ProxyFaillCallback();
				ChatNetworkMgr.instance.networkProxyFaillCallback = new ChatNetworkMgr.NeworkProxyCallback(ProxyFaillCallback);
				ChatNetworkMgr.instance.RequestTestJoin();
			}
		}
		else
		{
			// Window ids 1 and 2 stay distinct; isMakeInGameScene decides which of the two is
			// drawn.
			if( !isMakeInGameScene)
					windowSize = GUI.Window( 1, windowSize, WaitingRoomInfo, "Window" );
			else
					windowSize = GUI.Window( 2, windowSize, IngamePingWindow, "CurrentPing" );
		}
	}

	void WaitingRoomInfo( int id )
	{
		// 맴버의 수를 출력한다.
		GUILayout.Label ( "Join MemberCount : " + JoinMember.Count );
		// 유저 정보 확인
		isJoinMemberInfoOn = GUILayout.Toggle(isJoinMemberInfoOn, "JoinMemberInfoOn");
		MemberInfo(isJoinMemberInfoOn);

		// 선택한 것에 따라 버튼을 변경 한다

		selectPlayModeNum = GUILayout.SelectionGrid(selectPlayModeNum, PlayModeName,1);
		
		// Selection 0 leaves curSelectPlayMode untouched and hides the start button below.
		if(selectPlayModeNum == 1)
		{
			GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
		}
		else if( selectPlayModeNum == 2 )
		{
			GameGlobal.instance.curSelectPlayMode = GamePlayMode.Infiltrate;
		}

		if(selectPlayModeNum != 0)
		{
			string mapprefabName = string.Empty;
			if( GUILayout.Button ( "StartIngame" ) )
			{
				switch (GameGlobal.instance.curSelectPlayMode)
				{
					case GamePlayMode.PvP_Duel:
						mapprefabName = JSonDataManager.instance.GetGoldenData().mapPrefabName;
						break;
					case GamePlayMode.Infiltrate:
						// The format joins 1, 1 and 11 into the key "1111".
						mapprefabName = JSonDataManager.instance.GetInfiltrateStageData(string.Format("{0}{1}{2}", 1, 1, 11)).mapPrefabName;
						break;
				}
				// The PlayMode field takes the mode picked above, so the load callback and later
				// code follow the grid selection.
				PlayMode = GameGlobal.instance.curSelectPlayMode;
				GameGlobal.instance.CurrentScene = GameScene.InGame;
				// The callback only configures Duel: it fixes world, area and stage to 1 and adds
				// every joined member as a PvP character keyed by its HostID cast to ulong.
				UIManager.instance.Load("ingame", () =>
						{
							if (PlayMode == GamePlayMode.PvP_Duel)
							{
								GameGlobal.instance.selectedWorldID = 1;
								GameGlobal.instance.selectedAreaID = 1;
								GameGlobal.instance.selectedStageID = 1;

								JoinMember.Each(x => GameGlobal.instance.AddPvPCharacter((ulong)x.Key, x.Value));

								StageManager.instance.SetPvPInfo();
								UI_ingame uiroot = UIManager.instance.GetUIRootEx("UI_ingame") as UI_ingame;
								uiroot.PvPTime = 3000000f;
							}
						});

				// Set together with StartPingCheck in the same click, so _userPing exists before
				// the next OnGUI draws IngamePingWindow.
				isMakeInGameScene = true;
				StartPingCheck();
			}
		}
		GUI.DragWindow ();
	}
	void IngamePingWindow( int id )
	{
		GUILayout.Label(string.Format("Connect Status : {0}", NetworkConnectName));
		GUILayout.Label( string.Format("Server Ping : {0}ms", ServerPing));
		// Draws one label per tracked remote member.
		_userPing.Each(x => GUILayout.Label( string.Format("ID {0} Ping : {1}ms",x.Key, x.Value)));

		// Each button shows an enum name and passes that same value to the manager.
		if(GUILayout.Button(FallbackMethod.None.ToString()))
		{
			ChatNetworkMgr.instance.SetFallbackMethod(FallbackMethod.None);
		}
		if(GUILayout.Button(FallbackMethod.PeersUdpToTcp.ToString()))
		{
			ChatNetworkMgr.instance.SetFallbackMethod(FallbackMethod.PeersUdpToTcp);
		}
		if(GUILayout.Button(FallbackMethod.ServerUdpToTcp.ToString()))
		{
			ChatNetworkMgr.instance.SetFallbackMethod(FallbackMethod.ServerUdpToTcp);
		}
		if(GUILayout.Button(FallbackMethod.CloseUdpSocket.ToString()))
		{
			ChatNetworkMgr.instance.SetFallbackMethod(FallbackMethod.CloseUdpSocket);
		}

		GUI.DragWindow ();
	}
	public void MemberInfo( bool isOn )
	{
		if(isOn)
			JoinMember.Each(x => { GUILayout.Label( string.Format("UID : {0} Nick : {1}", (ulong)x.Key, x.Value.nickName));});
	}
	public void LeftRoom()
	{
		ChatNetworkMgr.instance.RequestTestLeft();
	}
	void Start()
	{
		UIManager.instance.GetCommon_UI().gameObject.SetActive(false);
	}

	public void StartPingCheck()
	{
		// Clearing instead of reallocating drops members from any earlier run.
		if(_userPing == null)
		{
			_userPing = new Dictionary<HostID, int>();
		}
		else
		{
			_userPing.Clear();
		}

		JoinMember.Each( x => 
		                 {
			// The local player is skipped by nickname, so any member sharing that nickname gets no
			// ping entry.
			if(x.Value.nickName != GameGlobal.instance.userCharacter.nickName)
							_userPing.Add(x.Key, 0);
		});

		this.StartCoroutineEx ( "PingCheck" );
	}
	IEnumerator PingCheck()
	{
		// Loops until the object stops it, refreshing server ping, tracked peer pings and the
		// reachability label about once a second.
		while ( true )
		{ 
			ServerPing = ChatNetworkMgr.instance.CheckPing(HostID.HostID_Server);

			JoinMember.Each( x =>
			                 {
				// Members that joined after StartPingCheck are not tracked.
				if(_userPing.ContainsKey(x.Key))
				{
					int ping = ChatNetworkMgr.instance.GetHostPingCheck(x.Key);
					_userPing[x.Key] = ping;
				}
			});
			ProxyFaillCallback();

			yield return new WaitForSecond(1.0f);
		}
	}

	public void AddJoinMember(HostID hostId , UserCharacter userCharacter)
	{
		if(JoinMember == null)
		{
			JoinMember = new Dictionary<HostID, UserCharacter>();
		}

		// A repeated HostID keeps the first UserCharacter and ignores the new one.
		if(JoinMember.ContainsKey(hostId))
		{
			return;
		}

		JoinMember.Add(hostId, userCharacter);
	}

	public void ProxyFaillCallback()
	{
		// Translates Unity's reachability into the label shown by IngamePingWindow.
		switch ( Application.internetReachability )
		{
			case NetworkReachability.NotReachable: NetworkConnectName = "Disconnect All"; break;
			case NetworkReachability.ReachableViaCarrierDataNetwork: NetworkConnectName = "3g or 4g" ; break;
			case NetworkReachability.ReachableViaLocalAreaNetwork: NetworkConnectName = "Wifi" ; break;
		}
	}
	// ================
	// Message
	// ===============
	public void RemoveMember(HostID uid)
	{
		// Unknown ids are ignored.
		if(JoinMember.ContainsKey(uid))
		{
			JoinMember.Remove(uid);
		}
	}
}
