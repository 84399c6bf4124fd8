using System;
using System.Collections.Generic;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.notice;

// Notices. The lobby opens a POPUP_notice for each notice not hidden today (the popup's
// prefab is art: the test puts the popup class on a blank object, with the info the lobby gives it).
public class NoticeTests
{
    [Fact]
    public void TheDaysNoticesAreListedAndOneHiddenForTheDayStaysOutOfTheList()
    {
        int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        ServerCatalog catalog = new ServerCatalog();
        catalog.Notices.Add(MakeNotice(1, now - 3600, now + 3600, "Maintenance tonight"));
        catalog.Notices.Add(MakeNotice(2, now - 3600, now + 3600, "A new event"));
        catalog.Notices.Add(MakeNotice(3, now + 86400, now + 2 * 86400, "Next week"));
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            // The common UI, as the login scene loads it, holds the lobby's notice button.
            UIManager.instance.Load_CommonUI(true, UIManager.instance.SetDefault_UICommon);
            Assert.True(client.Run(() => UIManager.instance.GetCommon_UI() != null));

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestNotice(ok, fail)));
            Assert.True(NoticeManager.instance.bool_PopupCheck);
            Assert.Equal(new[] { 1, 2 }, Uids(NoticeManager.instance.TodayNotices_NonCheck));

            POPUP_notice popup = new GameObject("POPUP_notice").AddComponent<POPUP_notice>();
            bool closed = false;
            PopupInfo info = new PopupInfo();
            info.popupType = PopupTypes.Custom;
            info.popupName = "notice";
            info.noticeData = new PopupInfo.PopupNotice(NoticeManager.instance.TodayNotices_NonCheck[0]);
            info.cancelAction = () => closed = true;
            popup.Initialize(info);
            // The check box's first call comes from setting it up; the second is "not today".
            popup.OnToggle_chb_check(null);
            Assert.False(closed);
            popup.OnToggle_chb_check(null);
            Assert.True(closed);
            Assert.Equal(new[] { 2 }, Uids(NoticeManager.instance.TodayNotices_NonCheck));

            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestNotice(ok, fail)));
            Assert.Equal(new[] { 2 }, Uids(NoticeManager.instance.TodayNotices_NonCheck));
        }
    }

    // The common UI's notice button opens a POPUP_notice for each notice, stacked, each blurring
    // the screen behind. The art gives that screen its camera and each popup its root panel: here
    // they are put on the blank placeholders the common UI and the popups load from.
    [Fact]
    public void ClearingAllStackedNoticePopupsTakesTheBlurOffTheScreenBehind()
    {
        int now = (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
        ServerCatalog catalog = new ServerCatalog();
        catalog.Notices.Add(MakeNotice(1, now - 3600, now + 3600, "Maintenance tonight"));
        catalog.Notices.Add(MakeNotice(2, now - 3600, now + 3600, "A new event"));
        using (ClientHarness client = new ClientHarness(catalog))
        {
            client.LogInWithNewCharacter();
            new GameObject("Camera").AddComponent<Camera>().transform.SetParent(((GameObject)Resources.Load("UI_common")).transform);
            ((GameObject)Resources.Load("GUI/Patch/popup/POPUP_notice")).AddComponent<UIPanel>();
            UIManager.instance.Load_CommonUI(true, UIManager.instance.SetDefault_UICommon);
            Assert.True(client.Run(() => UIManager.instance.GetCommon_UI() != null));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestNotice(ok, fail)));
            UIRootEx screen = UIManager.instance.GetCommon_UI();

            screen.GetComponent<UI_common>().OnButton_btn_notice(null);
            Assert.Equal(2, PopupManager.instance.popupList.Count);
            Assert.True(screen.IsBlured());

            PopupManager.instance.PopupClearAll();
            Assert.Empty(PopupManager.instance.popupList);
            Assert.False(screen.IsBlured());
        }
    }

    private static Notice MakeNotice(int uid, int start, int end, string content)
    {
        Notice notice = new Notice();
        notice.uid = uid;
        notice.notice_type = NoticeType.TextType;
        notice.start_time = start;
        notice.end_time = end;
        notice.content = content;
        return notice;
    }

    private static List<int> Uids(List<Notice> notices)
    {
        return notices.ConvertAll(notice => notice.uid);
    }
}
