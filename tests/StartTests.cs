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
