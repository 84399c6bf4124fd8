/*
 * Drives the account management screen, where the player browses character slots and selects,
 * creates, deletes or enters a character. Awake captures the account camera and the starting slot.
 * Start loads the list item prefab and then calls SetUIAccountStatus, which either leaves for
 * character creation or builds m_dicSlotInfo, a map from 1-based slot number to slot state, and
 * fills the scroll list from it. Slot taps go through OnSelectSlotCallback, which updates the
 * shared selection in GameGlobal and the previewed 3D character. Network success callbacks rebuild
 * the map or the list, and entering a character chains several server requests before the lobby
 * loads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using dystopia.protocol;
using dystopia.protocol.constant;
using dystopia.protocol.character;
using dystopia.protocol.login;

public class UI_accountmanagement : UIRootEx {

	private int m_ownCharacterCount;
	public  int cur_selectSlotIndex;

	/// <summary>
	/// Slot last looked up by OnSelectSlotCallback; OnButton_btn_delete reads it to require a Used
	/// slot.
	/// </summary>
	private CharacterSlotInfo m_slotInfo = null;

	private bool isCharacterLoaded 	= false;		//Asset번들 로드 완료 여부

	// Camera
	private Camera m_camera;

	public CharacterId selectCharacterID;

	private GameObject grp_management;
	private GameObject grp_management_right;
	private UIScrollViewEx m_slotScrollView;
	private GameObject item_Prefab;
	private UILabel txt_count;
	public Dictionary< int, CharacterSlotInfo > m_dicSlotInfo = null;

	public Vector3 originCamPos;
	public Quaternion originCamRot;

	public Animator actionAnimator;

	private Transform trs_dragHandler = null;

	/// <summary>
	/// Slot whose character is currently previewed; OnSelectSlotCallback reloads the 3D character
	/// only when a tapped Used slot differs from it.
	/// </summary>
	private int prev_selectIndex = -1;

	private void Awake()
	{
		m_camera = GameObject.Find( "AccountCamera" ).GetComponent< Camera >();

		//카메라 분리 후 Depth
		if( transform.FindChild( "Camera" ) != null )
        {
			// Puts the screen's own UI camera one depth above the account camera so the UI draws
			// over the character view.
			transform.FindChild( "Camera" ).GetComponent< Camera >().depth = m_camera.depth + 1;
        }

		originCamPos = m_camera.transform.position;
		originCamRot = m_camera.transform.localRotation;

		if( GameGlobal.instance.userCharacter != null )
		{
			// Starts on the current character's slot, or on slot 1 when there is none, and keeps
			// GameGlobal.selectSlotNum equal to cur_selectSlotIndex.
			GameGlobal.instance.selectSlotNum = cur_selectSlotIndex = prev_selectIndex = GameGlobal.instance.userCharacter.slotNum;
		}
		else
		{
			GameGlobal.instance.selectSlotNum = cur_selectSlotIndex = 1;
		}

		DebugFileLogger.Log( "cur_selectSlotIndex : " + cur_selectSlotIndex );

		TweenPosition[] tweeners = transform.GetComponentsInChildren< TweenPosition >();

		if( tweeners != null )
		{
			// Disables every TweenPosition under this object so none plays on its own at start.
			for( int i=0;i < tweeners.Length; ++i )
			{
				tweeners[i].enabled = false;
			}
		}
	}

	public override void Initialize()
	{
		base.Initialize();
    }

	// Use this for initialization
	void Start ()
	{
        InitObj();
    }

	//프리팹 캐릭터 List 입니다.
    private void InitObj()
    {     
		// The prefab loads asynchronously. Everything that needs it, including SetUIAccountStatus,
		// runs inside the callback, while the drag handler below is connected right away.
		AssetBundleManager.instance.LoadUIType( "GUI/Patch/Item_account_characterlist",
		(GameObject obj, System.Object values) => {

			obj.SetActive( false );
			item_Prefab = obj;

			UITexture texture_background = transform.FindChild("Camera/anchor_Center/grp_background/img_back").GetComponent<UITexture>();
			if( texture_background != null )
			{
				texture_background.width        = GetComponent<UIRoot>().manualWidth;
				texture_background.height       = GetComponent<UIRoot>().manualHeight;
			}

			if( GetObject( "UI_accountmanagement/Camera/anchor_TopRight/grp_gem/txt_count" ) != null )
			{
				txt_count = GetObject( "UI_accountmanagement/Camera/anchor_TopRight/grp_gem/txt_count" ).GetComponent< UILabel >();
			}

			grp_management_right = GetObject("UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right");

			txt_count.text = GameGlobal.instance.userWallet.Cash.ToString();

			SetUIAccountStatus();
		},null );

   		trs_dragHandler = transform.FindChild( "Camera/col_cameraDrag" );
		UICharacterManager.instance.ConnectObjectCallback( trs_dragHandler );
	}

	public void OnDestroy()
	{

	}

	public void SetUIAccountStatus( int selectSlotNum = 0 )
	{
		DebugFileLogger.Log("SetUIAccountStatus : " + GameGlobal.instance.accountStatus.ToString() );
		// Select leaves for the character creation scene once the right panel has tweened out;
		// Management previews the current character and rebuilds the slot list.
		switch( GameGlobal.instance.accountStatus )
		{
		case AccountStatus.Select:
			cur_selectSlotIndex = GameGlobal.instance.selectSlotNum;

			UICharacterManager.instance.Release();

			// Only an open right panel is tweened out, and the scene load waits for the tween's
			// completion callback.
			if( grp_management_right.activeSelf == true )
			{
				OnOffset( "UI_accountmanagement/Camera/anchor_Top/grp_character_management/grp_title", false , false );
				OnOffset_tween( grp_management_right, false, ()=>
					{
						SceneLoadingManager.Loading( GameScene.AccountCreate , false );
					});
			}

			break;

		case AccountStatus.Management:

			UICharacterManager.instance.LoadCharacter( GameGlobal.instance.userCharacter, new Vector3( 0f, 0f, 0f ), new Vector3( 0f, 0f, 0f ), true );
			UICharacterManager.instance.DelXweapon();


			OnOffset( "UI_accountmanagement/Camera/anchor_Top/grp_character_management/grp_title", true , false );
			grp_management_right.SetActive( true );

			OnOffset_tween( grp_management_right, false );

			if( m_slotScrollView == null )
			{
				m_slotScrollView = GameObject.Find( "UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right/grp_frame/pnl_itemlist" ).GetComponent< UIScrollViewEx >();
			}

			SetButtonSpriteState( "UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right/btn_delete", false );

			SetCharacterSlotInfo();

			OnOffset_tween( grp_management_right, true );

			break;
		}
	}

	private int openSlotMax = 2;
	private int originSlotMax = 4;
	/// <summary>
	/// Number of slot keys still to fill with Lock or Disable entries. SetCharacterSlotInfo changes
	/// it without resetting it, so its value carries across calls.
	/// </summary>
	private int SlotMax = 4;

	/// <summary>
	/// Builds the map in three passes. First an Empty entry for each opened slot, then Used entries
	/// for owned characters, replacing any Empty at their slot, then one Lock and further Disable
	/// entries after the occupied count. With SlotMax at 4, two opened slots and one character in
	/// slot 1: slots 1 and 2 become Empty and SlotMax drops to 2. Slot 1 is then replaced by Used
	/// with count 2. Count becomes 3, so slot 3 is Lock and slot 4 Disable.
	/// </summary>
	public void SetCharacterSlotInfo()
	{
			if( m_dicSlotInfo == null )
			{
				m_dicSlotInfo = new Dictionary< int, CharacterSlotInfo >();
			}
			else
			{
				m_dicSlotInfo.Clear();
			}

		//비어있는 캐릭터를 임 넣어줍니다.
		//유저가 오픈한 슬록만큼 만든다
		int count = 0;

		for( int i = 1; i <= GameGlobal.instance.userInfo.openSlotCount; ++i )
		{
			m_dicSlotInfo.Add( i, new CharacterSlotInfo( null, SlotState.Empty ) );
			SlotMax--;
			count++;
		}

		//넣고
		int index = 0;
		m_ownCharacterCount = GameGlobal.instance.GetOwnCharacterList().Count;

		for( int i = 0; i < m_ownCharacterCount; ++i)
		{
			OtherCharacter otherCharacter = GameGlobal.instance.GetOwnCharacter( i );

			if( otherCharacter == null )
			{
				continue;
			}

			index = otherCharacter.character.character_slot;

			// count and SlotMax are rolled back for a replaced Empty entry so that each slot is
			// counted once.
			if( m_dicSlotInfo.ContainsKey( index ) == true )
			{
				count--;
				SlotMax +=1;
				m_dicSlotInfo.Remove( index );
			}

			count++;
			SlotMax--;

			// The current character's slot reuses the GameGlobal userCharacter object; other slots
			// wrap the server character data in a new UserCharacter.
			if( index == GameGlobal.instance.userCharacter.slotNum )
			{
				m_dicSlotInfo.Add( index, new CharacterSlotInfo( GameGlobal.instance.userCharacter, SlotState.Used ) );
			}
			else
			{
				m_dicSlotInfo.Add( index, new CharacterSlotInfo( new UserCharacter( otherCharacter.character ), SlotState.Used ) );
			}
		}

		//먼가비어잇으면 채웁니다.
		if( SlotMax > 0 )
		{
			count++;

			for( int i = 0; i < SlotMax; i++ )
			{
				// Only the first free key past the filled ones becomes Lock, the state
				// OnSuccessBuySlot can turn into Empty; keys already in the map are left as they
				// are.
				if( i == 0)
				{
					if( m_dicSlotInfo.ContainsKey( count + i ) == false )
					{
						DebugFileLogger.LogWarning( string.Format("{0},{1}",(count + i).ToString(),SlotState.Lock.ToString()) );
						m_dicSlotInfo.Add( count + i, new CharacterSlotInfo( null, SlotState.Lock ) );
					}
				}
				else
				{
					if( m_dicSlotInfo.ContainsKey( count + i ) == false )
					{
						DebugFileLogger.LogWarning( string.Format("{0},{1}",(count + i).ToString(),SlotState.Disable.ToString()) );
						m_dicSlotInfo.Add( count + i, new CharacterSlotInfo( null, SlotState.Disable ) );
					}
				}
			}
		}

		SetScrollCharacterList();
	}

	public void SetScrollCharacterList()
	{
		// The list gets one row per map entry, and ItemCallback maps row index 0 to slot key 1.
		m_slotScrollView.Init<Item_account_characterlist>( m_dicSlotInfo.Count, ItemCallback, item_Prefab );
	}

	public void SetDeleteButtonStatus( int index, int ownCharacterCount )
	{
		CharacterSlotInfo buttonStatus;
		// A found slot that is null or not Used leaves the button as it is; a missing key falls
		// through to the checks below.
		if( m_dicSlotInfo.TryGetValue( index, out buttonStatus ) )
		{
			if( buttonStatus == null )
			{
				return;
			}
			else
			{
				if( buttonStatus.slotState != SlotState.Used )
				{
					return;
				}
			}
		}

		// The delete button is disabled when exactly one character is owned or the slot holds the
		// current character, and enabled otherwise.
		if( ownCharacterCount == 1 )
		{
			SetButtonSpriteState( "UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right/btn_delete", false );
		}
		else
		{
			if( index == GameGlobal.instance.userCharacter.slotNum )
			{
				SetButtonSpriteState( "UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right/btn_delete", false );
			}
			else
			{
				SetButtonSpriteState( "UI_accountmanagement/Camera/anchor_Right/grp_character_management/grp_right/btn_delete", true );
			}
		}
	}

	public void SetStatInfo()
	{
		CharacterSlotInfo characterStatusInfo = null;

		// Shows the nickname of the selected slot's character; slots without character data are
		// skipped.
		if( m_dicSlotInfo.TryGetValue( cur_selectSlotIndex, out characterStatusInfo ) )
		{
			if( characterStatusInfo.cha_info == null )
			{
				return;
			}

			//유저 닉네임
			SetText( "UI_selectcharacter/Camera/anchor_left/grp_CharacterInfo/txt_UserNickname", characterStatusInfo.cha_info.nickName );
		}
	}

	public void SetSelectState( int selectIndex )
	{
		foreach( int key in m_dicSlotInfo.Keys )
		{
			// Scroll rows are named with a 0-based index, so slot key 3 is the row "item index:2".
			Transform trans = m_slotScrollView.transform.FindChild( string.Format( "item index:{0}", key - 1 ) );

			if( trans == null )
			{
				DebugFileLogger.LogError( "trans = null" );
				continue;
			}

			Transform trans_select_bg = null;
			Transform trans_enter = null;

			//select
			trans_select_bg = trans.FindChild( "grp_character/grp_select/spr_select_bg" );
			trans_enter = trans.FindChild( "grp_character/btn_enter" );

			if( selectIndex == key )
			{
				if( trans_select_bg != null )
				{
					trans_select_bg.gameObject.SetActive( true );
				}

				if( trans_enter != null )
				{
					// The enter button stays hidden on the current character's own slot.
					if( selectIndex != GameGlobal.instance.userCharacter.slotNum )
					{
						trans_enter.gameObject.SetActive( true );
					}
				}
			}
			else
			{
				if( trans_select_bg != null )
				{
					trans_select_bg.gameObject.SetActive( false );
				}

				if( trans_enter != null )
				{
					trans_enter.gameObject.SetActive( false );
				}
			}
		}
	}

	public void DeleteCharacter()
	{
		NetworkManager.instance.RequestDeleteCharacter( cur_selectSlotIndex, OnSuccessDeleteCharacter );
	}

	public void ItemCallback( UIListItem item , int index )
	{
		if( index < m_dicSlotInfo.Count )
	    {
			CharacterSlotInfo slotInfo;
			if( m_dicSlotInfo.TryGetValue( index + 1, out slotInfo ) == false )
			{
				return;
			}

			item.Target.GetComponent< Item_account_characterlist >().SetInfo( this, slotInfo, index+1 );
			item.Target.GetComponent< Item_account_characterlist >().SetCallback( OnSelectSlotCallback );
		}
	}

	public void OnSelectSlotCallback( int index )
	{
		// The looked-up entry is kept in m_slotInfo, and Disable and Lock slots return before the
		// selection changes.
		if( m_dicSlotInfo.TryGetValue( index, out m_slotInfo ) == true )
		{
			if( m_slotInfo.slotState == SlotState.Disable || m_slotInfo.slotState == SlotState.Lock )
			{
				return;
			}

			GameGlobal.instance.selectSlotNum = cur_selectSlotIndex = index;

			DebugFileLogger.Log("OnSelectSlotCallback cur_selectSlotIndex: " + cur_selectSlotIndex );

			switch( m_slotInfo.slotState )
			{
			// An Empty slot returns early, so prev_selectIndex keeps the last previewed character.
			case SlotState.Empty:
				SetDeleteButtonStatus( index, m_ownCharacterCount );
				return;
			case SlotState.Used:
				SetSelectState( GameGlobal.instance.selectSlotNum );
				SetDeleteButtonStatus( index, m_ownCharacterCount );

				// Reloading only on a changed slot avoids releasing and reloading the same preview
				// when one slot is tapped twice.
				if( prev_selectIndex != cur_selectSlotIndex )
				{
					UICharacterManager.instance.Release();
					UICharacterManager.instance.LoadCharacter( new UserCharacter( m_slotInfo.cha_info ), new Vector3( 0f, 0f, 0f ), new Vector3( 0f, 0f, 0f ), true );
					UICharacterManager.instance.DelXweapon();
				}
				break;
			}

			prev_selectIndex = cur_selectSlotIndex;
		}
	}

	public void OnSuccessBuySlot()
	{
		int curSelectSlot = GameGlobal.instance.selectSlotNum;

		CharacterSlotInfo characterStatusInfo = null;
		if( m_dicSlotInfo.TryGetValue( curSelectSlot, out characterStatusInfo ) )
		{
			// Buying turns the selected Lock slot into Empty and moves Lock to the next slot key
			// if it exists. With slot 3 selected and Lock, slot 3 becomes Empty and slot 4 Lock.
			if( characterStatusInfo.slotState == SlotState.Lock )
			{
				characterStatusInfo.slotState = SlotState.Empty;

				CharacterSlotInfo characterStatusInfoLock = null;

				if( m_dicSlotInfo.TryGetValue( curSelectSlot + 1, out characterStatusInfoLock ) )
				{
					characterStatusInfoLock.slotState = SlotState.Lock;
				}
			}
		}

		// Selection returns to the current character's slot before the list is redrawn with the
		// new states.
		cur_selectSlotIndex = GameGlobal.instance.userCharacter.slotNum;

		GameGlobal.instance.selectSlotNum = cur_selectSlotIndex;

		SetScrollCharacterList();

		txt_count.text = GameGlobal.instance.userWallet.Cash.ToString();
	}

    public void OnSuccessDeleteCharacter()
    {
		CharacterSlotInfo slotInfoValue = null;

		// The deleted slot keeps its key but becomes Empty, so slot numbers and the list length
		// stay the same.
		if( m_dicSlotInfo.ContainsKey( cur_selectSlotIndex ) )
		{
			m_dicSlotInfo.Remove( cur_selectSlotIndex );

			m_dicSlotInfo.Add( cur_selectSlotIndex, new CharacterSlotInfo( null, SlotState.Empty ) );
		}

		GameGlobal.instance.DeleteOwnCharacterList( cur_selectSlotIndex );

		cur_selectSlotIndex = GameGlobal.instance.userCharacter.slotNum;

		SetScrollCharacterList();


		// Reselects the current character's slot so the highlight, delete button and preview match
		// the rebuilt list.
		OnSelectSlotCallback( cur_selectSlotIndex );
	}

	public void OnSuccessEnterCharacter()
	{
		// Starts a callback chain that requests player info, then the post list, then chat info,
		// then the chat connection, each from the previous success callback. MoveOtherScene is the
		// final step and loads the lobby.
		GameGlobal.instance.userInfo.lastPlaySlotNum = GameGlobal.instance.selectSlotNum;

		OnOffset_tween( grp_management_right, false, ()=>
		{
			NetworkManager.instance.RequestMyinfo( CompleteMyInfo );
		});
    }

	public void CompleteMyInfo()
	{
		DebugFileLogger.Log("CompleteMyInfo");
       
		NetworkManager.instance.RequestPostList( CompletePostList );
	}

	public void CompletePostList()
	{
		// MoveOtherScene is also passed as the second callback of the chat info request.
		NetworkManager.instance.RequestChatInfo( CompleteChatInfo, MoveOtherScene );
	}

	public void CompleteChatInfo()
	{
		ChatNetworkMgr.instance.Connect(MoveOtherScene);
	}

	public void MoveOtherScene()
    {
        //Badge
        BadgeManager.instance.InitBadgeInfo();
        UIManager.instance.GetCommon_UI().UpdateUserInfo();

        SceneLoadingManager.Loading( GameScene.Lobby , false);

		DebugFileLogger.Log("OnMyinfo: Wallet: " + GameGlobal.instance.userWallet);
    }

	public float speed = 0.5f;

	/// <summary>
	/// Moves the camera from its current pose to the target over speed seconds, adding
	/// TimeManager.ignoreDelta to the runtime field each frame. With speed 0.5, after 0.25 seconds
	/// the fraction is 0.5, halfway. Lerp and Slerp clamp the fraction at 1 on the last step, and
	/// runtime is reset to 0 at the end for the next run.
	/// </summary>
	public IEnumerator MoveCamera( Vector3 pos, Quaternion rot )
	{
		Vector3 startPos = m_camera.transform.position;
		Quaternion startRot = m_camera.transform.localRotation;

		Vector3 destPos = pos;
		Quaternion destRot = rot;

		while( runtime < speed )
        {
			yield return null;
			runtime += TimeManager.ignoreDelta;
			float fracJourney = runtime/speed;
			m_camera.transform.position = Vector3.Lerp( startPos, destPos, fracJourney );
			m_camera.transform.localRotation = Quaternion.Slerp( startRot, destRot, fracJourney );
		}

		runtime = 0;
		yield return null;
    }

	#region Event Handler

	public void OnButton_btn_enter( GameObject btnObj )
	{
		DebugFileLogger.Log("OnButton_btn_enter!!");

		NetworkManager.instance.RequestSelectCharacter( cur_selectSlotIndex, OnSuccessEnterCharacter );
    }

	public void OnButton_btn_delete( GameObject btnObj )
	{
		//Default .. DISABLE
		if( cur_selectSlotIndex == GameGlobal.instance.userCharacter.slotNum )
        {
			return;
        }

		if( cur_selectSlotIndex == 0 )
		{
			//int == 0 이란것은 선택이 되지 않았거나 조작 불가능 상태입니다.
			return;
		}

		if( cur_selectSlotIndex == GameGlobal.instance.userCharacter.slotNum ||
		    m_slotInfo == null || m_slotInfo.slotState != SlotState.Used )
		{
			return;
		}

		DebugFileLogger.Log("OnButton_btn_Delete");

		// The delete request is sent only from the popup's OK action, after the player confirms.
		PopupManager.instance.ShowPopup ( new PopupInfo ()
		{
			popupType     = PopupTypes.Custom,
			popupName     = "account",

			accountPopupData = new PopupInfo.PopupAccount (
				LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N007_DELETE_NICKNAME),
				LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N039_DELETE_INPUT),
				LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N038_DELETE)
			),

			isLock        = true,
			isBtnExitOn   = true,
			okAction      = () =>
			{
				DeleteCharacter();
			},
		});
	}
		
	public void OnButton_btn_cancel( GameObject btnObj )
	{
		DebugFileLogger.Log("OnButton_btn_cancel!!");

		SoundManager.instance.OnUIEvent( SoundManager.UIEvent.Btn_Cancel1 );

		// The camera returns to the pose saved in Awake while the panel tweens out, and the lobby
		// loads once the tween completes.
		CoroutineEx.StartCoroutineEx( this, "MoveCamera", new object[]{ originCamPos, originCamRot } );

		OnOffset_tween( grp_management_right, false , ()=>
		{
			SceneLoadingManager.Loading( GameScene.Lobby, false );
		});
	}

	public void OnButton_btn_create( GameObject btnObj )
    {
		DebugFileLogger.Log("OnButton_btn_create!!");

		// Creates a character of selectCharacterID in the selected slot; on success it goes
		// through the same enter chain as selecting an existing character.
		NetworkManager.instance.RequestAddNewCharacter( selectCharacterID, cur_selectSlotIndex, OnSuccessEnterCharacter );
	}

	/// <summary>
	/// Elapsed seconds of the running MoveCamera coroutine, reset to 0 when it finishes.
	/// </summary>
	private float runtime;
	#endregion
}
