/*
 * Switches the game between scenes and runs side effects for each scene. Loading stores the
 * previous, current and next scene in static fields and sends Lobby to ImageTraining for
 * unauthenticated characters. On entering Lobby it checks notices and attendance. Before unloading
 * resources it updates wallet, inventory, badge and quest state. It then loads the "loading" scene
 * or the target scene (Lobby through StageManager), sets GameGlobal.CurrentScene, and locks
 * UICamera input around the load call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using dystopia.protocol.constant;

public static class SceneLoadingManager
{
    public static GameScene m_PrevSceneName;
    public static GameScene m_CurrentSceneName;
    public static GameScene m_NextSceneName;
    public static void Loading(GameScene nextScene, bool withLoadingScene = false)
    {
        // Asking for the scene already stored as current does nothing.
        if (nextScene == m_CurrentSceneName)
            return;

        if (nextScene == GameScene.Lobby && GameGlobal.instance.GetUserCharacterStatus() == CharacterStatus.UnAuthenticated)
            nextScene = GameScene.ImageTraining;
            // 인증되지 않은 캐릭터 일경우 메인으로 못 가고 이미지트레이닝으로 감

        if (nextScene == GameScene.Lobby)
        {
            NoticeManager.instance.CheckNoticeDay();
        }
        if (nextScene == GameScene.Lobby)
        {
            AttendanceManager.instance.CheckAttendance();
        }

        // These fields change before the GameGlobal check below, so a call that returns there
        // still shifts the previous and current scene.
        m_PrevSceneName = m_CurrentSceneName;
        m_CurrentSceneName = nextScene;
        m_NextSceneName = nextScene;

        if (m_PrevSceneName == GameScene.SpecialMode)
            GameGlobal.instance.UpdateSpecialUserWallet();

        if (GameGlobal.instance.CurrentScene != nextScene && m_PrevSceneName == GameScene.Inventory)
        {
            InventoryManager.instance.SetOpenStatus();
        }

        if (UIManager.instance.GetCommon_UI() != null)
        {
            BadgeManager.instance.UpdateCommonUIBadgeConditionWithScene(nextScene);
            BadgeManager.instance.UpdateCommonUIBadge(BadgeType.None);
            
        }

        // When GameGlobal already shows the target, the bookkeeping and badges above are updated
        // but no scene is loaded.
        if (GameGlobal.instance.CurrentScene == nextScene)
            return;

        // Quest refresh is skipped for the five scenes listed here.
        if (nextScene != GameScene.Intro &&
            nextScene != GameScene.Login &&
            nextScene != GameScene.Resdown &&
            nextScene != GameScene.AccountCreate && 
            nextScene != GameScene.Term)
        {
            QuestManager.instance.CheckQuestRefresh();
        }
            

        UICamera.isLock = true;

        AssetBundleManager.instance.ReleaseFullResource();
        // With the loading scene, every asset bundle is released and CurrentScene becomes Loading
        // rather than the target; m_NextSceneName keeps the target.
        if (withLoadingScene)
        {
            AssetBundleManager.instance.ReleaseAllAssetBundle();
            SceneManager.LoadScene("loading");
            GameGlobal.instance.CurrentScene = GameScene.Loading;
        }
        else
        {
            if (GameGlobal.instance.CurrentScene == GameScene.Recapture)
            {
                GameObject.Find("UI_recapture/Camera").SetActive(false);
            }
            if (nextScene.ToString() == "Lobby")
            {
                StageManager.instance.LoadLobby();
            }
            else
            {
                 // Scene files are looked up by the lowercased enum name, so ImageTraining loads
                 // "imagetraining".
                 SceneManager.LoadScene(nextScene.ToString().ToLower());
                // Login 화면 소환 + 인게임 관련 씬 소환
            }
            GameGlobal.instance.CurrentScene = nextScene;
        }

        // Unity's LoadScene finishes in a later frame, so the lock covers only the calls above,
        // not the load itself.
        UICamera.isLock = false;
    }
}
