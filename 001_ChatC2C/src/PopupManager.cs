/*
 * Opens and closes stacked NGUI popups for the whole game. ShowPopup turns on the manager's own
 * camera, raises the blur count and asks AssetBundleManager to load the prefab.
 * PopupLoadAfterCallback then parents the prefab here, attaches the script named after the popup,
 * optionally adds a dark full-screen backdrop with panel depths raised above the current top
 * popup, and appends it to popupList. Closing goes through SetTweenAnimation_popup, which plays
 * the popup's TweenPositions in reverse and lets AfterTween remove, unblur and destroy it.
 * popupList order is the stacking order, and only its last entry keeps a visible backdrop.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 팝업 매니저!..
/// </summary>
public class PopupManager : MonoBehaviour
{
    //카메라
    private GameObject m_Cam = null;

    //블러 카메라 카운트
    private int m_blurCount;

    //여러개의 팝업을 관리하기 위한 리스트
    public List<UIRootEx> popupList = new List<UIRootEx>();

    //블러 설정할 카메라
    private UIRootEx curBlurCamera = null;

    #region SINGLETON

    private static PopupManager m_Instacne = null;
    /// <summary>
    /// Returns only the instance set by the first Awake. Before that, it logs an error and returns
    /// null.
    /// </summary>
    public static PopupManager instance
    {
        get
        {
            if (m_Instacne == null)
            {
                DebugFileLogger.LogError("m_Instacne == null");
                return null;
            }
            return m_Instacne;
        }
    }
    #endregion

    public void Awake()
    {
        // A later PopupManager's Awake does not replace the instance, but it still marks its own
        // object as persistent and hides its camera.
        if(m_Instacne == null)
        {
            m_Instacne = this;
        }
        DontDestroyOnLoad(this.gameObject);
        // A child named "Camera" must exist. It stays off until ShowPopup and is turned off again
        // once no popup of either manager is open.
        m_Cam = this.transform.FindChild("Camera").gameObject;
        m_Cam.SetActive(false);
    }

    /// <summary>
    /// 카메라 블러 처리
    /// 이중 팝업 및 UI 카메라의 상황에 따라 적용해주기 위함
    /// (true  : count 증가)
    /// (false : count 감소)
    /// 블러 처리가 필요할 경우 count == 1;(단일팝업일때)
    /// 블러 처리 해제가 필요할 경우 count == 0;(현재 팝업이 사라지고 팝업이 떠있지 않을때 or UI만 있을 경우)
    /// </summary>
    /// <param name="onoff">카메라가 노출되야 하는지 아닌지</param>
    public void SetUICameraBlur(bool onoff)
    {
        UIRootEx rootTopCamera = UIManager.instance.GetRootTopCamera();
        DebugFileLogger.Log("SetUICameraBlur : " + onoff + " / " + m_blurCount);

        // With no top UI camera, nothing is counted in either direction, so the count only tracks
        // calls made while such a camera exists.
        if(rootTopCamera == null)
        {
            // 탑 카메라가 없으면 횡단 팝업이므로 블러 효과 넘김
            return;
        }        

        // Reference count of open blurring popups: each true adds one, each false removes one, and
        // the blur is switched off only when the count returns to zero. Example: two open popups
        // give a count of 2. Closing one leaves 1 and the blur stays; closing the second reaches 0
        // and clears it.
        if(onoff)
        {
            m_blurCount++;
            if (rootTopCamera.IsBlured() == false && m_blurCount >= 1)
            {
                rootTopCamera.SetBlur(true);
                curBlurCamera = rootTopCamera;
                DebugFileLogger.Log("SetUICameraBlur : ON");
            }
        }
        else
        {
            // If no camera was blurred, the count is reset to zero so later openings start fresh.
            if (curBlurCamera == null)
            {
                if (m_blurCount != 0)
                {
                    m_blurCount = 0;
                }
                DebugFileLogger.Log("<color=yellow>Current Blur Camera is Null</color>");
                return;
            }  
            
            m_blurCount--;
            if (curBlurCamera.IsBlured() == true && m_blurCount == 0)
            {
                curBlurCamera.SetBlur(false);
                curBlurCamera = null;
                DebugFileLogger.Log("SetUICameraBlur : OFF");
            }
            // Clamps the count so extra false calls cannot leave it below zero.
            if (m_blurCount <= 0)
            {
                m_blurCount = 0;
            }
        }
    }

    /// <summary>
    /// 팝업 보여주기
    /// </summary>
    /// <param name="popopInfo">팝업정보</param>
    public void ShowPopup(PopupInfo popupInfo)
    {
        // A null info returns before anything is locked or counted.
        if (popupInfo == null)
        {
            DebugFileLogger.LogError("popupInfo == null");
            return;
        }
        DebugFileLogger.Log("~~~~~~~~~~~~~~ popupInfo : " + popupInfo.popupName);

        // Blur and the popup camera are switched on before the load starts. UICamera input stays
        // locked until the callback has built the popup.
        SetUICameraBlur(true);
        m_Cam.SetActive(true);

        UICamera.isLock = true;

        string popupPath = string.Empty;
        bool isAsset = true;
        // Patch popups load from asset bundles. Normal and Normal_Submsg share a path built from
        // the lower-cased type name, Custom uses popupName, and Shop loads "UI_shop". NonPatch
        // loads from the non-patch folder through LoadPrefabResoruce. For example, Custom with
        // popupName "postbox" loads GUI/Patch/popup/POPUP_postbox.
        switch (popupInfo.popupType)
        {
            case PopupTypes.Normal:
            case PopupTypes.Normal_Submsg:
                popupPath = string.Format("GUI/Patch/popup/POPUP_{0}", popupInfo.popupType.ToString().ToLower());
                break;
            case PopupTypes.Custom:
                popupPath = string.Format("GUI/Patch/popup/POPUP_{0}", popupInfo.popupName);
                break;
            case PopupTypes.Shop:
                popupPath = "UI_shop";
                break;
            case PopupTypes.NonPatch:
                popupPath = string.Format("GUI/NonPatch/POPUP_{0}", popupInfo.popupType.ToString().ToLower());
                isAsset = false;
                break;
        }
        
        if (isAsset)
        {
            AssetBundleManager.instance.LoadUIType(popupPath, PopupLoadAfterCallback, popupInfo);
        }
        else
        {
            AssetBundleManager.instance.LoadPrefabResoruce(popupPath, PopupLoadAfterCallback, popupInfo);
        }
    }

    /// <summary>
    /// UI Type로 로딩하고 난 뒤 들어오는 콜백
    /// 팝업 생성 과정!!
    /// </summary>
    /// <param name="go"></param>
    /// <param name="values"></param>
    private void PopupLoadAfterCallback(GameObject popupObj, object values)
    {
        PopupInfo popupInfo = (PopupInfo)values;

        //생성한 오브젝트에 스크립트를 넣어준다. 
        string popupScriptName = string.Empty;
        // The script name must be a type that System.Type.GetType resolves and that derives from
        // UIRootEx. The Shop prefab carries its own Camera and UICamera, and both are disabled
        // here.
        switch (popupInfo.popupType)
        {
            case PopupTypes.Normal:
            case PopupTypes.Normal_Submsg:
                popupScriptName = "POPUP_normal";
                break;
            case PopupTypes.Custom:
                popupScriptName = string.Format("POPUP_{0}", popupInfo.popupName);
                break;
            case PopupTypes.Shop:
                popupScriptName = "UI_shop";
                popupObj.GetComponentInChildren<Camera>().enabled = false;
                popupObj.GetComponentInChildren<UICamera>().enabled = false;
                break;
            case PopupTypes.NonPatch:
                popupScriptName = "POPUP_nonpatch";
                break;
        }
        BadgeManager.instance.UpdateCommonUIBadgeCondtionWithPopup(popupInfo.popupType, popupInfo.popupName);

        DebugFileLogger.Log(popupObj.gameObject.name);

        UIPanel popupPanel = popupObj.GetComponent<UIPanel>();
        // Without a UIPanel on the root, the popup is abandoned here after input is unlocked.
        if (popupPanel == null)
        {
            DebugFileLogger.LogError("popupPanel == null");
            UICamera.isLock = false;
            return;
        }

        int popupMaxDepth = -1;

        //3D카메라의 경우 팝업을 앞으로 더 끌어당김
        if (popupInfo.cameraType == CameraType.Camera_3D)
        {
            // Popups for the 3D camera are placed at z 2.2 relative to the manager's position;
            // others sit exactly at it. This is set before parenting, so these are world
            // positions.
            Vector3 pos = this.transform.position;
            pos.z = 2.2f;
            popupObj.transform.position = pos;
        }
        else
        {
            popupObj.transform.position = this.transform.position;
        }
        popupObj.transform.parent = this.transform;

        //오브젝트 비활성 
        popupObj.SetActive(false);

        //오브젝트 하위에 뎁스가 존재 하는 UIPaenel 뎁스 설정
        TransformEx.DoRecursively(popupObj.transform, (x) => {
            // Objects whose name contains "@" get a UILocalize component ensured. Every visited
            // object is moved to layer 30.
            if (x.gameObject.name.Contains("@") == true)
                x.gameObject.EnsureComponent(typeof(UILocalize));
            x.gameObject.layer = 30;
        });

        //생성된 오브젝트에 스크립트 추가 
        UIRootEx popupRoot = popupObj.AddComponent(System.Type.GetType(popupScriptName)) as UIRootEx;

        // touchButton stays null for popups opened without isLock. Those get no backdrop and keep
        // their authored panel depths.
        GameObject touchButton = null;

        //뒷판 잠금 처리 
        if (popupInfo.isLock)
        {
            //뒷판 생성
            touchButton = new GameObject("back_board");

            //버튼컴포넌트는 데이터가 true인 경우 처리
            if (popupInfo.popupType == PopupTypes.Normal || popupInfo.popupName == "postboxreward" || popupInfo.popupName == "simulation_select" || popupInfo.popupName == "friendmoreview" || popupInfo.popupName == "pvp_select")
            {
                // Only Normal popups and the four named custom popups get a UIButton on the
                // backdrop, wired through the popup's ButtonEventSet. For all other locked popups,
                // the backdrop only blocks touches.
                touchButton.AddComponent<UIButton>();
                popupRoot.ButtonEventSet(touchButton.transform);
            }

            //큰 사이즈 하나로 때움
            var backBoxCollider = touchButton.AddComponent<BoxCollider>();
            backBoxCollider.center = new Vector3(0, 0, 0);
            // A 10000 by 10000 trigger collider centred on the popup catches touches meant for
            // anything behind it.
            backBoxCollider.size = new Vector3(10000, 10000, 0);
            backBoxCollider.isTrigger = true;

            //레이어 변경
            touchButton.layer = popupObj.layer;

            //생성한 오브젝트에 종속
            touchButton.transform.parent = popupObj.transform;
            touchButton.transform.localPosition = Vector3.zero;
            touchButton.transform.localScale = Vector3.one;

            UIAtlas popupBackGroundAtlas = Resources.Load("GUI/Atlas/atl_boxeffect", typeof(UIAtlas)) as UIAtlas;

            // The backdrop sprite sits at depth -1 under the popup's widgets. SortBackGroundAlpha
            // later finds it at back_board/Sprite and rewrites its alpha.
            UISprite popupBackGround = NGUITools.AddSprite(touchButton, popupBackGroundAtlas, "pb_research_time");
            popupBackGround.width = 10000;
            popupBackGround.height = 10000;
            popupBackGround.color = new Color(0f, 0f, 0f, 0.78431373238563538f);
            popupBackGround.depth = -1;
            if (popupBackGround.alpha <= 0.45098039507865906f)
            {
                popupBackGround.alpha = 0.45098039507865906f;
            }

            //현재 max뎁스에 맞게 뎁스 설정
            popupMaxDepth = popupList.LastOrDefault() != null ? (popupList.LastOrDefault().GetCurrentMaxDepth() + 1) : -1;

            //팝업 하위의 뎁스 조정
            TransformEx.DoRecursively(popupPanel.transform, (x) =>
            {
                // Every UIPanel under the popup is shifted by popupMaxDepth, which is the top
                // popup's current max depth plus one, or -1 when the list is empty. Example: with
                // the top popup at max depth 5, panels at depth 0 and 3 move to 6 and 9.
                if (x.GetComponent<UIPanel>() != null)
                {
                    x.GetComponent<UIPanel>().depth += popupMaxDepth;
                    DebugFileLogger.Log("x : "+x.name+" depth : "+ x.GetComponent<UIPanel>().depth);
                }
            });
        }

        //초기화
        if (popupInfo.popupType == PopupTypes.Shop)
        {
            // Shop is set up through its own fields and parameterless Initialize instead of
            // Initialize(popupInfo), and its TweenPosition is played here.
            popupObj.transform.GetComponentInChildren<TweenPosition>().Play(true);
            UI_shop shopScript = popupRoot as UI_shop;
            shopScript.isPopup = true;
            shopScript.m_TicketShopType = popupInfo.shopData.ticketShopType;
            shopScript.Initialize();
        }
        else
        {
            popupRoot.Initialize(popupInfo);
        }

        //팝업 사운드 적용
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.UI_PopupOpen);

        //리스트에 팝업 추가 
        popupList.Add(popupRoot);
        // The popup is added to popupList before activation so that SortBackGroundAlpha treats it
        // as the top entry. PopupIn runs with input already unlocked.
        UICamera.isLock = false;
        popupObj.SetActive(true);
        SortBackGroundAlpha();
        popupRoot.PopupIn();
    }

    /// <summary>
    /// 팝업 닫기
    /// </summary>
    /// <param name="uiRoot"></param>
    public void ClosePopup(UIRootEx uiRoot)
    {
        // Roots not in popupList are only logged, so a popup already removed by AfterTween is not
        // closed again through this path.
        if (!popupList.Contains(uiRoot))
        {
            DebugFileLogger.LogError("popupList.Contains (uiRoot) == false");
            return;
        }
        SetTweenAnimation_popup(uiRoot.gameObject, false, uiRoot);
    }

    //팝업 tween 셋팅
    public void SetTweenAnimation_popup(GameObject obj, bool isAppear, UIRootEx ui_root)
    {
        // When ui_root is given and the popup has no TweenPosition, or has any PingPong-style one,
        // it is torn down at once without animation. With ui_root null, nothing is played in those
        // cases.
        TweenPosition[] tweens = obj.GetComponentsInChildren<TweenPosition>();

        if (tweens == null)
        {
            if (ui_root != null)
            {
                AfterTween(ui_root);
            }
            return;
        }
        else if (tweens.Length == 0)
        {
            if (ui_root != null)
            {
                AfterTween(ui_root);
            }
            return;
        }
        else
        {
            for (int i = 0; i < tweens.Length; i++)
            {
                if (tweens[i].style == UITweener.Style.PingPong && ui_root != null)
                {
                    AfterTween(ui_root);
                    return;
                }
            }
        }

        //애니메이션 끝나면 팝업 파괴
        if (ui_root != null)
        {
            //tween끝나는 애니메이션 revert 떄 문에 OnFinished fucntion 을 clear 시켜주어야 한다.
            for (int i = 0; i < tweens.Length; i++)
            {
                // Existing onFinished handlers, including any from the opening animation, are
                // cleared so that AfterTween is what runs when each tween reaches its end.
                if ((tweens[i].onFinished != null))
                {
                    tweens[i].onFinished.Clear();
                }
                else
                {
                    tweens[i].onFinished = new List<EventDelegate>();
                }

                tweens[i].SetOnFinished(() =>
                {
                    AfterTween(ui_root);
                });
            }
        }

        //애니메이션 실행 (true : 처음 -> 끝 / false : 끝 -> 처음)
        if (isAppear)
        {
            // True plays forward. ClosePopup passes false, so the opening motion is reversed.
            for (int i = 0; i < tweens.Length; i++)
            {
                tweens[i].PlayForward();
            }
        }
        else
        {
            for (int i = 0; i < tweens.Length; i++)
            {
                tweens[i].PlayReverse();
            }
        }
    }

    //팝업이랑 리스트에서 지우고 애니메이션 리셋 해줌
    public void AfterTween(UIRootEx uiRoot)
    {
        // Order matters: the popup leaves the list before SortBackGroundAlpha runs, so the next
        // one down gets the visible backdrop. The blur count then drops by one to match the
        // popup's ShowPopup.
        popupList.Remove(uiRoot);
        SortBackGroundAlpha();
        SetUICameraBlur(false);

        uiRoot.gameObject.SetActive(false);
        Destroy(uiRoot.gameObject);

        // The shared camera stays on while any InstantPopupManager popup is still open.
        if (popupList.Count() <= 0 && InstantPopupManager.instance.instantPopupList.Count == 0)
        {
            m_Cam.SetActive(false);
        }
    }

    //팝업 tween자리에서 없어짐
    //tween 애니메이션 가지고 있지않는 팝업창 닫기
    private void defaultClose(UIRootEx uiRoot)
    {
        popupList.Remove(uiRoot);
        SortBackGroundAlpha();
        SetUICameraBlur(false);

        uiRoot.gameObject.SetActive(false);
        Destroy(uiRoot.gameObject);

        if (popupList.Count() <= 0 && InstantPopupManager.instance.instantPopupList.Count == 0)
        {
            m_Cam.SetActive(false);
        }
    }

    //팝업이 하나라도 있는지 체크 등장 or퇴장 or align 시 사운드 발생하는걸 막기위한 조건
    public bool IsShowPopup()
    {
        if (popupList == null)
        {
            return true;
        }
        if (popupList.Count > 0)
        {
            return true;
        }
        return false;
    }

    //팝업 쌓이면 밑에 배경 어둡게 보이지 않게 변경 처리
    public void SortBackGroundAlpha(bool isAll = false)
    {
        Transform sprite = null;
        // Every popup below the top loses its backdrop alpha, so only one dark layer shows however
        // many are stacked. Example: three open popups give alpha 0 to the first two and the
        // standard alpha to the third.
        for (int i = 0; i < popupList.Count - 1; i++)
        {
            sprite = popupList[i].gameObject.transform.FindChild("back_board/Sprite");
            if (sprite != null)
            {
                sprite.GetComponent<UISprite>().alpha = 0.0f;
            }
        }

        if (popupList.Count > 0)
        {
            // isAll hides the top popup's backdrop as well.
            if (isAll)
            {
                sprite = popupList[popupList.Count - 1].gameObject.transform.FindChild("back_board/Sprite");
                if (sprite != null)
                {
                    sprite.GetComponent<UISprite>().alpha = 0.0f;
                }
            }
            else
            {
                sprite = popupList[popupList.Count - 1].gameObject.transform.FindChild("back_board/Sprite");
                if (sprite != null)
                {
                    sprite.GetComponent<UISprite>().alpha = 0.45098039507865906f;
                }
            }
        }
    }

    //열려있는 팝업 컴포넌트 조회
    public UnityEngine.Object GetCurrentPopupComponent()
    {
        if (popupList == null)
        {
            return null;
        }
        else if (popupList.Count == 0)
        {
            return null;
        }
        // The top popup's GameObject name is used as a type name for FindObjectOfType, so the
        // object must be named after its script type.
        var lastObject = popupList[popupList.Count - 1].gameObject;
        if (lastObject != null)
        {
            return FindObjectOfType(Type.GetType(lastObject.name));
        }
        return null;
    }

    //열려있는 원하는 팝업 컴포넌트 조회
    public UnityEngine.Object GetPopupComponent(string popupname)
    {
        if (popupList == null)
        {
            return null;
        }
        else if (popupList.Count == 0)
        {
            return null;
        }

        for (int i = 0; i < popupList.Count; ++i)
        {
            // Matches by substring, so the first listed popup whose object name contains popupname
            // wins.
            if (popupList[i].gameObject.name.Contains(popupname))
            {
                return FindObjectOfType(Type.GetType(popupList[i].gameObject.name));
            }
        }

        return null;
    }

    public void PopupClearAll()
    {
        if (popupList == null)
        {
            return;
        }
        else if (popupList.Count == 0)
        {
            return;
        }

        for (int i = 0; i < popupList.Count; i++)
        {
            popupList[i].gameObject.SetActive(false);
            // Popups are destroyed immediately without a tween, each taking the blur count down
            // by one as its ShowPopup put it up.
            GameObject.DestroyImmediate(popupList[i].gameObject);
            SetUICameraBlur(false);
        }
        // After the loop, the list is emptied and the camera is turned off without checking for
        // instant popups.
        popupList.Clear();
        m_Cam.SetActive(false);
    }
}
