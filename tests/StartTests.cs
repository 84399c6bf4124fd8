using System;
using System.Collections.Generic;
using System.IO;
using ClientStart;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine stand-in is one per process: tests that run the player loop share this collection.
[Collection("Engine")]
public class StartTests
{
    [Fact]
    public void LogoGoesToTermOnAFirstRunAndToResdownOnceTheTermsAreAccepted()
    {
        Assert.Equal(new[] { "logo", "term" }, StartFirstScene(false));
        Assert.Equal(new[] { "logo", "resdown" }, StartFirstScene(true));
    }

    // Popups and tutorial screens load under their managers' objects, whose names UIRootEx drops
    // from widget paths (and Item_postbox, FriendDetailInfoSceneMgr find popups under).
    [Fact]
    public void ScreensUnderThePopupAndTutorialManagersFindTheirWidgets()
    {
        using (new ClientHarness())
        {
            UIRootEx popup = Screen<POPUP_pause>(PopupManager.instance, "btn_Exitpopuppause");
            popup.Initialize(new PopupInfo { popupType = PopupTypes.Custom, popupName = "pause" });
            Assert.NotNull(popup.GetObject("POPUP_pause/btn_Exitpopuppause"));
            Assert.Same(popup.gameObject, GameObject.Find("PopupMgr/POPUP_pause"));

            UIRootEx cut = Screen<TU_cut>(TutorialManger.instance, "btn_next");
            cut.Initialize();
            Assert.NotNull(cut.GetObject("TU_cut/btn_next"));
        }
    }

    // A screen as its manager loads it: under the manager's object, here with one button.
    private static T Screen<T>(Component manager, string button) where T : UIRootEx
    {
        GameObject screen = new GameObject(typeof(T).Name);
        screen.transform.SetParent(manager.transform);
        new GameObject(button).AddComponent<UIButton>().transform.SetParent(screen.transform);
        return screen.AddComponent<T>();
    }

    // Starts the client as start/ does, in a fresh data folder, and returns the scenes it enters
    // until it leaves the logo (the logo stays up for 5 seconds: frames of 0.1 s).
    private static List<string> StartFirstScene(bool termsAccepted)
    {
        string work = Path.Combine(Path.GetTempPath(), "start-tests-" + Guid.NewGuid().ToString("N"));
        List<string> entered = new List<string>();
        Action<Scene, LoadSceneMode> onLoaded = (scene, mode) => entered.Add(scene.name);
        Engine.Reset();
        // A new process starts with the client's scene record at its first value.
        SceneLoadingManager.m_PrevSceneName = GameScene.Intro;
        SceneLoadingManager.m_CurrentSceneName = GameScene.Intro;
        SceneLoadingManager.m_NextSceneName = GameScene.Intro;
        SceneManager.sceneLoaded += onLoaded;
        Engine.fixedFrameTime = 0.1f;
        try
        {
            FirstScene.UseData(work);
            if (termsAccepted)
                PlayerPrefsManager.instance.SetTermPlayerPrefs(true);
            FirstScene.Build();
            Engine.RunUntil(() => entered.Count >= 2, 200);
            return entered;
        }
        finally
        {
            SceneManager.sceneLoaded -= onLoaded;
            Engine.fixedFrameTime = 0f;
            Engine.Reset();
            Directory.Delete(work, true);
        }
    }
}
