using System;
using System.IO;
using System.Net;
using System.Net.Http;
using ClientStart;
using GameServerStandIn;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;
using dystopia.protocol.login;

// The engine stand-in, the client's singletons and the HTTP proxy setting are one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The client as start/ joins it (the first scene's managers, the shipped data), against the game
/// server stand-in in-process on a free loopback port. Each flow goes through the classes under each UI:
/// its manager, NetworkManager, PacketReceiver and GameGlobal.
/// </summary>
public sealed class ClientHarness : IDisposable
{
    public readonly GameServer Server;
    public readonly string Work;

    public ClientHarness(ServerCatalog catalog = null, Func<DateTimeOffset> clock = null)
    {
        Engine.Reset();
        Engine.fixedFrameTime = 0.1f;
        SceneLoadingManager.m_PrevSceneName = GameScene.Intro;
        SceneLoadingManager.m_CurrentSceneName = GameScene.Intro;
        SceneLoadingManager.m_NextSceneName = GameScene.Intro;
        Work = Path.Combine(Path.GetTempPath(), "client-tests-" + Guid.NewGuid().ToString("N"));
        Server = GameServer.Start(new GameServerOptions { DataFolder = FirstScene.ShippedData, Catalog = catalog, Clock = clock, Log = Environment.GetEnvironmentVariable("TEST_SERVER_LOG") == null ? TextWriter.Null : Console.Out });
        WebProxy proxy = new WebProxy(Server.BaseUrl, true);
        HttpClient.DefaultProxy = proxy;
        WebRequest.DefaultWebProxy = proxy;
        FirstScene.UseData(Work);
        FirstScene.BuildManagers();
        Engine.Frame();
    }

    /// <summary>Runs frames until done holds; false if it never did.</summary>
    public bool Run(Func<bool> done, int maxFrames = 600)
    {
        return Engine.RunUntil(done, maxFrames);
    }

    /// <summary>
    /// Makes a request through its success and fail callbacks and runs frames until one of them is
    /// called: true for success.
    /// </summary>
    public bool Request(Action<Action, Action> request)
    {
        bool? result = null;
        request(() => result = true, () => result = false);
        Assert.True(Run(() => result.HasValue), "no answer");
        return result.Value;
    }

    /// <summary>Where the dispatch reply points the client (UI_resdown does this).</summary>
    public void Dispatched()
    {
        NetworkManager.instance.server_url = Server.ServerUrl;
        NetworkManager.instance.login_url = Server.LoginUrl;
    }

    /// <summary>
    /// A new guest account with one character in slot 1 (the first), logged in with its info loaded: the way
    /// UI_accountcreate goes (generate account, log in, add the character, my info).
    /// </summary>
    public void LogInWithNewCharacter(CharacterId character = CharacterId.Rogue, string nickname = "tester")
    {
        Dispatched();
        GameGlobal.instance.RegType = RegistType.IMEI;
        Assert.True(Request((ok, fail) => NetworkManager.instance.RequestGenerateAccount(RegistType.IMEI, nickname, ok, fail)));
        Assert.True(Request((ok, fail) => NetworkManager.instance.RequestLogin(RegistType.IMEI, null, null, ok, fail)));
        Assert.True(Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(character, 1, ok, fail)));
        Assert.True(Request((ok, fail) => NetworkManager.instance.RequestMyinfo(ok, fail)));
    }

    /// <summary>
    /// The client quits and starts again on the same device, against the same server: PlayerPrefs
    /// are saved (Unity saves them on quit), then the engine and the first scene's managers are made
    /// anew over the same data folder. Plain C# singletons keep their state.
    /// </summary>
    public void Restart()
    {
        PlayerPrefs.Save();
        Engine.Reset();
        SceneLoadingManager.m_PrevSceneName = GameScene.Intro;
        SceneLoadingManager.m_CurrentSceneName = GameScene.Intro;
        SceneLoadingManager.m_NextSceneName = GameScene.Intro;
        FirstScene.UseData(Work);
        FirstScene.BuildManagers();
        Engine.Frame();
    }

    /// <summary>
    /// The login scene as UI_resdown leaves it (the dispatch reply's addresses set, then the scene
    /// change): runs frames until its UI_login is up, and returns it.
    /// </summary>
    public UI_login OpenLogin()
    {
        Dispatched();
        SceneLoadingManager.Loading(GameScene.Login, false);
        Assert.True(Run(() => UnityEngine.Object.FindObjectOfType<UI_login>() != null), "no login screen");
        return UnityEngine.Object.FindObjectOfType<UI_login>();
    }

    public void Dispose()
    {
        Engine.fixedFrameTime = 0f;
        Engine.Reset();
        HttpClient.DefaultProxy = new WebProxy();
        WebRequest.DefaultWebProxy = null;
        Server.Dispose();
        try { Directory.Delete(Work, true); } catch (IOException) { }
    }
}
