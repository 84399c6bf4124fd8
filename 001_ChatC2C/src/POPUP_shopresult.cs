/*
 * Shows gacha draw results as cards that flip open. Start binds the currency and button widgets,
 * then builds per-card arrays sized by gatchaDataAry. One result uses the grp_1 layout and any
 * other count uses grp_11. Cards are opened by a click (through ShopItemClickHandler) or by the
 * all-open button. Both paths run the Open coroutine, which plays the flip, fills the back face
 * and marks the card. Once every card is marked, the button groups switch. LateUpdate reads
 * spr_back's render queue once and passes it to UpdateEffectRenderQueue. The again button checks
 * the wallet and inventory capacity before requesting another purchase of ShopManager's
 * m_LastPurchaseItem.
 */
using System.Collections;
using UnityEngine;
using dystopia.protocol.constant;

public class POPUP_shopresult : UIRootEx {
	/// <summary>
	/// InitGatcha overwrites this from the result count, so the serialized value does not survive
	/// Start.
	/// </summary>
	[SerializeField, PropertyField("flow", "state")]
	STATE state;
	enum STATE {
		GATCHA1,
		GATCHA11,
	}

	/// <summary>
	/// Only InitGatcha sets this, and only to true for shop IDs 201 and 202. Any other shop keeps
	/// the serialized value. It decides whether the again button and gem group appear.
	/// </summary>
	[SerializeField, PropertyField("flow", "free")]
	bool isFree;

	#region Setup-by-prefab
	public GameObject m_Grp_Gem;
	public UISprite m_Grp_Gem_Spr;
	public UILabel m_Grp_Gem_Txt;

	public GameObject m_Grp_Btn1;
	public GameObject m_Grp_Btn1_AllOpen;
	public GameObject m_Grp_Btn1_OK;
	public GameObject m_Grp_Btn2;

	public UISprite m_Btn2_AgainSpr;
	public UILabel m_Btn2_AgainTxt;
	#endregion

	#region Gatcha result
	public GameObject m_GrpRoot;

	public GameObject[] m_ItemList;
	public Animator[] m_FrontAnimatorList;
	public GameObject[] m_BackList;
	public GameObject[] m_ItemEffectList;

	public Renderer[] m_ItemBackEffectList;
	public Renderer[] m_ItemBackEffectList2;
	#endregion

	#region Flow
	/// <summary>
	/// One flag per card. Open sets its card's flag and CheckAllOpened needs every flag set.
	/// </summary>
	public bool[] m_IsOpen;
	#endregion

	#region For Setup
	PopupInfo m_PopupInfo;
	#endregion

	//====

    private UIPanel m_Target;
    /// <summary>
    /// Stays false until a spr_back widget with a draw call is found, so the search repeats every
    /// frame until then.
    /// </summary>
    private bool m_DoneSetRanderQ = false;
    /// <summary>
    /// While false, Awake skips InitTest and InitCommon goes on to fill the currency widgets.
    /// </summary>
    private bool TEST_LOCAL = false;

    static System.Action anf;

	public override void Initialize(PopupInfo info) {
		base.Initialize(info);
		m_PopupInfo = info;
	}

    void LateUpdate()
    {
        //[레이어 Depth 변경 요청]
        // 뽑기창, 구매 팝업창 겹칠 때 뽑기 팝업창의 컨텐츠 대신 구매팝업창의 컨텐츠가 보임.
        // 특정 게임 오브젝트의 Depth 값 기준으로 전체 레이어 image render queue 를 Update 해준다.
        // 반드시 LateUpdate에서 호출되어야한다.
        if (!m_DoneSetRanderQ)
        {
            // Retried each frame because widgets whose drawCall is still null are skipped and have
            // no queue to read yet.
            InitEffectDepth();
        }        
    }

    private void InitEffectDepth()
    {
        if (m_Target == null)
        {
            // Cached after the first successful lookup.
            m_Target = GetComponent<UIPanel>();
        }
        if (m_Target == null || m_Target.widgets == null)
        {
            DebugFileLogger.Log("m_Target == null ");
            return;
        }

        int ind = -1;
        foreach (UIWidget fake in m_Target.widgets)
        {
            if (fake.drawCall == null)
            {
                continue;
            }

            DebugFileLogger.Log(fake.gameObject.name + " renderQueue " + fake.drawCall.renderQueue);
            if (fake.gameObject.name.Equals("spr_back"))
            {
                // The first spr_back widget with a draw call supplies the base queue; the break
                // ignores any later matches.
                ind = fake.drawCall.renderQueue;
                m_DoneSetRanderQ = true;

                DebugFileLogger.Log("<Color=green>  name ; " + fake.gameObject.name + " q : " + ind + "</color>");
                UpdateEffectRenderQueue(ind);
                
                break;
            }
        }
    }

    void Awake() {
        if (TEST_LOCAL) {
            InitTest();
        }
    }
	
	void InitTest() {		
		// Test-only setup: fake last purchase from shop data 203 and 11 identical grade-C results,
		// which selects the grp_11 layout.
		base.Initialize();

		ShopManager.instance.m_LastPurchaseItem = JSonDataManager.instance.GetShopData(203);
		m_PopupInfo = new PopupInfo();
		int gatchaResultCnt = 11;
		m_PopupInfo.gatchaDataAry = new PopupInfo.PopupGatchaData[gatchaResultCnt];
		for(int i=0; i< gatchaResultCnt; i++) {
			m_PopupInfo.gatchaDataAry[i] =  new PopupInfo.PopupGatchaData("abc", 1, 
				"GUI/Textures/item/Icon_All_Chest_W1A5_1", ItemGrade.C);
		}		
	}

	void InitCommon() {
		// Binds the fields by scene path, replacing whatever the prefab assigned.
		m_Grp_Gem = GetObject("POPUP_shopresult/Camera/anchor_TopRight/grp_gem").gameObject;
		m_Grp_Gem_Spr = GetObject("POPUP_shopresult/Camera/anchor_TopRight/grp_gem/spr_gem").gameObject.GetComponent<UISprite>();
		m_Grp_Gem_Txt = GetObject("POPUP_shopresult/Camera/anchor_TopRight/grp_gem/txt_currentamount").gameObject.GetComponent<UILabel>();
		
		m_Grp_Btn1 = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn1").gameObject;
		m_Grp_Btn1_AllOpen = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn1/btn_allopen").gameObject;
		m_Grp_Btn1_OK = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn1/btn_ok").gameObject;            
		m_Grp_Btn2 = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn2").gameObject;
		
		m_Btn2_AgainSpr = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn2/btn_again/spr_gemicon").gameObject.GetComponent<UISprite>();
		m_Btn2_AgainTxt = GetObject("POPUP_shopresult/Camera/anchor_Bottom/grp_btn2/btn_again/txt_count").gameObject.GetComponent<UILabel>();
		
		// With no last purchase the widget bindings above still happen, but the currency icon and
		// texts keep their prefab contents.
		if (TEST_LOCAL || ShopManager.instance.m_LastPurchaseItem == null) return;
		
		m_Grp_Gem_Spr.spriteName = GetSprName(ShopManager.instance.m_LastPurchaseItem);
		// Shows the player's current balance in the currency the last purchase used.
		m_Grp_Gem_Txt.text = ShopManager.instance.GetUserWalletAmountTypeOf(ShopManager.instance.m_LastPurchaseItem.buy_type).ToString();

		m_Btn2_AgainSpr.spriteName = GetSprName(ShopManager.instance.m_LastPurchaseItem);
		// The again button shows the price of one more identical purchase.
		m_Btn2_AgainTxt.text = ShopManager.instance.m_LastPurchaseItem.buy_amount.ToString();
	}
	
	string GetSprName(ShopData shopData) {
		if (shopData == null) return string.Empty;		
		// Cash maps to the gem icon; every other wallet type maps to the medal icon.
		return shopData.buy_type == WalletType.Cash ? "Icon_gem" : "Icon_medalnonstop";
	}

	void InitGatcha() {
		string rootPath = string.Empty;

		#region setup-path
		// "single" holds the grp_11 path and "multiple" the grp_1 path; the branch below pairs
		// them that way.
		string single = "POPUP_shopresult/Camera/anchor_center/grp_11/grp_itemselect/";			
		string multiple = "POPUP_shopresult/Camera/anchor_center/grp_1/grp_item/";
		
		int cnt = m_PopupInfo.gatchaDataAry.Length;
		// Exactly one result selects GATCHA1. Any other count, zero included, selects GATCHA11.
		// For example, 11 results use grp_11 with children grp_item1 to grp_item11.
		if (cnt == 1) {
			state = STATE.GATCHA1;
			m_GrpRoot = GetObject("POPUP_shopresult/Camera/anchor_center/grp_1").gameObject;
			rootPath = multiple;
		} else {
			state = STATE.GATCHA11;
			m_GrpRoot = GetObject("POPUP_shopresult/Camera/anchor_center/grp_11").gameObject;
			rootPath = single;
		}

		//지인용 상점의 경우, 보석을 쓰지 않는다.
		if (ShopManager.instance.m_LastPurchaseItem.shop_id == 201 || 
			ShopManager.instance.m_LastPurchaseItem.shop_id == 202) 
		{
			isFree = true;
		}

		// Every array is sized to cnt, so index i in each one refers to the same card.
		m_IsOpen = new bool[cnt];
		m_ItemList = new GameObject[cnt];
		m_FrontAnimatorList = new Animator[cnt];
		m_BackList = new GameObject[cnt];
		m_ItemEffectList = new GameObject[cnt];
		m_ItemBackEffectList = new Renderer[cnt];
        m_ItemBackEffectList2 = new Renderer[cnt];

		for (int index = 0; index < cnt; index++) {
			DebugFileLogger.Log(rootPath + "grp_item" + (index + 1));

			// Child names are 1-based: index 0 maps to "grp_item1".
			m_ItemList[index] = GetObject(rootPath + "grp_item" + (index + 1)).gameObject;
			m_FrontAnimatorList[index] = GetObject(rootPath + "grp_item" + (index + 1) + "/spr_front").GetComponent<Animator>();
			// The front sprite is chosen by grade. For example, grade C gives
			// "icon_shop_result_o_front".
			SetSprite(string.Format("{0}grp_item{1}/spr_front", rootPath, (index + 1).ToString()), 
				string.Format("{0}_front", ItemBackSprite(m_PopupInfo.gatchaDataAry[index].grade)));
			
			m_BackList[index] = GetObject(rootPath + "grp_item" + (index + 1) + "/grp_back");
			
			m_ItemEffectList[index] = GetObject(rootPath + "grp_item" + (index + 1) + "/grp_item_effect").gameObject;
			// The card effect stays hidden until Open reveals that card.
			m_ItemEffectList[index].SetActive(false);
			m_ItemBackEffectList[index] = GetObject(rootPath + "grp_item" + (index + 1) + "/grp_back/grp_light_effect/ef_b_light_01").gameObject.GetComponent<Renderer>();
            m_ItemBackEffectList2[index] = GetObject(rootPath + "grp_item" + (index + 1) + "/grp_back/grp_light_effect/ef_b_light_02").gameObject.GetComponent<Renderer>();

			// The attached handler calls OnOpen with this card's index.
			SetItemCallback(m_ItemList[index], index);
		}
		#endregion
	}
		
	string ItemBackSprite(ItemGrade tempGrade) {
		// Three sprite prefixes: C and A share "_o"; B, S and R share "_b"; D and any unlisted
		// grade get "_r".
		switch(tempGrade) {
		case ItemGrade.C:
		case ItemGrade.A:
			return "icon_shop_result_o";
        case ItemGrade.B:
		case ItemGrade.S:
        case ItemGrade.R:
			return "icon_shop_result_b";
        case ItemGrade.D:
		default:
			return "icon_shop_result_r";
		} //switch
	}

	IEnumerator Start() {
		InitCommon();
		InitGatcha();

		m_GrpRoot.SetActive(true);
		yield return new WaitForSeconds(0.3f);		//popup expansion, 0.3s
		
		// A single card opens by itself 0.6 s after Start. Multiple cards wait 0.5 s and then show
		// button group 1 so the player opens them.
		if (state == STATE.GATCHA1) {
			yield return new WaitForSeconds(0.3f);
			OnOpen(0);
		} else {
			yield return new WaitForSeconds(0.2f);
			SetStateBeforeOpened();
		}
	}

	//SetItemInfo
	void SetItemCallback(GameObject go, int index) {
		go.AddComponent<ShopItemClickHandler>();
		go.GetComponent<ShopItemClickHandler>().SetCallback(OnOpen);
		go.GetComponent<ShopItemClickHandler>().SetIndex(index);

		//onClick callback is set at prefab UIButton component
	}
	
	void SetAmount(GameObject goAmount, int amount) {
		UILabel txtAmount = goAmount.GetComponent<UILabel>();
		// If the object has no UILabel, the amount is silently not shown.
		if (txtAmount != null) txtAmount.text = amount.ToString();
	}

	void SetColor(ItemGrade color, int index) {
		// Only grades C and A get recolored back particles; every other grade hides both back
		// effects.
		if (color == ItemGrade.C) {
			m_ItemBackEffectList[index].GetComponent<ParticleSystem>().startColor = new Color(1f, 0.10980392f, 0.10980392f);			//FF1C1C		//옛날 시스템 따라.. 이거 아님.
			m_ItemBackEffectList2[index].GetComponent<ParticleSystem>().startColor = new Color(1f, 0.50980395f, 0f);				//FF8200
		}
		else if (color == ItemGrade.A) {
			m_ItemBackEffectList[index].GetComponent<ParticleSystem>().startColor = new Color(0.33333334f, 0.10980392f, 0.72156864f);	//5511B8 보라
			m_ItemBackEffectList2[index].GetComponent<ParticleSystem>().startColor = new Color(0.7058824f, 0.6862745f, 1f);	//B4AFFF 흰보라		
		}
		else {
			m_ItemBackEffectList[index].gameObject.SetActive(false);
			m_ItemBackEffectList2[index].gameObject.SetActive(false);
		} 
	}

    void SetBackCard(int index) {
        GameObject goItemName = m_BackList[index].transform.FindChild("txt_itemname").gameObject;
        GameObject grp_Item = m_BackList[index].transform.FindChild("grp_item").gameObject;
        UISprite bg = m_BackList[index].transform.FindChild("spr_back").GetComponent<UISprite>();

        GameObject goItemIcon = grp_Item.transform.FindChild("img_thumbnail").gameObject;
        GameObject goItemAmount = grp_Item.transform.FindChild("grp_stage/txt_count").gameObject;
        UISprite classSpr = grp_Item.transform.FindChild("spr_class").GetComponent<UISprite>();

        string itemname = m_PopupInfo.gatchaDataAry[index].name;
        // The count shown on the card comes from the result's "area" field.
        int itemAmount = m_PopupInfo.gatchaDataAry[index].area;
        string iconPath = m_PopupInfo.gatchaDataAry[index].icon;
        ItemGrade itemColor = m_PopupInfo.gatchaDataAry[index].grade;

        SetAmount(goItemAmount, itemAmount);
        SetText(goItemName, itemname);
        SetColor(itemColor, index);
        SetTexture(goItemIcon, iconPath);

        // The class sprite comes from the lowercased grade name. For example, ItemGrade.S gives
        // "ui_type_s".
        SetSprite(classSpr, string.Format("ui_type_{0}", itemColor.ToString().ToLower()));

        // The background uses the same prefix as the front. For example, grade B gives
        // "icon_shop_result_b_back".
        SetSprite(bg, string.Format("{0}_back", ItemBackSprite(m_PopupInfo.gatchaDataAry[index].grade)));
    }

	public void OnOpen(int index) {
		// Each call starts a separate Open coroutine by name. Open itself returns at once for a
		// card whose flag is already set.
		StartCoroutine("Open", index);
	}

	bool CheckAllOpened() {
		for(int i = 0; i < m_IsOpen.Length; i++) {
			if (!m_IsOpen[i]) return false;
		}
		return true;
	}

	void SetStateBeforeOpened() {
		// Single-card draws get no buttons before opening; multi-card draws show button group 1.
		if (state == STATE.GATCHA1) {
			
		} else if (state >= STATE.GATCHA11) {
			m_Grp_Btn1.SetActive(true);
		}
	}

	
	void SetStateAllOpened() {
		// A free single draw keeps group 1 with only OK showing. Every other case swaps group 1
		// for group 2, which holds the again button. The gem balance appears only when the draw is
		// not free.
		if (state == STATE.GATCHA1) {
			if (isFree) {
				m_Grp_Btn1.SetActive(true);
				m_Grp_Btn1_AllOpen.SetActive(false);
				m_Grp_Btn1_OK.SetActive(true);	
			} else {
				m_Grp_Btn1.SetActive(false);
				m_Grp_Btn2.SetActive(true);
			}
		} else {
			m_Grp_Btn1.SetActive(false);
			m_Grp_Btn2.SetActive(true);
		}

		if (!isFree) {
			m_Grp_Gem.SetActive(true);
		}
	}

	IEnumerator Open(int index) {
		//btn1, btn2 lock part
		if (m_IsOpen[index])
			yield break;		//if already opened, return

        // Enabling the animator starts the flip. The 0.4 s wait lets it play before the front is
        // swapped for the back.
        m_FrontAnimatorList[index].enabled = true;

		yield return new WaitForSeconds(0.4f);

		m_ItemEffectList[index].SetActive(true);
		SoundManager.instance.PlaySound(new SoundInfo { 
			audioClipName = "UI_Popup_Light_a_v1",
		});

		// The front is hidden, the back is filled with item data, and then the back is shown.
		m_FrontAnimatorList[index].gameObject.SetActive(false);

        SetBackCard(index);
		m_BackList[index].SetActive(true);
		
		// The flag is set only after the 0.4 s delay.
		m_IsOpen[index] = true;
		if (CheckAllOpened()) {
			SetStateAllOpened();
		}	
		
		yield return null;
	}
	
	IEnumerator AllOpen() {
		// Starts Open for indices 0 to 10 one after another. It waits one frame after a card that
		// was already open and 0.3 s otherwise, which staggers the reveals.
		for(int index = 0; index < 11; index++) {
			StartCoroutine("Open", index);			//child coroutine
            
			if (m_IsOpen[index])
				yield return null;
			else
				yield return new WaitForSeconds(0.3f);
		}
		// Runs when the loop ends, without waiting for the Open coroutines it started.
		SetStateAllOpened();

		yield return null; 
	}
	
	//====
			
	public void OnButton_btn_allopen(GameObject btnObj) {
		DebugFileLogger.Log("OnButton_btn_allopen");
		StartCoroutine("AllOpen");
	}
	
	public void OnButton_btn_ok(GameObject btnObj) {
		DebugFileLogger.Log("OnButton_btn_ok");
		
		PopupManager.instance.ClosePopup(this);
	}

	void goToInven(){
		// Highlights the inventory button on the common bottom bar, then loads the Inventory
		// scene.
		UIManager.instance.GetCommon_UI().OnOffBottomButtonAnimator(UICommonBottomBtn.Inven);
		SceneLoadingManager.Loading(GameScene.Inventory);
	}

	public void OnButton_btn_again(GameObject btnObj) {		//Gatcha again.
		DebugFileLogger.Log("OnButton_btn_again");

		// close this popup.
		PopupManager.instance.ClosePopup(this);

		if (ShopManager.instance.m_LastPurchaseItem == null) return;

		int UserWalletAmount = ShopManager.instance.GetUserWalletAmountTypeOf(ShopManager.instance.m_LastPurchaseItem.buy_type);
		// The balance in the purchase's currency must reach buy_amount. If it falls short, the
		// not-enough popup appears, and its callback switches an open shop screen to the HotShop
		// tab.
		if (UserWalletAmount < ShopManager.instance.m_LastPurchaseItem.buy_amount) {
            DebugFileLogger.LogError("NOT ENOUGH COST");
            ShopManager.instance.ShowNotEnoughCostPopup(ShopManager.instance.m_LastPurchaseItem, () => {
                UI_shop uiShop = ShopManager.instance.GetUIShop();
                if (uiShop != null)
                    uiShop.Set_Shop_Type(dystopia.protocol.constant.ShopType.HotShop);
            });
			return;
		}

		var shopProductDataList = JSonDataManager.instance.GetShopProductData(ShopManager.instance.m_LastPurchaseItem.shop_id);
		int totalCount = 0;
		
		foreach(ShopProductData shopProduct in shopProductDataList) {
			// Adds up the item counts of every product in the shop entry;
			// Utils.MaximumCheck_Gatcha judges that total.
			totalCount += shopProduct.count;
		}

		DebugFileLogger.Log("myCount = " + totalCount);
		if(!Utils.MaximumCheck_Gatcha(totalCount)){
			PopupManager.instance.ShowPopup(new PopupInfo() {
				popupType = PopupTypes.Normal,
				isOneButton = false,				
				mainMessage = string.Format(LocaleDataManager.instance.GetPopupTextLocale(POPUP_LOCALE.N046_INVENTORY_IS_FULL)),		
				okAction = goToInven,
				isLock = true
			});
		}
		else{
			// This request passes no success or failure callbacks.
			NetworkManager.instance.RequestBuyShop(ShopManager.instance.m_LastPurchaseItem);
		}
	}	
}
