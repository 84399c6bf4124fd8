/*
 * Runs the scene's startup. Start loads the UI named after this GameObject, LoadGUIComplete
 * fetches UI_recapture and loads the world map, and LoadWorldMapComplete positions the map and
 * refreshes the shared common UI. Blur_Reset turns off the blur on the WorldmapCamera object when
 * it exists.
 */
using UnityEngine;
/// <summary>
/// 추가 정찰 
/// </summary>
public class RecaptureSceneMgr : SceneRootEx
{
    UI_recapture ui_recapture;
    public RecaptureSceneMgr()
    {

    }

    void Awake()
    {

    }

    void Start()
    {
        UIManager.instance.Load(gameObject.name, () =>
        {
            LoadGUIComplete();
        });
    }

    // Update is called once per frame
    void Update()
    {

    }

    void Blur_Reset()
    {
        GameObject ob = GameObject.Find("WorldmapCamera");
        // Returns quietly when no object with that name exists.
        if (ob == null) { return; }

        Blur commonBlur = ob.GetComponent<Blur>();
        commonBlur.blurSize = 0;
        commonBlur.downsample = 1;
        commonBlur.enabled = false;
    }

    void LoadGUIComplete()
    {
        ui_recapture = (UI_recapture)UIManager.instance.GetUIRootEx("UI_recapture");
        // A positive continue index loads the selected area and, for Current or Next continues,
        // reopens that stage's info. Otherwise the map opens on the playable stage's area.
        if (GameGlobal.instance.continueStageIndex > 0)
        {
            ui_recapture.LoadWorldMap(GameGlobal.instance.selectedAreaID, LoadWorldMapComplete);
            if (GameGlobal.instance.m_continueType == ContinueType.Current || GameGlobal.instance.m_continueType == ContinueType.Next)
            {
                //이어하기시에 해당 스테이지 정보창을 켜줌
                ui_recapture.OnSelecetStageCallback(GameGlobal.instance.continueStageIndex);
            }
        }
        else
        {
            ui_recapture.LoadWorldMap(GameGlobal.instance.playableStageInfo.area_id, LoadWorldMapComplete);
        }
    }

    void LoadWorldMapComplete()
    {
        UICharacterManager.instance.Release();

        //이전에 처리했던 스테이지 위치로 돌아옴
        ui_recapture.SetWorldMap(GameGlobal.instance.selectedAreaID, true);

        UIManager.instance.SetActive_UICommon(false);
        UIManager.instance.SetActive_UICommon(true);

        //bottom 버튼 처리
        UI_common common_ui = UIManager.instance.GetCommon_UI();
        if (common_ui != null)
        {
            // Runs the bottom buttons' tween for the Recapture scene, only when a common UI
            // exists.
            common_ui.TweenLRCallback(GameScene.Recapture, false);
        }
    }
}
