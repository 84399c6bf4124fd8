/*
 * Lazily created singleton that holds the local bundle list shared with PatchDownLoader and
 * decides whether the current scene's bundle still needs downloading. It maps the selected play
 * mode to a content group and opens a download popup whose OK action opens the option popup's
 * download category.
 */
using UnityEngine;
using System.Collections.Generic;


public class PatchManager {

    private static PatchManager _instance = null;
    public static PatchManager instance {
        get {
            if( _instance == null ) {
                _instance = new PatchManager();
            }

            return _instance;
        }
    }


    public Dictionary<string, MD5Info> m_LocalBundleFileDict;


    /// <summary>
    /// Returns true only when "&lt;scene&gt;.unity3d" is in PatchDownLoader's static filter with
    /// needDown set. The filter must already be loaded.
    /// </summary>
    public bool NeedDownloadSceneFile() {
        string fileName = UI_loading.GetSceneName();
        fileName += ".unity3d";
        if( PatchDownLoader.m_DownloadFilter.ContainsKey( fileName ) ) {
            if( PatchDownLoader.m_DownloadFilter[fileName].needDown )
                return true;
        }

        return false;
    }

    /// <summary>
    /// Recapture maps to STAGE2; Challenge, Nonstop and Gold share SIMULDOWNLOAD; PvP duel maps to
    /// PVPDOWNLOAD. Every other mode falls back to TOTALDOWNLOAD, which SetDownloadMode treats as
    /// all groups.
    /// </summary>
    private DownloadContents GetDownContent() {
        switch( GameGlobal.instance.curSelectPlayMode ) {
            #region 재도전
            case GamePlayMode.Recapture:
                return DownloadContents.STAGE2;
            #endregion
            #region 미션
            case GamePlayMode.Challenge:
                return DownloadContents.SIMULDOWNLOAD;
            #endregion
            #region 무한의탑
            case GamePlayMode.Nonstop:
                return DownloadContents.SIMULDOWNLOAD;
            #endregion
            #region 보물사냥
            case GamePlayMode.Gold:
                return DownloadContents.SIMULDOWNLOAD;
            #endregion
            #region 듀얼
            case GamePlayMode.PvP_Duel:
                return DownloadContents.PVPDOWNLOAD;
            #endregion
            #region Default
            default:
                return DownloadContents.TOTALDOWNLOAD;
                #endregion
        }
    }

    public void ShowPopupDownLoad() {
        PopupManager.instance.ShowPopup( new PopupInfo {
            popupType = PopupTypes.Custom,
            isOneButton = false,
            isLock = true,
            popupName = "download",
            downloadData = new PopupInfo.PopupDownload {
                state = PopupInfo.PopupDownload.State.OnDownload,
                downContents = GetDownContent(),
                areaNum = GameGlobal.instance.selectedAreaID,
            },
            okAction = () => DownLoadPopupOk(),
            cancelAction = () => DownLoadPopupCancel(),
        } );
    }

    void DownLoadPopupOk() {
        DebugFileLogger.Log( "DownLoadPopupOk" );
        PopupManager.instance.ShowPopup( new PopupInfo {
            popupType = PopupTypes.Custom,
            popupName = "option",
            isLock = true,
            optionData = new PopupInfo.PopupOption {
                category = POPUP_option.OptionCategory.DOWNLOAD
            }

        } );
    }
    void DownLoadPopupCancel() {
        DebugFileLogger.Log( "DownLoadPopupCancel" );
    }
}
