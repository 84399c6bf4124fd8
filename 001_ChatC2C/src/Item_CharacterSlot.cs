/*
 * Shows one character slot in a selection list and reports clicks by slot index. Awake caches the
 * name label, and SetInfo needs it, so SetInfo must run after Awake. SetInfo renames the object,
 * stores the index, and sets the label text and the lock and disabled overlays from the slot data.
 * OnClick plays a select sound and then passes the stored index to the callback.
 */
using UnityEngine;

public class Item_CharacterSlot : UIRootEx
{
    int m_index;

    public delegate void clickEventCallback(int index);
    private clickEventCallback callback = null;

    UILabel m_name;
    void Awake()
    {
        m_name = transform.FindChild("txt_name").GetComponent<UILabel>();
    }
    void Start()
    {
        Initialize();
    }
        
    void Update()
    {

    }

    public override void Initialize()
    {
        base.Initialize();
    }

    public void SetInfo(CharacterSlotInfo data, int index)
    {
        // Index 2 gives the object the name "item_2".
        gameObject.name = string.Format("item_{0}", index);
        m_index = index;
        UISprite spr_Lock = transform.FindChild("spr_Lock").GetComponent<UISprite>();
        UISprite spr_Lockicon = transform.FindChild("spr_Lockicon").GetComponent<UISprite>();
        UISprite spr_Disabled = transform.FindChild("spr_Disabled").GetComponent<UISprite>();
        UISprite spr_select = transform.FindChild("spr_select").GetComponent<UISprite>();
        UISprite spr_selectback = transform.FindChild("spr_selectback").GetComponent<UISprite>();


        // Null character info means an empty slot: the label reads "Empty Slot" and both selection
        // highlights are hidden. SetInfo only ever hides them and never shows them again.
        if (data.cha_info != null)
        {
            m_name.text = string.Format("Lv{0} {1}", data.cha_info.level, data.cha_info.Name);
        }
        else
        {
            m_name.text = "Empty Slot"; 
            spr_select.gameObject.SetActive(false);
            spr_selectback.gameObject.SetActive(false);
        }

        DebugFileLogger.Log(data.slotState);
        // Empty and Used show the name with no overlay. Lock hides the name and shows the lock
        // sprite and icon, and Disable adds the disabled sprite on top of the lock. Any other
        // state leaves the overlays as they were.
        switch (data.slotState)
        {
            case SlotState.Empty:
            case SlotState.Used:
                {
                    m_name.gameObject.SetActive(true);
                    spr_Lock.gameObject.SetActive(false);
                    spr_Lockicon.gameObject.SetActive(false);
                    spr_Disabled.gameObject.SetActive(false);
                    break;
                }
            case SlotState.Lock:
                {
                    m_name.gameObject.SetActive(false);
                    spr_Lock.gameObject.SetActive(true);
                    spr_Lockicon.gameObject.SetActive(true);
                    spr_Disabled.gameObject.SetActive(false);
                    break;
                }
            case SlotState.Disable:
                {
                    m_name.gameObject.SetActive(false);
                    spr_Lock.gameObject.SetActive(true);
                    spr_Lockicon.gameObject.SetActive(true);
                    spr_Disabled.gameObject.SetActive(true);
                    break;
                }
        }
    }
    public void SetCallback(clickEventCallback callback)
    {
        this.callback = callback;
    }

    public void OnClick()
    {
        DebugFileLogger.Log("ItemClickHandler Onclick : " + gameObject.name);
        // The sound plays even when no callback is set.
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Btn_Select2);
        if (callback != null)
        {
            callback(m_index);
        }
    }
}
