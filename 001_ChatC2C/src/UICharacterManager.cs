/*
 * Spawns and dresses character models for menu, account, PvP, image-training and in-game scenes,
 * and keeps the spawned menu characters in a dictionary keyed by GameObject name.
 * Initialize_Character loads a prefab chosen by the current scene, then starts an equip chain
 * whose steps hand off by callback: suit, head, weapon, SAM, and finally a coroutine that assigns
 * the animator and places the character. Each step picks a worn costume first, then the equipped
 * item, then the character's default item. Release methods destroy tracked objects and prune the
 * dictionary, and drag input rotates mainCharacter.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol;
using dystopia.protocol.constant;
using Xft;
using Nettention.Proud;

public class UICharacterManager : MonoBehaviour 
{
	public int currentIndex;
	
	/// <summary>
	/// Keyed by the spawned object's name, which Initialize_Character suffixes with "_" and the uid
	/// when the uid is above zero (outside ImageTraining). Created lazily on the first load, so
	/// every reader checks it for null first.
	/// </summary>
	public Dictionary<string, UICharacterInfo> dic_CharacterInfos;
	
	/// <summary>
	/// Set only when a loaded character's uid equals the local user's UID; OnDragCallback rotates
	/// this object and does nothing while it is null.
	/// </summary>
	public GameObject mainCharacter;
	
	/// <summary>
	/// Holds the most recently loaded SAM object; SetSamItem destroys it before loading a
	/// replacement, so only one exists through this field at a time.
	/// </summary>
	public GameObject sam;
	
	/// <summary>
	/// Degrees of yaw per unit of horizontal drag; the negative sign turns the model opposite to
	/// the drag direction.
	/// </summary>
	float rotateValue = -0.5f;
	
	/// <summary>
	/// Reused by OnDragCallback; only its y component is ever written, so x and z stay at their
	/// default 0 and the rotation is yaw only.
	/// </summary>
	Vector3 rotate;
	
	AssetBundle m_Bundle = null;
	
	static UICharacterManager m_Instance = null;
	/// <summary>
	/// Singleton accessor filled in Awake; before any instance has awoken it logs an error and
	/// returns null, so callers that chain members onto it will throw at that point.
	/// </summary>
	public static UICharacterManager instance
	{
		get
		{
			if( m_Instance == null )
			{
				DebugFileLogger.LogError( "m_Instance == null" );
				return null;
			}
			return m_Instance;
		}
	}
	
	void Awake()
	{
		m_Instance = this;
	}
	
	void Start ()
	{
	}
	
	/// <summary>
	/// Spawns one preview character for each entry of the character data table, each with uid 0 and
	/// the table's own position and rotation.
	/// </summary>
	public void LoadCreateCharacter()
	{	
		// 로딩 인디게이터 활성화.
		UIManager.instance.OnOff_Indicator( true );
		
		// 캐릭터 정보 데이터 가져오기.
		List<CharacterData> list = JSonDataManager.instance.GetCharacterData();
		
		// prevClear is false, so each character is added next to the ones already loaded instead
		// of clearing them.
		for( int j = 0; j < list.Count; ++j )
		{
			// Wraps each create-item id in an Item so the equip chain can look them up through
			// UserCharacter.GetItem.
			List<Item> items = new List<Item>();
			for( int i = 0; i < list[j].createItemIds.Count; ++i )
			{
				items.Add ( new Item( list[j].createItemIds[i] ) );
			}
			
			UserCharacter uc = new UserCharacter();
			uc.id		= list[j].character_id;
			uc.equipItems	= items;
			// uid 0 keeps the object name free of a uid suffix and never matches the local UID, so
			// these characters do not become mainCharacter.
			uc.uid = 0;
			LoadCharacter( ( uc ), list[j].position, list[j].rotate, false );
		}
		
		// Turned off once the loop has issued every load request; whether the models are already
		// placed by then depends on when the loader invokes its callbacks.
		UIManager.instance.OnOff_Indicator( false );
	}
	
	/// <summary>
	/// Marks the character as the player's own; by default clears all previously tracked characters
	/// once the new model has loaded.
	/// </summary>
	public void LoadCharacter( UserCharacter charInfo, Vector3 pos, Vector3 rotation, bool prevClear = true )
	{
		UICharacterInfo uci = new UICharacterInfo();
		uci._userCharacter 	= charInfo;
		uci.isPlayer		= true;
		uci.obj_character 	= null;
		
		Initialize_Character( uci, pos, rotation, prevClear );
	}
	
	/// <summary>
	/// Non-player variant that never clears existing characters, so party members accumulate until
	/// a release method removes them.
	/// </summary>
	public void LoadPartyCharacter( UserCharacter charInfo, Vector3 pos, Vector3 rotation )
	{
		UICharacterInfo uci = new UICharacterInfo();
		uci._userCharacter 	= charInfo;
		uci.isPlayer		= false;
		uci.obj_character 	= null;
		
		Initialize_Character( uci, pos, rotation, false );
	}
	
	public void LoadPvPCharacter( UserCharacter charInfo, Vector3 pos, Vector3 rotation, bool isPlayer )
	{
		UICharacterInfo uci = new UICharacterInfo();
		uci._userCharacter 	= charInfo;
		uci.isPlayer		= isPlayer;
		uci.obj_character 	= null;
		
		Initialize_Character( uci, pos, rotation, false );
	}
	
	/// <summary>
	/// Resolves the scene-specific prefab, loads it, dresses it and registers it. If the current
	/// scene has no prefab suffix the name is empty and nothing is loaded.
	/// </summary>
	public void Initialize_Character( UICharacterInfo charInfo, Vector3 pos, Vector3 rotation, bool prevClear )
	{
		string itemName = GetCharacterPrefabName( charInfo._userCharacter.id );
		DebugFileLogger.Log( itemName );
		if( string.IsNullOrEmpty( itemName ) ) return;
		
		if( dic_CharacterInfos == null )
			dic_CharacterInfos = new Dictionary<string, UICharacterInfo>();	
				
		// Everything below runs in the loader's callback, so registration and mainCharacter
		// assignment happen only after the asset arrives.
		AssetBundleManager.instance.LoadAllType( string.Format( "Character/{0}", itemName ), ( itemObj, values ) =>
		{
			ulong userID = charInfo._userCharacter.uid;
			// The uid suffix keeps dictionary keys distinct when several users share one character
			// type; ImageTraining skips it so ChangeImageTrainingMotion can find the object by its
			// bare prefab name.
			if( userID > 0 && GameGlobal.instance.CurrentScene != GameScene.ImageTraining )
			{
				itemObj.gameObject.name += "_" + userID;
			}
			
			// Parenting under the manager keeps every spawned model under one root in the
			// hierarchy.
			itemObj.transform.parent = this.gameObject.transform;
			
			#region 캐릭터 쉐이더 애니메이션 붙여놓기.
			// Uses the existing ShaderController on the "shaderController" child or adds one; the
			// child must exist or Find returns null and this line throws.
			ShaderController shader = itemObj.transform.Find( "shaderController" ).GetComponent<ShaderController>() == null ? 
				itemObj.transform.Find( "shaderController" ).gameObject.AddComponent<ShaderController>() :
				itemObj.transform.Find( "shaderController" ).GetComponent<ShaderController>();
			#endregion
			
			// 장비아이템 장착하기.
			SetEquipItem( charInfo._userCharacter, itemObj.transform, false, pos, rotation );
			
			// Toggling off and on re-runs the OnDisable/OnEnable of the object and its components
			// after equipment has been attached.
			itemObj.SetActive( false );
			itemObj.SetActive( true );
			
			// 쉐이더 연출 시작.
			if( shader != null )
				shader.LerpShaderAlphaUI( 1f );
			
			// Clearing happens after the new object exists but before it is added, so Release
			// destroys only the older characters and the new one survives.
			if( prevClear ) Release();
			else
			{
				// Same name means the same character (and the same uid when suffixed); the old
				// object is destroyed and its entry removed so Add below does not throw on a
				// duplicate key.
				if( dic_CharacterInfos.ContainsKey( itemObj.gameObject.name ) )
				{
					string key = itemObj.gameObject.name;
					if( dic_CharacterInfos[ key ].obj_character != null )
						DestroyImmediate( dic_CharacterInfos[ key ].obj_character );
					
					dic_CharacterInfos.Remove( key );
				}
			}
			
			charInfo.obj_character = itemObj;
			dic_CharacterInfos.Add( itemObj.gameObject.name, charInfo );
			
			// A uid-0 preview character only becomes mainCharacter if the local UID is also 0.
			if( userID == GameGlobal.instance.userInfo.UID )
				mainCharacter = itemObj;
		});
	}
	
	/// <summary>
	/// Hides every tracked model without destroying it or touching the dictionary.
	/// </summary>
	public void SetOff()
	{
		if( dic_CharacterInfos == null ) return;
	
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			if( charInfo.obj_character != null )
			{
				charInfo.obj_character.SetActive( false );
			}
		}
	}
	
	public void RunCharacterAlpha( int duringTime )
	{
		// Starts RunShaderAlpha by name through CoroutineEx, passing duringTime in an object
		// array.
		CoroutineEx.StartCoroutineEx( this, "RunShaderAlpha", new object[] { duringTime } );
	}
	
	/// <summary>
	/// Yields the string "break" once and does nothing else with duringTime.
	/// </summary>
	IEnumerator RunShaderAlpha( int duringTime )
	{
		
		yield return "break";
	}
	
	/// <summary>
	/// Builds the asset path for the scene's variant. Example: an id whose ToString is "Ab" gives
	/// "ab/Prefabs/Ab_Lobby" in the Lobby and "ab/Prefabs/Ab_Image" in ImageTraining. Scenes not
	/// listed return an empty string, which makes Initialize_Character stop.
	/// </summary>
	string GetCharacterPrefabName( CharacterId id )
	{
		switch( GameGlobal.instance.CurrentScene )
		{
			case GameScene.InGame:
				return string.Format( "{0}/Prefabs/{1}_Ingame", id.ToString().ToLower(), id.ToString() );
			case GameScene.Inventory:
			case GameScene.FriendDetailInfo:
				return string.Format( "{0}/Prefabs/{1}_Inven", id.ToString().ToLower(), id.ToString() );
			case GameScene.Lobby:
			case GameScene.Recapture:
			case GameScene.SelectCharacter:
			case GameScene.CreateCharacter:
			case GameScene.Account:
			case GameScene.PvpLobby:
			case GameScene.AccountManagement :
			case GameScene.AccountCreate :
			case GameScene.InfiltrateLobby :
				return string.Format( "{0}/Prefabs/{1}_Lobby", id.ToString().ToLower(), id.ToString() );
			case GameScene.ImageTraining:
				return string.Format( "{0}/Prefabs/{1}_Image", id.ToString().ToLower(), id.ToString() );
			default:
                return string.Empty;
		}
	}
	
	public void Initialize_Sam()
	{	

	}

	
	/// <summary>
	/// Removes the drag callback so drags on this object no longer rotate mainCharacter; the object
	/// must carry a DragHandler or this throws.
	/// </summary>
	public void DisConnectObjectCallback( Transform tr )
	{
		tr.GetComponent<DragHandler>().SetCallback( null );
	}
	
	/// <summary>
	/// Routes drag deltas from the object's DragHandler into OnDragCallback.
	/// </summary>
	public void ConnectObjectCallback( Transform tr )
	{
		tr.GetComponent<DragHandler>().SetCallback( new DragHandler.dragEventCallback( OnDragCallback ) );
	}
	
	public GameObject GetCharacterObject()
	{
		return null;
	}
	
	public GameObject GetSamObject()
	{
		return null;
	}
	
	/// <summary>
	/// Turns off every XWeaponTrail under each tracked character, both stopping the trail and
	/// disabling the component.
	/// </summary>
	public void DelXweapon()
	{
		if( dic_CharacterInfos == null ) return;
		
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			if( charInfo.obj_character != null )
			{
				XWeaponTrail[] xwt = charInfo.obj_character.transform.GetComponentsInChildren<XWeaponTrail>();
				for ( int j = 0; j < xwt.Length; j++ )
				{
					xwt[j].Deactivate(); 
					xwt[j].enabled = false;
				}
			}
		}
	}
	
	/// <summary>
	/// Single-object form used right after a weapon is attached in menu scenes.
	/// </summary>
	public void DelXweapon( GameObject weapon )
	{
		if( weapon != null )
		{
			XWeaponTrail[] xwt = weapon.transform.GetComponentsInChildren<XWeaponTrail>();
			for ( int j = 0; j < xwt.Length; j++ )
			{
				xwt[j].Deactivate(); 
				xwt[j].enabled = false;
			}
		}
	}
	
	/// <summary>
	/// Destroys every tracked model immediately and empties the dictionary; mainCharacter and sam
	/// are not reset here.
	/// </summary>
	public void Release()
	{
		DebugFileLogger.Log( "UICharacterManager Release" );
		if( dic_CharacterInfos == null ) return;
		
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			if( charInfo.obj_character != null )
			{
				DestroyImmediate( charInfo.obj_character );
			}
		}
		
		dic_CharacterInfos.Clear();
	}
	
	/// <summary>
	/// Destroys the models whose uid matches userID; the dictionary entry is removed after the loop
	/// because a Dictionary cannot be changed while its Values are being enumerated.
	/// </summary>
	public void ReleasePartyPlayer( ulong userID )
	{
		DebugFileLogger.LogError( string.Format( "UICharacterManager Release : {0}", userID ) );
		if( dic_CharacterInfos == null ) return;
		
		string removeKey = string.Empty;
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			if( charInfo._userCharacter != null &&
				charInfo._userCharacter.uid == userID && charInfo.obj_character != null )
			{
				// The object's name is used as the key because Initialize_Character registered it
				// under that same name.
				removeKey = charInfo.obj_character.name;
				DestroyImmediate( charInfo.obj_character );
			}
		}
		if( dic_CharacterInfos.ContainsKey( removeKey ) )
			dic_CharacterInfos.Remove( removeKey );
	}
	
	/// <summary>
	/// Removes every tracked character except the local user's, collecting keys first so the
	/// dictionary is not modified during enumeration.
	/// </summary>
	public void ReleasePartyPlayerAll()
	{
		if( dic_CharacterInfos == null ) return;
		
		List<string> removeKeys = new List<string>();
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			// Entries without a live object are skipped and stay in the dictionary.
			if(  charInfo._userCharacter != null && 
				charInfo._userCharacter.uid != GameGlobal.instance.userInfo.UID && charInfo.obj_character != null )
			{
				removeKeys.Add( charInfo.obj_character.name );
				DestroyImmediate( charInfo.obj_character );
			}
		}
		
		for( int j = 0; j < removeKeys.Count; ++j )
		{
			if( dic_CharacterInfos.ContainsKey( removeKeys[j] ) )
			dic_CharacterInfos.Remove( removeKeys[j] );
		}
	}
	
	/// <summary>
	/// Same effect as Release: every tracked model is destroyed and the dictionary emptied.
	/// </summary>
	public void ReleaseAccountCharacterAll()
	{
		DebugFileLogger.LogError( "UICharacterManager ReleaseAccountCharacterAll" );
		if( dic_CharacterInfos == null ) return;
		
		foreach( UICharacterInfo charInfo in dic_CharacterInfos.Values )
		{
			if( charInfo.obj_character != null )
			{
				DestroyImmediate( charInfo.obj_character );
			}
		}
		
		dic_CharacterInfos.Clear();
	}
	
	public void EnterIngame()
	{
	}
	
	/// <summary>
	/// Turns horizontal drag into yaw. Example: delta.x = 10 with rotateValue -0.5 gives rotate.y =
	/// -5, so Rotate turns the model 5 degrees the other way about its local y axis.
	/// </summary>
	public void OnDragCallback( Vector2 delta )
	{
		float angle = 0f;
		if( mainCharacter != null )
		{
			rotate.y = delta.x * rotateValue;
			angle = mainCharacter.transform.eulerAngles.y;
			mainCharacter.transform.Rotate( rotate );
		}
	}
	#region Equip Item Setting.
	/// <summary>
	/// Dispatches one equip step by item type. In-game it first hides the "Model" child of the
	/// player, party and PvP objects, and when trans is null falls back to the player's
	/// "IngameModel" child. Costume and regular types share a handler; SAM types use no callback.
	/// </summary>
	public void SetCharacterEquipItem( UserCharacter charInfo, Transform trans, ItemType equipType, ItemGrade grade, string itemName, bool isIngame,
		TwoVector3 vector, System.Action<UserCharacter, Transform, bool, TwoVector3> callback = null )
	{
		if( isIngame )
		{
			if( StageManager.instance.playerObj.transform.FindChild( "Model" ) != null )
			{
				StageManager.instance.playerObj.transform.FindChild( "Model" ).gameObject.SetActive( false );
			}
	
			if( StageManager.instance.partyPlayers != null && StageManager.instance.partyPlayers.Count > 0 )
			{
				StageManager.instance.partyPlayers.Each( x =>
				{
					if( x.Value.transform.Find( "Model" ) != null )
						x.Value.gameObject.transform.FindChild( "Model" ).gameObject.SetActive( false );
				});
			}
			
			if( StageManager.instance.PvpPlayers != null && StageManager.instance.PvpPlayers.Count > 0 )
			{
				StageManager.instance.PvpPlayers.Each( x =>
				{
					if( x.Value.transform.Find( "Model" ) != null )
						x.Value.transform.Find( "Model" ).gameObject.SetActive( false );
				});
			}
			
			if( trans == null )
			{
				trans = StageManager.instance.playerObj.transform.FindChild( "IngameModel" );
			}
		}
		// Item types not listed here match no case, so callback is never invoked and the equip
		// chain ends.
		switch( equipType )
		{
			case ItemType.WeaponCostume:
			case ItemType.Weapon:
				SetWeaponItem( charInfo, trans, grade, itemName, isIngame, vector, callback );
				break;
			case ItemType.SuitCostume:
			case ItemType.Suit:
				SetSuitItem( charInfo, trans, grade, itemName, isIngame, vector, callback );
				break;
			case ItemType.HeadCostume:
			case ItemType.Head:
				SetHeadItem( charInfo, trans, grade, itemName, isIngame, vector, callback );
				break;
			case ItemType.SamCostume:
			case ItemType.Sam:
				SetSamItem( itemName, trans );
				break;
		}
	}
	
	/// <summary> 등급에 따른 이펙트 설정. </summary>
	public void SetEffectByGrade( GameObject obj, ItemGrade grade, ItemType type  )
	{
		if( obj == null ) return;
		
		ItemEffectByGrade itemEffect = obj.GetComponent<ItemEffectByGrade>() == null ?
			obj.AddComponent<ItemEffectByGrade>() : obj.GetComponent<ItemEffectByGrade>();
		
		itemEffect.SetGrade( grade, type );
	}
	
	/// <summary>
	/// In ImageTraining only the animator controller named after trans plus "_AniCtrl" is loaded
	/// and callback is not invoked, so the chain ends here in that scene. Otherwise old weapons are
	/// removed and one weapon is loaded per mount point.
	/// </summary>
	void SetWeaponItem( UserCharacter charInfo, Transform trans, ItemGrade grade, string itemName, bool isIngame, TwoVector3 vector, System.Action<UserCharacter, Transform, bool, TwoVector3> callback = null )
	{
		if( GameGlobal.instance.CurrentScene == GameScene.ImageTraining )
		{
			AssetBundleManager.instance.LoadCharacterControllers( trans.name + "_AniCtrl",( obj, values ) =>
			{
				Animator cha_ani = trans.GetComponentInChildren<Animator>();
				cha_ani.runtimeAnimatorController = obj as RuntimeAnimatorController;
			});
			
			return;
		}
		
		List<GameObject> add_borns = new List<GameObject>();
		List<GameObject> prev_weapon = new List<GameObject>();
		// Walks the whole hierarchy: "AddWeaponSpot" tags mark mount points, "InvenWeapon" tags
		// mark weapons attached by an earlier pass.
		trans.DoRecursively( x =>
		{
			if( x != null )
			{
				if( x.tag.Equals( "AddWeaponSpot" ) )
					add_borns.Add( x.gameObject );
				if( x.tag.Equals( "InvenWeapon" ) )
					prev_weapon.Add( x.gameObject );
			}
		});
		
		// Removing earlier weapons before loading keeps re-equipping from stacking copies on the
		// same mount points.
		for( int j = 0; j < prev_weapon.Count; ++j )
		{
			DestroyImmediate( prev_weapon[j] );
		}
		
		string weapon_name = string.Empty;
		if( add_borns == null ) 
		{
			DebugFileLogger.LogError( "SetWeaponItem add_borns == null" );
			return;
		}

		GameObject obj = null;
		for( int i = 0; i < add_borns.Count; ++i ) 
		{
			// The mount point's name up to its first underscore becomes the prefix. Example: spot
			// "L_Spot" with itemName "Sword01" loads "L_Sword01". With no mount points nothing is
			// loaded and the chain stops.
			weapon_name = string.Format( "{0}_{1}", add_borns[i].name.Split( '_' )[0], itemName );

			obj = null;
			ItemLoadData ild;
			// Only the last mount point's load carries the callback, so the next step of the chain
			// runs once even when several weapons are loaded.
			if( add_borns.Count - 1 == i )
			{
				ild = new ItemLoadData( charInfo, trans, add_borns[i].transform, grade, itemName, isIngame, vector, callback );
			}
			else
			{
				ild = new ItemLoadData( charInfo, trans, add_borns[i].transform, grade, itemName, isIngame, vector, null );
			}
			AssetBundleManager.instance.LoadAllType( weapon_name, SetWeaponItemCallback, ild );
		}
	}

	/// <summary>
	/// Attaches one loaded weapon to its mount point and tags it "InvenWeapon" so the next
	/// SetWeaponItem finds and destroys it.
	/// </summary>
	void SetWeaponItemCallback( GameObject obj, object values )
    {
		ItemLoadData ild = (ItemLoadData)values;
		
		obj.transform.parent 			= ild.bornTrans;
		obj.tag 						= "InvenWeapon";
		obj.SetActive( true );
		
		// 아이템 등급에 맞는 이펙트 설정.
		SetEffectByGrade( obj, ild.grade, ItemType.Weapon );
		
		// In account-creation, lobby, account-management and inventory scenes the weapon's trails
		// are switched off.
		if( GameGlobal.instance.CurrentScene == GameScene.AccountCreate ||
			GameGlobal.instance.CurrentScene == GameScene.Lobby || GameGlobal.instance.CurrentScene == GameScene.AccountManagement ||
			GameGlobal.instance.CurrentScene == GameScene.Inventory )
			DelXweapon( obj );
		
		if( ild.callback != null )
			ild.callback( ild.charInfo, ild.trans, ild.isIngame, ild.vector );
	}
	
	/// <summary>
	/// In ImageTraining no suit is loaded and the chain continues straight to the head with the
	/// original transform.
	/// </summary>
	void SetSuitItem( UserCharacter charInfo, Transform trans, ItemGrade grade, string itemName, bool isIngame, TwoVector3 vector, System.Action<UserCharacter, Transform, bool, TwoVector3> callback = null )
	{
		if( GameGlobal.instance.CurrentScene == GameScene.ImageTraining )
		{
			if( callback != null )
				callback( charInfo, trans, isIngame, vector );
			return;
		}

		AssetBundleManager.instance.LoadAllType( itemName, SetSuitItemCallback, new ItemLoadData( charInfo, trans, null, grade, itemName, isIngame, vector, callback ) );
    }

	/// <summary>
	/// Places the loaded suit at the origin of its parent, adds a mesh click handler in account
	/// scenes, then continues the chain with the suit's own transform as the new parent.
	/// </summary>
	void SetSuitItemCallback( GameObject obj, object values )
    {
    	ItemLoadData ild = (ItemLoadData)values;
    	
    	obj.transform.parent			= ild.trans;
		obj.transform.localPosition 	= Vector3.zero;
		obj.SetActive( true );
		
		// 아이템 등급에 맞는 이펙트 설정.
		SetEffectByGrade( obj, ild.grade, ItemType.Suit );

		// && binds tighter than ||, so isIngame is checked only for the Account scene;
		// AccountCreate and AccountManagement add the handler regardless.
		if( !ild.isIngame && GameGlobal.instance.CurrentScene == GameScene.Account ||
			GameGlobal.instance.CurrentScene == GameScene.AccountCreate || GameGlobal.instance.CurrentScene == GameScene.AccountManagement )
		{
			if( obj == null ) return;
			
			SkinnedMeshRenderer renderAlpha = obj.GetComponentInChildren<SkinnedMeshRenderer>();
			if( renderAlpha != null )
			{
				
				GameObject objRender = obj.GetComponentInChildren<SkinnedMeshRenderer>().gameObject;
				if( objRender != null )
				{
					// Added to the object that owns the first SkinnedMeshRenderer found under the
					// suit.
					CharacterMeshClickHandler characterClick = objRender.AddComponent<CharacterMeshClickHandler>();
				}
			}
		}
		obj.transform.localPosition 	= Vector3.zero;
		obj.transform.localRotation 	= Quaternion.identity;
		
		// 장착 완료. 부모로 전달.
		if( ild.callback != null )
		{
			// The suit is hidden while head, weapon and SAM are attached; RunCharacterAnimator
			// activates this transform again at the end of the chain.
			obj.transform.gameObject.SetActive( false );
			ild.callback( ild.charInfo, obj.transform, ild.isIngame, ild.vector );
		}
    }
    
	/// <summary>
	/// Loads and attaches a head item. ImageTraining swaps "Head" for "Image" in the name and loads
	/// it from the character's own folder. Example: id "Ab", itemName "Head_03" gives
	/// "Character/ab/Prefabs/Imagetraining/Image_03".
	/// </summary>
	void SetHeadItem( UserCharacter charInfo, Transform trans, ItemGrade grade, string itemName, bool isIngame, TwoVector3 vector, System.Action<UserCharacter, Transform, bool, TwoVector3> callback = null )
	{
		string head_name = "Head/{0}";
		
		string assetBundleLoopPath = string.Empty;
		
		#region for imageTraining.
		if( GameGlobal.instance.CurrentScene == GameScene.ImageTraining )
		{
			itemName = itemName.Replace( "Head", "Image" );
			head_name = "Character/{0}/Prefabs/Imagetraining/{1}";
			assetBundleLoopPath = string.Format( head_name, charInfo.id.ToString().ToLower(), itemName );
		}
		else
		{
			assetBundleLoopPath = itemName;
		}
		#endregion
		
		AssetBundleManager.instance.LoadAllType( assetBundleLoopPath, ( headObj, values ) =>
		{
			bool isUpgrade = false;
			
			if( GameGlobal.instance.CurrentScene != GameScene.ImageTraining )
			{
				// A head prefab with skinned meshes is merged through SwitchEquipment on the
				// Animator's object, with its MeshRenderer part moved onto the "AddHeadSpot"
				// mount; this requires an Animator and a MeshRenderer to be present.
				SkinnedMeshRenderer[] rend = headObj.GetComponentsInChildren<SkinnedMeshRenderer>();
				if( rend.Length > 0 )
				{
					SwitchEquipment SE = trans.transform.GetComponentInChildren<Animator>().transform.gameObject.AddComponent<SwitchEquipment>();
					GameObject helmetObj = headObj.GetComponentInChildren<MeshRenderer>().gameObject;
					GameObject add_headBorn = null;
					trans.DoRecursively( x =>
					{
						if( x == null ) return;

						if( x.tag.Equals( "AddHeadSpot" ) )
							add_headBorn = x.gameObject;
					});
					
					if( add_headBorn != null )
						helmetObj.transform.parent 	= add_headBorn.transform;
					
					SE.shorty = headObj;
					SE.AddEquipment();
					// The grade effect then goes on the SwitchEquipment object, and the flag stops
					// a second effect on headObj below.
					isUpgrade = true;
					
					SetEffectByGrade( SE.gameObject, grade, ItemType.Head );
				}
				else
				{
					GameObject add_headBorn = null;
					GameObject prev_head = null;
					trans.DoRecursively( x =>
					{
						if( x == null ) return;

						if( x.tag.Equals( "AddHeadSpot" ) )
							add_headBorn = x.gameObject;
						if( x.tag.Equals( "InvenHead" ) )
							prev_head = x.gameObject;
					});
					
					// The earlier "InvenHead" is destroyed first; if no "AddHeadSpot" exists the
					// new head is destroyed too and callback is not invoked, so the chain ends.
					DestroyImmediate( prev_head );
					if( add_headBorn == null && GameGlobal.instance.CurrentScene != GameScene.ImageTraining )
					{
						DebugFileLogger.LogError( "add_headBorn == null" );
						DestroyImmediate( headObj );
						return;
					}

					if( GameGlobal.instance.CurrentScene != GameScene.ImageTraining )
					{
						headObj.transform.parent 	= add_headBorn.transform;
						headObj.tag 				= "InvenHead";
						// Resets scale to 1 after reparenting under the mount point.
						headObj.transform.localScale= new Vector3( 1, 1, 1 );
					}
					else
					{
						headObj.transform.parent 	= trans;
					}
				}
			}
			else
			{
				// ImageTraining heads attach directly to trans on the "Player" layer.
				headObj.transform.parent 	= trans;
				headObj.SetActive( true );
				headObj.layer				= LayerMask.NameToLayer( "Player" );
			}
			
			// 업그레이드옵션이 아닌 경우.
			if( !isUpgrade )
			{
				// 아이템 등급에 맞는 이펙트 설정.
				SetEffectByGrade( headObj, grade, ItemType.Head );
			}
			
			if( callback != null )
			{
				callback( charInfo, trans, isIngame, vector );
			}
		});
	}
	
	/// <summary>
	/// Skips SAM loading in several scenes, and also when an active object with the item's name is
	/// already in the scene.
	/// </summary>
	void SetSamItem( string itemName, Transform trans )
	{
		if( GameGlobal.instance.CurrentScene == GameScene.ImageTraining )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.PvpLobby )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.AccountManagement )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.CreateCharacter )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.AccountCreate )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.InfiltrateLobby )
			return;
		if( GameGlobal.instance.CurrentScene == GameScene.FriendDetailInfo )
			return;
		
		if( GameObject.Find( itemName ) != null )
		{
			return;
		}
		
		string head_name = "Character/SAM/Prefabs/{0}";
		head_name = string.Format( head_name, itemName );	
		
		// The previous SAM is destroyed before the new load starts, so the field is empty until
		// the callback assigns the new object.
		if( sam != null ) DestroyImmediate( sam );

		AssetBundleManager.instance.LoadAllType( head_name, ( samObj, valeus ) =>
		{
			sam = samObj;
			// In the lobby and inventory the SAM gets a fixed local offset, unit scale and no
			// rotation.
			if( GameGlobal.instance.CurrentScene == GameScene.Lobby || GameGlobal.instance.CurrentScene == GameScene.Inventory  )
			{
				sam.transform.localPosition = new Vector3( 0.5f, 1.5f, -0.5f );
				sam.transform.localScale = Vector3.one;
				sam.transform.localRotation = Quaternion.identity;
			}
			
			sam.SetActive( true );
			
			// When the character sits under a CharacterObject, the SAM's SmoothFollow is given
			// that object to follow; the loaded SAM must carry SmoothFollow.
			if( trans.GetComponentInParent<CharacterObject>() != null )
				sam.GetComponent<SmoothFollow>().Set_SamMaster( trans.GetComponentInParent<CharacterObject>().transform.gameObject );
		});
	}
	
	/// <summary>
	/// First step of the equip chain. Order of choice: suit costume when present and switched on,
	/// else the equipped suit, else the character's default suit. When none exists the chain stops
	/// here and no animator is set.
	/// </summary>
	public void SetEquipItemSuit( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector )
	{
		Item suit_item = charInfo.GetItem( ItemType.SuitCostume );
		string prefabName_body = string.Empty;
		if( suit_item != null && suit_item.isCostumeOn )
		{
			prefabName_body = JSonDataManager.instance.GetItemData( suit_item.item_id ).prefabName;
			SetCharacterEquipItem( charInfo, parents, suit_item.type, suit_item.rarity, prefabName_body, isIngame, vector, SetEquipItemHelmet );
		}
		else
		{
			Item costume_suit_item = charInfo.GetItem( ItemType.Suit );
			prefabName_body = string.Empty;
			if( costume_suit_item != null )
			{
				prefabName_body = JSonDataManager.instance.GetItemData( costume_suit_item.item_id ).prefabName;
				SetCharacterEquipItem( charInfo, parents, costume_suit_item.type, costume_suit_item.rarity, prefabName_body, isIngame, vector, SetEquipItemHelmet );
			}
			else
			{
				
				#region Defualt Setting.
				ItemData check_defualt_equip_item = GetDefualtEquipItem( charInfo, ItemType.Suit );
				if( check_defualt_equip_item != null )
				{
					SetCharacterEquipItem( charInfo, parents, check_defualt_equip_item.type, check_defualt_equip_item.rarity
					, check_defualt_equip_item.prefabName, isIngame, vector, SetEquipItemHelmet );
				}				
				#endregion
			}
		}
	}
	
	/// <summary>
	/// Second step, same costume / equipped / default order for the head; each branch continues to
	/// the weapon step.
	/// </summary>
	public void SetEquipItemHelmet( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector  )
	{
		Item costume_helmet_item = charInfo.GetItem( ItemType.HeadCostume );
		if( costume_helmet_item != null && costume_helmet_item.isCostumeOn )
		{
			SetCharacterEquipItem( charInfo, parents, costume_helmet_item.type, costume_helmet_item.rarity,
			JSonDataManager.instance.GetItemData( costume_helmet_item.item_id ).prefabName, isIngame, vector, SetEquipItemWeapon );
		}
		else
		{
			Item helmet_item = charInfo.GetItem( ItemType.Head );
			if( helmet_item != null )
			{
				SetCharacterEquipItem( charInfo, parents, helmet_item.type, helmet_item.rarity,
				JSonDataManager.instance.GetItemData( helmet_item.item_id ).prefabName, isIngame, vector, SetEquipItemWeapon );
			}
			else
			{
				#region Defualt Setting.
				ItemData check_defualt_equip_item = GetDefualtEquipItem( charInfo, ItemType.Head );
				if( check_defualt_equip_item != null )
				{
					SetCharacterEquipItem( charInfo, parents, check_defualt_equip_item.type, check_defualt_equip_item.rarity
					, check_defualt_equip_item.prefabName, isIngame, vector, SetEquipItemWeapon );
				}				
				#endregion
			}
		}
	}
	
	/// <summary>
	/// Third step, same order for the weapon, continuing to SetEquipItemSam.
	/// </summary>
	public void SetEquipItemWeapon( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector  )
	{
		Item costume_weapon_item = charInfo.GetItem( ItemType.WeaponCostume );
		if( costume_weapon_item != null && costume_weapon_item.isCostumeOn )
		{
			SetCharacterEquipItem( charInfo, parents, costume_weapon_item.type, costume_weapon_item.rarity,
			JSonDataManager.instance.GetItemData( costume_weapon_item.item_id ).prefabName, isIngame, vector, SetEquipItemSam );
		}
		else
		{
			Item weapon_item = charInfo.GetItem( ItemType.Weapon );
			if( weapon_item != null )
			{
				SetCharacterEquipItem( charInfo, parents, weapon_item.type, weapon_item.rarity,
				JSonDataManager.instance.GetItemData( weapon_item.item_id ).prefabName, isIngame, vector, SetEquipItemSam );
			}
			else
			{
				#region Defualt Setting.
				ItemData check_defualt_equip_item = GetDefualtEquipItem( charInfo, ItemType.Weapon );
				if( check_defualt_equip_item != null )
				{
					SetCharacterEquipItem( charInfo, parents, check_defualt_equip_item.type, check_defualt_equip_item.rarity
					, check_defualt_equip_item.prefabName, isIngame, vector,  SetEquipItemSam );
				}				
				#endregion
			}
		}
	}
	
	/// <summary>
	/// Last step: SAM items take no callback, and SetCharacterAnimator is called directly
	/// afterwards, so the animator coroutine starts even when no SAM item is found.
	/// </summary>
	public void SetEquipItemSam( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector  )
	{
		Item costume_sam_item = charInfo.GetItem( ItemType.SamCostume );
		if( costume_sam_item != null && costume_sam_item.isCostumeOn )
		{
			SetCharacterEquipItem( charInfo, parents, costume_sam_item.type, costume_sam_item.rarity,
			JSonDataManager.instance.GetItemData( costume_sam_item.item_id ).prefabName, isIngame, vector, null );
		}
		else
		{
			Item sam_item = charInfo.GetItem( ItemType.Sam );
			if( sam_item != null )
			{
				SetCharacterEquipItem( charInfo, parents, sam_item.type, sam_item.rarity,
				JSonDataManager.instance.GetItemData( sam_item.item_id ).prefabName, isIngame, vector, null );
			}
			else
			{
				#region Defualt Setting.
				ItemData check_defualt_equip_item = GetDefualtEquipItem( charInfo, ItemType.Sam );
				if( check_defualt_equip_item != null )
				{
					SetCharacterEquipItem( charInfo, parents, check_defualt_equip_item.type, check_defualt_equip_item.rarity
					, check_defualt_equip_item.prefabName, isIngame, vector, null );
				}				
				#endregion
			}
		}
		
		SetCharacterAnimator( charInfo, parents, isIngame, vector );
	}
	
	/// <summary>
	/// Finishes the chain: assigns the animator controller, activates the model and places the
	/// owning CharacterObject. parents is the suit transform passed along the chain, so the
	/// Animator is looked up or added there.
	/// </summary>
	IEnumerator RunCharacterAnimator( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector )
	{
		Animator cha_ani = parents.gameObject.GetComponent<Animator>() == null ?
			parents.gameObject.AddComponent<Animator>() : parents.gameObject.GetComponent<Animator>();

		if( cha_ani != null )
		{
			string animatorName = string.Empty;
			
			if( isIngame )
			{
				// In-game controller names use the id's ToString unchanged; account and lobby
				// names lower-case it.
				animatorName = string.Format( "Animator/{0}", charInfo.id );
			}
			else if( GameGlobal.instance.CurrentScene == GameScene.Account || GameGlobal.instance.CurrentScene == GameScene.AccountCreate || GameGlobal.instance.CurrentScene == GameScene.AccountManagement )
			{
				animatorName = string.Format( "Animator/{0}_account", charInfo.id.ToString().ToLower() );
			}
			else
			{
				animatorName = string.Format( "Animator/{0}_Lobby", charInfo.id.ToString().ToLower() );
			}

			AssetBundleManager.instance.LoadCharacterControllers( animatorName , ( obj, values ) => 
			{
				cha_ani.runtimeAnimatorController = obj as RuntimeAnimatorController;
			});
		}
		
		// Activates the suit hidden in SetSuitItemCallback.
		parents.gameObject.AddComponent<MapShaderReselect>();
		parents.gameObject.SetActive( true );
		
		#region 좌표, 회전값 설정.
		// GetComponentInParent<Transform> returns parents itself, so this finds the nearest
		// CharacterObject on parents or its ancestors.
		CharacterObject characterObject = parents.GetComponentInParent<Transform>().GetComponentInParent<CharacterObject>();

		if( characterObject != null)
		{
			if( characterObject.CurrentStageInfo != null )
			{
				// With stage info, the first spawn entry sets position, rotation and scale;
				// without stage info the character is reset to the origin at unit scale.
				if( characterObject.CurrentStageInfo.spawnInfo != null && characterObject.CurrentStageInfo.spawnInfo.Count > 0 )
				{
					characterObject.transform.position		= characterObject.CurrentStageInfo.spawnInfo[ 0 ].startPosition;
					characterObject.transform.localEulerAngles	= characterObject.CurrentStageInfo.spawnInfo[ 0 ].startRotation;
					characterObject.transform.localScale	= characterObject.CurrentStageInfo.spawnInfo[ 0 ].startScale;
				}
			}
			else
			{
				characterObject.transform.position		= Vector3.zero;
				characterObject.transform.localEulerAngles	= Vector3.zero;
				characterObject.transform.localScale	= new Vector3( 1f, 1f, 1f );
			}
		}
	
		// 계정생성 씬의 경우 위치와 각도가 따로있다.
		if( GameGlobal.instance.CurrentScene == GameScene.AccountCreate || GameGlobal.instance.CurrentScene == GameScene.PvpLobby )
		{
			parents.position			= vector.pos;
			parents.localEulerAngles	= vector.rotaiton;
		}

		// The tutorial overrides the spawn placement with the given position and rotation.
		if( GameGlobal.instance.CurrentScene == GameScene.InGame &&
			GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial && characterObject != null )
		{
			characterObject.transform.position = vector.pos;
			characterObject.transform.localEulerAngles	= vector.rotaiton;
		}
		#endregion
		
		// CharacterObject.Initialize runs in every scene not listed here, after placement.
		if( GameGlobal.instance.CurrentScene != GameScene.AccountCreate && GameGlobal.instance.CurrentScene != GameScene.PvpLobby &&
			GameGlobal.instance.CurrentScene != GameScene.Lobby && GameGlobal.instance.CurrentScene != GameScene.AccountManagement &&
			GameGlobal.instance.CurrentScene != GameScene.Inventory &&
			GameGlobal.instance.CurrentScene != GameScene.FriendDetailInfo )
		{
			characterObject.Initialize();
		}
		
		// One frame yield; all the work above runs on the first step of the coroutine.
		yield return null;
	}

	/// <summary> 에니메이션 / 좌표 / 회전 정보 설정. </summary>
	public void SetCharacterAnimator( UserCharacter charInfo, Transform parents, bool isIngame, TwoVector3 vector )
	{
		// Starts RunCharacterAnimator by name through CoroutineEx with its arguments packed in an
		// object array.
		CoroutineEx.StartCoroutineEx( this, "RunCharacterAnimator", new object[] { charInfo, parents, isIngame, vector } );
	}
	
	/// <summary> In-game spawns: the stage's spawn point places the character, so no position or rotation is given. </summary>
	public void SetEquipItem( UserCharacter charInfo, Transform parents )
	{
		SetEquipItem( charInfo, parents, true, Vector3.zero, Vector3.zero );
	}
	
	/// <summary> 장비아이템 장착하기. (최종결과)</summary>
	public void SetEquipItem( UserCharacter charInfo, Transform parents, bool isIngame, Vector3 pos, Vector3 rotation )
	{
		TwoVector3 vector;
		vector.pos			= pos;
		vector.rotaiton 	= rotation;
		
		SetEquipItemSuit( charInfo, parents, isIngame, vector );
	}

	/// <summary> 캐릭터에 대한 기본 장비아이템들 중 해당 부분의 아이템 셋팅하기. </summary>
	ItemData GetDefualtEquipItem( UserCharacter charInfo, ItemType itemType )
	{
		List<int> list = JSonDataManager.instance.GetCharacterData( charInfo.id ).basicItemIds;
		
		// 디폴트 리스트 없음.
		if( list == null ) return null;
		
		ItemData item = null;
		for( int i = 0; i < list.Count; ++i )
		{
			item = JSonDataManager.instance.GetItemData(list[i]);
			if( item != null && item.type == itemType )
			{
				return item;
			}
		}
	
		return null;
	}
	
	/// <summary>
	/// Finds the player's ImageTraining model by the file-name part of its prefab path. Example:
	/// "ab/Prefabs/Ab_Image" becomes "Ab_Image". Closed plays its state directly; the other types
	/// fire an animator trigger.
	/// </summary>
	public void ChangeImageTrainingMotion( TrainingAniType aniType )
	{
		string itemName = GetCharacterPrefabName( GameGlobal.instance.userCharacter.id );
		itemName = System.IO.Path.GetFileName( itemName );
		GameObject obj = GameObject.Find( itemName );
		if( obj == null ) return;
		
		Animator ani = obj.GetComponentInChildren<Animator>();
		if( ani == null ) return;
		
		string triggerName = string.Empty;
		switch( aniType )
		{
			case TrainingAniType.Default:
				triggerName = "Default";
				break;
			case TrainingAniType.Close:
				triggerName = "CloseEyes";
				break;
			case TrainingAniType.Closed:
				triggerName = "TrainDefault";
				ani.Play( triggerName );
				return;
			case TrainingAniType.Frown:
				triggerName = "TrainFrown";
				break;
			case TrainingAniType.Open:
				triggerName = "OpenEyes";
				break;
		}
		ani.SetTrigger( triggerName );
	}
	
	public Transform FindChildInCharacterTransform( string name )
	{
		return null;
	}
	#endregion
	
	/// <summary>
	/// Carries the equip context through LoadAllType's values argument to the weapon and suit
	/// callbacks; bornTrans is the weapon mount point and is null for suits.
	/// </summary>
	class ItemLoadData
	{
		public UserCharacter 			charInfo;
		public Transform 	trans;
		public Transform	bornTrans;
		public ItemGrade	grade;
		public string 		itemName;
		public bool 		isIngame;
		public TwoVector3	vector;
		public System.Action<UserCharacter, Transform, bool, TwoVector3> callback;
		public ItemLoadData( UserCharacter charInfo, Transform trans, Transform bornTrans, ItemGrade grade, string itemName, bool isIngame, TwoVector3 vector, System.Action<UserCharacter, Transform, bool, TwoVector3> callback = null )
		{
			this.charInfo 		= charInfo;
			this.trans 		= trans;
			this.bornTrans 	= bornTrans;
			this.grade		= grade;
			this.itemName 	= itemName;
			this.isIngame 	= isIngame;
			this.vector		= vector;
			this.callback	= callback;
		}
	}
}
