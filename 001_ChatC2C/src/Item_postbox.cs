/*
 * Renders one row of the mailbox popup list. Set fills the message text, reward icon and
 * remaining-time label from the PostData at a given index, and OnButton_btn_receive hands the
 * row's stored post id to the callback registered through SetPostButtonEvent. The countdown runs
 * as a named coroutine that ticks once per second. When it passes zero, it asks the POPUP_postbox
 * found under PopupMgr to remove this row by its list index. Every UI path is built from
 * defaultPath, so Awake must run before Set.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol.constant;
using dystopia.protocol.gift;

public class Item_postbox : UIRootEx
{
    /// <summary>
    /// List position last passed to Set. When the countdown expires, it tells the postbox popup
    /// which entry to remove.
    /// </summary>
    private int index = 0;
    private int day, hour, minute = 0;

    /// <summary>
    /// Id of the post currently shown, starting at 0. Set compares against it so it can skip
    /// redrawing a row that already shows the same post.
    /// </summary>
    protected ulong postId;

    /// <summary>
    /// Hierarchy path of this row inside the postbox popup, ending in the GameObject's own name.
    /// Every SetText and SetTexture path in this class is appended to it.
    /// </summary>
    protected string defaultPath = string.Empty;
    protected PostCategory m_postCategory;

    protected PostButtonEvent _postButtonEvent;
    public delegate void PostButtonEvent(ulong postId);

    private int remainPostTime = 0;

    public void SetPostButtonEvent(PostButtonEvent buttonEvent)
    {
        if (_postButtonEvent == null || _postButtonEvent != buttonEvent)
        {
            _postButtonEvent = buttonEvent;
        }
    }

    void Awake()
    {
        Initialize();
        defaultPath = string.Format("POPUP_postbox/grp_list/pnl_baseitemList/{0}", this.name);
    }

    /// <summary>
    /// data[index] must exist. The message format (mail text 11) receives the resolved message, a
    /// reward name chosen by gift category, and the count. A GachaBox shows its randombox id with a
    /// fixed count of "1". Categories outside the switch get no message text but still get the icon
    /// and timer.
    /// </summary>
    public void Set(int index, List<PostData> data)
    {
        this.index = index;
        int itemkey = 10001;

        string postmsg = msgType(data[index].Post_msg);

        // Text, icon and timer are refreshed only when the post id differs from the stored one, so
        // redrawing with the same post leaves the running countdown alone.
        if (isChangePostId(data[index].PostId))
        {
            switch (data[index].PostCategory)
            {
                case GiftboxCategory.WalletBox:
                case GiftboxCategory.TicketBox:
                case GiftboxCategory.CouponBox:
                    SetText(string.Format("{0}/txt_msg", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(11), postmsg, LocaleDataManager.instance.GetRewardItemNameLocale((int)data[index].PostInfo.wtype), data[index].PostInfo.count));
                    break;

                case GiftboxCategory.ItemBox:
                    itemkey = JSonDataManager.instance.GetItemDataWithKey(data[index].PostInfo.item_key).localeID;
                    SetText(string.Format("{0}/txt_msg", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(11), postmsg, LocaleDataManager.instance.GetItemNameLocale(itemkey), data[index].PostInfo.count));
                    break;

                case GiftboxCategory.SynapseBox:
                    int synapseLocalid = JSonDataManager.instance.GetSynapseData(data[index].PostInfo.synapse_id).id;
                    SetText(string.Format("{0}/txt_msg", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(11), postmsg, LocaleDataManager.instance.GetSynapseName(synapseLocalid), data[index].PostInfo.count));
                    break;

                case GiftboxCategory.GachaBox:
                    SetText(string.Format("{0}/txt_msg", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(11), postmsg, data[index].PostInfo.randombox_id, "1"));
                    break;
            }

            SetTexture(string.Format("{0}/grp_icon/img_thumbnail", defaultPath), data[index].PostIconName, 1);
            SetPostRemainTime(data[index]);
        }
        postId = data[index].PostId;
    }

    /// <summary>
    /// 파이패스 시나리오 텍스트 받아옴
    /// </summary>
    /// <param name="msg">메일 텍스트 from server</param>
    /// <returns></returns>
    private string msgType(string msg)
    {
        int _locale = 0;
        // A numeric message is treated as a mail text locale id. If the lookup returns exactly the
        // not-found text for that id, the raw number string is shown instead. Non-numeric messages
        // pass through unchanged.
        bool isNum = Int32.TryParse(msg, out _locale);

        if (isNum)
        {
            string msg_locale = LocaleDataManager.instance.GetMailText(_locale);

            if (msg_locale.Equals(string.Format("Not Exsit LocaleData! id:[{0}]", _locale.ToString())))
            {
				return msg;
            }

            return msg_locale;
        }

    	return msg;
    }

    /// <summary>
    /// 우편 보상 받기까지 남은 시간
    /// </summary>
    /// <param name="PostItem"></param>
    private void SetPostRemainTime(PostData PostItem = null)
    {
        if (PostItem != null) // SetPostRemainTime()
        {
            // Remaining seconds are the post's time value minus the current UTC time. A result of
            // zero or less starts no countdown and leaves the label as it was.
            remainPostTime = PostItem.PostRemainTime - TimeManager.GetCurrntUTCTime();
            if (
                remainPostTime > 0)
            {
                // The running coroutine is stopped by name first, which keeps a single countdown
                // per row when Set is called again with a different post.
                if (CoroutineEx.IsCoroutineEx(this, "RemainGetPostTime"))
                {
                    CoroutineEx.StopCoroutineEx(this, "RemainGetPostTime");
                }
                CoroutineEx.StartCoroutineEx(this, "RemainGetPostTime", new object[] { remainPostTime }, null, null);
            }
        }
        else // SetPostRemainTime(null)
        {
            // This branch is reached from the expired countdown. The postbox popup is looked up by
            // its scene path and told to drop this row's index.
            UIRootEx postbox = GameObject.Find("PopupMgr/POPUP_postbox").GetComponent<POPUP_postbox>();
            if (postbox is POPUP_postbox)
            {
                POPUP_postbox curPostbox = postbox as POPUP_postbox;
                curPostbox.PostRemove(index);
            }
        }
    }

    /// <summary>
    /// 우편삭제전 60초 미리 줄어들게.. 자연시간 반영되게..
    /// </summary>
    /// <param name="time"></param>
    /// <returns></returns>
    private IEnumerator RemainGetPostTime(int time)
    {
        for (;;)
        {
            // Once expired, the label shows zero minutes for one more second, then the row is
            // removed and the loop ends.
            if (time < 0)
            {
                SetText(string.Format("{0}/txt_receivetimecount", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(3), 0));
				yield return new WaitForSecond(1f, true, false);
                SetPostRemainTime(null);
                break;
            }

            // Worked example: time 90061 gives day 1, hour 25 % 24 = 1 and minute 61 / 60 = 1, and
            // falls to the last branch with mail text 1. With 45 seconds left, the special case
            // makes minute 60 / 60 = 1, so the final minute reads as 1 rather than 0.
            day = time / 86400;
            hour = (time / 3600) % 24;
            minute = ((time <= 60 && time % 3600 <= 60) ? 60 : (time % 3600)) / 60;

            // Between one hour and one day, hours and minutes are shown (mail text 2). Under an
            // hour, only minutes are shown (mail text 3). Otherwise days, hours and minutes are
            // shown (mail text 1).
            if (time < 86400 && time > 3600)
            {
                SetText(string.Format("{0}/txt_receivetimecount", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(2), hour, minute));
            }
            else if (time < 3600)
            {
                SetText(string.Format("{0}/txt_receivetimecount", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(3), minute));
            }
            else
            {
                SetText(string.Format("{0}/txt_receivetimecount", defaultPath), String.Format(LocaleDataManager.instance.GetMailText(1), day, hour, minute));
            }

            yield return new WaitForSecond(1f, true, false);
            // The count is decremented after each one-second wait rather than re-read from the
            // clock.
            time--; 
        }
    }

    
    protected bool isChangePostId(ulong _postId)
    {
        return !postId.Equals(_postId);
    }
    
    /// <summary>
    /// Passes the id of the post this row last displayed. Nothing happens if no callback was
    /// registered.
    /// </summary>
    public void OnButton_btn_receive(GameObject obj)
    {
        if (_postButtonEvent != null)
        {
            _postButtonEvent(postId);
        }
    }
}
