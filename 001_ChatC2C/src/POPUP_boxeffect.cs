/*
 * Plays a timed box-opening sequence, then replaces itself with a reward popup. Awake finds the
 * box and three effect objects. Start turns the effects on briefly so that
 * GetComponentsInChildren, which skips inactive children by default, also collects their
 * renderers; it then hides them and starts Animation. The coroutine steps through sounds, a gauge
 * fill, a shake trigger, a sprite swap and a white-out at fixed waits, then closes and opens
 * either a mail reward popup or a shop result popup. LateUpdate keeps the effect renderers' render
 * queue just above or below the panel's widgets.
 */
using UnityEngine;
using System.Collections;
using dystopia.protocol.constant;
using dystopia.protocol;

public class POPUP_boxeffect : UIRootEx
{
    GameObject obj_box;
    GameObject obj_effect_1;
    GameObject obj_effect_2;
    GameObject obj_effect_white;
    Animator ani_box;

    PopupInfo m_popupInfo;

    public UIPanel m_target;
    public RenderType m_type;

    /// <summary>
    /// Collected once in Start, including the effect renderers that were active at that moment.
    /// </summary>
    private Renderer[] _renderers;
    /// <summary>
    /// Starts at 0, so the first LateUpdate that computes a different value writes the queue to
    /// every renderer.
    /// </summary>
    private int _lastQueue;

    public override void Initialize(PopupInfo info)
    {
        base.Initialize(info);
        m_popupInfo = info;
    }

    void Awake()
    {
        obj_box = transform.Find("grp_box").gameObject;
        obj_box.SetActive(false);

        // 상자 터져나올때
        obj_effect_1 = transform.Find("Effect_E").gameObject;
        // 하늘에서 떨어지기 좀 한 다음
        obj_effect_2 = transform.Find("Effect_S").gameObject;
        // 페이드 아웃으로 사라지는 이펙트
        obj_effect_white = transform.Find("Effect_WhiteOut").gameObject;

        ani_box = obj_box.GetComponent<Animator>();
        
    }

    void Start()
    {
        obj_effect_1.SetActive(true);
        obj_effect_2.SetActive(true);
        obj_effect_white.SetActive(true);

        // 랜더러 설정
        _renderers = GetComponentsInChildren<Renderer>();
        m_target = GetComponent<UIPanel>();

        obj_effect_1.SetActive(false);
        obj_effect_2.SetActive(false);
        obj_effect_white.SetActive(false);


        // Named start of the coroutine below, which runs the whole reveal.
        StartCoroutine("Animation");
    }

    /// <summary>
    /// The fixed waits add up to 0.3+0.2+0.2+0.6+0.4+1.2+0.5 = 3.4 seconds from the box appearing
    /// to the reward popup.
    /// </summary>
    IEnumerator Animation()
    {

        SoundManager.instance.PlaySound(new SoundInfo() { audioClipName = "UI_RandomBox_Move_a_v1" });
        // 상자 등장
        obj_box.SetActive(true);

        // 2. 이펙트 출력(상자의 위에서 하늘색으로 2초간 떨어지는 엘노프)
        obj_effect_2.SetActive(true);

        // 타이밍
        yield return new WaitForSeconds(0.3f);

        // 5. 상자 위에서 떨어지는 먼지 이펙트
        SoundManager.instance.PlaySound(new SoundInfo() { audioClipName = "UI_RandomBox_Crash_a_v1" });

        // After this wait the gauge fill starts on CoroutineEx without being yielded, so it runs
        // alongside the following shake steps.
        yield return new WaitForSeconds(0.2f);

        // 6. 게이지 바 출력
        CoroutineEx.StartCoroutineEx(this, "SetSliderValueEx", new object[] { "POPUP_boxeffect/grp_box/pb_line", 0, 1f, 0.7f });

        // 타이밍
        yield return new WaitForSeconds(0.2f);

        // 7. 게이지 차다가 상자 흔들리는 사운드
        SoundManager.instance.PlaySound(new SoundInfo() { audioClipName = "UI_Start_a_v1" });

        // 타이밍
        yield return new WaitForSeconds(0.6f);

        // 8. 상자 흔들기
        ani_box.SetTrigger("shuffle");

        // 타이밍
        yield return new WaitForSeconds(0.4f);

        // 9. 게이지 차는 사운드
        SoundManager.instance.PlaySound(new SoundInfo() { audioClipName = "UI_RandomBox_OpenReady_a_v1" });

        // 10. 이펙트 높이변경(엘노프 모양으로 결정인 이펙트나오고)
        obj_effect_1.SetActive(true);
        SetSprite("POPUP_boxeffect/grp_box/spr_box", "ui_box2");

        // 이펙트의 진행에 따른 타이밍
        yield return new WaitForSeconds(1.2f);

        // 11. 페이드 아웃 사운드
        SoundManager.instance.PlaySound(new SoundInfo() { audioClipName = "UI_WhiteOutHigh_a_v1" });

        // 12. 페이드 아웃 시작(효과음은 페이드 아웃에 잇고)
        obj_effect_1.SetActive(false);
        // The box group is hidden in the same frame the white-out effect turns on, so the box does
        // not show through the fade.
        OnOffset("POPUP_boxeffect/grp_box", false, false);

        obj_effect_white.SetActive(true);

        // 획득한 보상물 표시
        yield return new WaitForSeconds(0.5f);

        // With no gacha array the reward came from mail and shows postboxreward with the post
        // data. Otherwise it came from the shop and shows shopresult with the gacha data.
        PopupInfo postboxreward = new PopupInfo();

        // 메일걸로 수령한것
        if (m_popupInfo.gatchaDataAry == null)
        {
            postboxreward.applyAnimation = false;
            postboxreward.isLock = true;
            postboxreward.popupType = PopupTypes.Custom;
            postboxreward.popupName = "postboxreward";
            postboxreward.postData = m_popupInfo.postData;
        }
        else
        {
            // 상점에서 구매한것
            postboxreward = new PopupInfo();

            postboxreward.applyAnimation = false;
            postboxreward.isLock = true;
            postboxreward.popupType = PopupTypes.Custom;
            postboxreward.popupName = "shopresult";
            postboxreward.gatchaDataAry = m_popupInfo.gatchaDataAry;
        }

        // This popup closes before the result opens, so the result is not stacked on top of the
        // effect.
        PopupManager.instance.ClosePopup(this);
        PopupManager.instance.ShowPopup(postboxreward);
    }

    /// <summary>
    /// Finds the highest render queue among the panel widgets' draw calls, then shifts it by +5 for
    /// TOP or -1 otherwise. Widgets at 3000 and 3002 give 3007 for TOP and 3001 otherwise; if no
    /// widget has a draw call, the base is 0.
    /// </summary>
    private void LateUpdate()
    {
        if (m_target.widgets == null) return;

        int maxValue = 0;
        for (int i = 0; i < m_target.widgets.Count; i++)
        {
            if (m_target.widgets[i].drawCall != null && maxValue < m_target.widgets[i].drawCall.renderQueue)
                maxValue = m_target.widgets[i].drawCall.renderQueue;
        }

        maxValue += m_type == RenderType.TOP ? 5 : -1;

        // Materials are written only when the target queue changes, not on every frame.
        if (_lastQueue != maxValue)
        {
            _lastQueue = maxValue;
            foreach (var renderer in _renderers)
            {
                // Reading renderer.material gives each renderer its own material instance, so
                // shared materials on other objects keep their queue.
                renderer.material.renderQueue = _lastQueue;
            }
        }
    }
}
