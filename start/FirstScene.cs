// The start's part of Unity: where the data is, the scene table, and the first scene. In Unity the
// first scene (logo) holds the persistent managers, which the code reaches through their `instance`
// and never makes itself, and LogoSceneMgr, which moves on to the terms or the download. Scenes are
// not written: a scene is the scene-root component this table names for it (UnityEngine stand-in).
// Program.cs and the tests both start the client through this class.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace ClientStart
{
    public static class FirstScene
    {
        /// <summary>The first scene's name.</summary>
        public const string Name = "logo";

        /// <summary>The shipped game data, copied beside the program (001_ChatC2C/data).</summary>
        public static string ShippedData
        {
            get { return Path.Combine(AppContext.BaseDirectory, "data"); }
        }

        /// <summary>The shipped Resources text assets, copied beside the program (001_ChatC2C/Resources).</summary>
        public static string ShippedResources
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Resources"); }
        }

        /// <summary>
        /// Application.persistentDataPath becomes workFolder, holding a copy of the shipped data (the
        /// shipped files are written over; anything else there, such as PlayerPrefs, stays), and
        /// Resources.Load reads the shipped Resources.
        /// </summary>
        public static void UseData(string workFolder)
        {
            Directory.CreateDirectory(workFolder);
            if (Directory.Exists(ShippedData))
            {
                foreach (string file in Directory.GetFiles(ShippedData))
                    File.Copy(file, Path.Combine(workFolder, Path.GetFileName(file)), true);
            }
            Engine.persistentDataPath = workFolder;
            Engine.resourcesPath = ShippedResources;
        }

        /// <summary>
        /// Each scene the code loads, by the name it loads it with (SceneLoadingManager loads a
        /// GameScene by its name in lower case), and the scene-root component the scene holds.
        /// The root object bears the scene's name, which the roots pass to UIManager.Load (UI_ + name).
        /// </summary>
        public static void FillSceneTable()
        {
            SceneManager.sceneTable[Name] = typeof(LogoSceneMgr);
            SceneManager.sceneTable["term"] = typeof(TermSceneMgr);
            SceneManager.sceneTable["resdown"] = typeof(ResdownSceneMgr);
            SceneManager.sceneTable["login"] = typeof(LoginSceneMgr);
            // No root class of their own: LoginSceneMgr's loads the scene's UI by the root's name,
            // behind the common UI (which both screens update).
            SceneManager.sceneTable["accountcreate"] = typeof(LoginSceneMgr);
            SceneManager.sceneTable["accountmanagement"] = typeof(LoginSceneMgr);
            SceneManager.sceneTable["loading"] = typeof(LoadingSceneMgr);
            SceneManager.sceneTable["ingame"] = typeof(IngameSceneMgr);
            SceneManager.sceneTable["inventory"] = typeof(InventorySceneMgr);
            SceneManager.sceneTable["shop"] = typeof(ShopSceneMgr);
            SceneManager.sceneTable["skillupgrade"] = typeof(SkillupgradeSceneMgr);
            SceneManager.sceneTable["quest"] = typeof(QuestSceneManager);
            SceneManager.sceneTable["synapse"] = typeof(SynapseSceneManager);
            SceneManager.sceneTable["specialmode"] = typeof(SpecialmodeSceneMgr);
            SceneManager.sceneTable["pvplobby"] = typeof(PvplobbySceneManager);
            SceneManager.sceneTable["recapture"] = typeof(RecaptureSceneMgr);
            SceneManager.sceneTable["imagetraining"] = typeof(ImageTrainingSceneMgr);
            SceneManager.sceneTable["infiltratelobby"] = typeof(InfiltrateLobbySceneMgr);
            SceneManager.sceneTable["frienddetailinfo"] = typeof(FriendDetailInfoSceneMgr);
        }

        /// <summary>
        /// Builds the first scene: the persistent managers (each keeps itself across scene loads, or
        /// sits under one that does), then loads the logo scene, whose root is LogoSceneMgr. Run
        /// frames (Engine.Frame) to play it.
        /// </summary>
        public static void Build()
        {
            BuildManagers();
            SceneManager.LoadScene(Name);
        }

        /// <summary>The first scene's persistent managers, and the scene table, without the logo.</summary>
        public static void BuildManagers()
        {
            FillSceneTable();

            GameObject global = Manager<GameGlobal>("GameGlobal");
            // These three do not keep themselves across scene loads: they live under GameGlobal.
            Manager<SocialManager>("SocialManager").transform.SetParent(global.transform);
            Manager<FriendsManager>("FriendsManager").transform.SetParent(global.transform);
            Manager<ResearchManager>("ResearchManager").transform.SetParent(global.transform);

            // PacketReceiver sits on NetworkManager's object (NetworkManager finds it there).
            GameObject network = new GameObject("NetworkManager");
            network.AddComponent<PacketReceiver>();
            network.AddComponent<NetworkManager>();

            Manager<ChatNetworkMgr>("ChatNetworkMgr");
            Manager<MultiNetworkMgr>("MultiNetworkMgr");
            Manager<SoundManager>("SoundManager");
            // TutorialMgr and PopupMgr: the names the code finds them by (UIRootEx drops them from widget paths).
            Manager<TutorialManger>("TutorialMgr");
            Manager<BadgeManager>("BadgeManager");
            Manager<IAPContoller>("IAPContoller");
            Manager<NotificationManager>("NotificationManager");

            // The popup and video managers show through a camera of their own, a child they find
            // by name in Awake; the video plays through the MediaPlayerCtrl the scene gives VideoManager.
            WithCamera("PopupMgr").AddComponent<PopupManager>();
            WithCamera("InstantPopupManager").AddComponent<InstantPopupManager>();
            GameObject video = WithCamera("VideoManager");
            MediaPlayerCtrl media = video.transform.Find("Camera").gameObject.AddComponent<MediaPlayerCtrl>();
            video.AddComponent<VideoManager>().scrMedia = media;
        }

        private static GameObject Manager<T>(string name) where T : Component
        {
            GameObject go = new GameObject(name);
            go.AddComponent<T>();
            return go;
        }

        private static GameObject WithCamera(string name)
        {
            GameObject go = new GameObject(name);
            GameObject cam = new GameObject("Camera");
            cam.transform.SetParent(go.transform);
            cam.AddComponent<Camera>();
            return go;
        }
    }
}
