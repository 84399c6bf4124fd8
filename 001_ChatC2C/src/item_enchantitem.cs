/*
 * Shows one enchant material item with its thumbnail, rarity sprite, reinforce level, count, area
 * mark and selection highlight, and reports its list index when clicked. Set skips reloading the
 * texture and the reinforce label when the item id or the reinforce level matches the previous
 * call.
 */
using System;
using UnityEngine;


public class Item_EnchantItem : UIRootEx
{
	public delegate void OnClickCallbak(int listIdx);

	private bool isSelect = false;
	public int ListIndx = -1;
	
	private int itemId = -1;
	private int reinforceNum = -1;
	
	private OnClickCallbak onClickCallback;
	
	private string defaultPath = string.Empty;

	public UISprite spr_class;
	
	public override void Initialize( )
	{
		base.Initialize();

		// The trailing {0} stays as a slot for child names, so a full name of
		// /PopupMgr/POPUP_a/item0 gives POPUP_a/item0/{0}.
		defaultPath = string.Format("{0}/{1}", GameObjectEx.GetFullName(gameObject).Replace("/PopupMgr/", string.Empty), "{0}");
	}

	void Awake()
	{
		Initialize();

		// spr_class must be a direct child carrying a UISprite.
		spr_class = transform.FindChild("spr_class").GetComponent<UISprite>();
	}

	public void SetCallback( OnClickCallbak onClickCallback )
	{
		if( this.onClickCallback != onClickCallback )
		{
			this.onClickCallback = onClickCallback;
		}
	}
	
	public void Set( int listIdx, bool isSelect, Item iteminfo )
	{
		ListIndx = listIdx;
		this.isSelect = isSelect;
		ItemData item = JSonDataManager.instance.GetItemData( iteminfo.item_id );

		// The starting values of -1 make the first Set refresh everything.
		if( !itemId.Equals( iteminfo.item_id ) )
		{
			SetTexture(string.Format(defaultPath, "img_thumbnail"), string.Format("GUI/Textures/item/{0}", item.iconName), 1f);
			SetSprite(spr_class, string.Format("ui_type_{0}",iteminfo.rarity.ToString().ToLower()),true);
		}

		if( !reinforceNum.Equals( iteminfo.reinforce_num ) )
		{
			// Level 0 shows no text and hides the background; level 3 shows "+ 3".
			SetText( string.Format(defaultPath, "grp_reinforce/txt_reinforce"), iteminfo.reinforce_num == 0 ? string.Empty : string.Format("+ {0}", iteminfo.reinforce_num) );
			OnOffset( string.Format(defaultPath, "grp_reinforce/spr_bg"), iteminfo.reinforce_num == 0 ? false : true, false );
		}
		
		itemId = iteminfo.item_id;
		reinforceNum = iteminfo.reinforce_num;
		
		// A count of 1 or less shows no text.
		SetText( string.Format(defaultPath, "txt_count"), iteminfo.count > 1 ? iteminfo.count.ToString() : string.Empty );
		OnOffset( string.Format(defaultPath, "grp_stage"), item.isAreaMark, false );
		if( item.isAreaMark )
		{
			SetText( string.Format(defaultPath, "grp_stage/txt_count"), string.Format("{0}", item.area_id) );
		}

		OnOffset( string.Format(defaultPath, "grp_select"), isSelect, false );
	}

	/// <summary>
	/// Called by NGUI's click message on this object; it reports ListIndx, not the item id.
	/// </summary>
	void OnClick()
	{
		DebugFileLogger.Log( "Enchant material item Click" );
		
		if( onClickCallback != null )
			onClickCallback( ListIndx );
	}
}
