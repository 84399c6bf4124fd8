using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ClientStart;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// First run: logo, terms, resource check and download.
public class FirstRunTests
{
    [Fact]
    public void FirstRunGoesFromTheLogoThroughTheTermsAndTheResourceCheckToLogin()
    {
        using (ClientHarness client = new ClientHarness())
        {
            List<string> entered = new List<string>();
            System.Action<Scene, LoadSceneMode> onLoaded = (scene, mode) => entered.Add(scene.name);
            // The handler is removed in finally, so a failed assertion does not leave it
            // collecting scene names in later tests.
            SceneManager.sceneLoaded += onLoaded;
            try
            {
                SceneManager.LoadScene(FirstScene.Name);
                Assert.True(client.Run(() => entered.Contains("term")));

                // The toggles' first call comes from setting up the screen; then both boxes are ticked.
                UI_term term = Object.FindObjectOfType<UI_term>();
                term.OnToggle_chb_agree_r(null);
                term.OnToggle_chb_agree_l(null);
                // After the setup call on r and one tick on l, only one box is ticked, so the
                // terms are not saved yet.
                Assert.False(PlayerPrefsManager.instance.GetTermPlayerPrefs());
                term.OnToggle_chb_agree_r(null);
                Assert.True(client.Run(() => entered.Contains("resdown")));
                Assert.True(PlayerPrefsManager.instance.GetTermPlayerPrefs());

                // UI_resdown.Initialize stops at the first widget of its prefab (art); the dispatch
                // call and the resource check write to these of its widgets.
                UI_resdown resdown = Object.FindObjectOfType<UI_resdown>();
                Give(resdown, "lbl_Bigtext", new GameObject("txt_autologin").AddComponent<UILabel>());
                Give(resdown, "lbl_percent", new GameObject("txt_percent").AddComponent<UILabel>());
                Give(resdown, "spr_progress_1", new GameObject("spr_bar").AddComponent<UISprite>());
                // Then, as Initialize ends: the dispatch call.
                CoroutineEx.StartCoroutineEx(resdown, "FindPatchServer");
                Assert.True(client.Run(() => entered.Contains("login")));

                Assert.Equal(client.Server.ServerUrl, NetworkManager.instance.server_url);
                Assert.Equal(client.Server.LoginUrl, NetworkManager.instance.login_url);
                // The resource check writes Config.txt into persistentDataPath on the way to
                // login.
                Assert.True(File.Exists(Path.Combine(Application.persistentDataPath, "Config.txt")));
            }
            finally
            {
                SceneManager.sceneLoaded -= onLoaded;
            }
        }
    }

    [Fact]
    public void TheResourceCheckDownloadsOnlyTheFileThatDiffersFromTheServersAndRecordsIt()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // As UI_resdown points the downloader at the dispatch reply's patch address.
            PatchDownLoader.bundlePatchURL = client.Server.PatchUrl + "/AssetBundle/aos/";
            string stale = Path.Combine(Application.persistentDataPath, "ld_eng.unity3d");
            byte[] served = File.ReadAllBytes(Path.Combine(FirstScene.ShippedData, "ld_eng.unity3d"));
            // The local copy gets different content, so it no longer matches the served file. The
            // check should then count this one file, with a total size equal to the served file's
            // length.
            File.WriteAllText(stale, "an older locale file");
            PatchDownLoader patcher = new GameObject("UI_resdown").AddComponent<PatchDownLoader>();

            bool checkedFiles = false;
            patcher.FileCheck(() => checkedFiles = true);
            Assert.True(client.Run(() => checkedFiles));
            Assert.Equal(1, patcher.totalDownCnt);
            Assert.Equal((ulong)served.Length, patcher.downTotalSize);

            bool downloaded = false;
            patcher.StartProcess(() => downloaded = true);
            Assert.True(client.Run(() => downloaded));
            // After the download, the local bytes equal the served ones, and DownComplete is set
            // to 1.
            Assert.Equal(served, File.ReadAllBytes(stale));
            Assert.Equal(1, PlayerPrefs.GetInt("DownComplete"));
            // Config.txt records the file as its name, a bar, then the served length.
            Assert.Contains("ld_eng.unity3d|" + served.Length + "|", File.ReadAllText(Path.Combine(Application.persistentDataPath, "Config.txt")));
        }
    }

    private static void Give(object target, string field, object value)
    {
        // Only private instance fields declared on the target's own type are found. A wrong name
        // gives null from GetField, and SetValue then throws.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
