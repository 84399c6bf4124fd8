/*
 * Drives the patch check screen. Initialize caches UI widgets and a PatchDownLoader, then starts
 * FindPatchServer, which POSTs the OS, build type and client version as JSON to a dispatch server.
 * An OK reply stores the server, login and patch addresses and asks the patcher to check files.
 * FileCheckComplete then either starts loading at once or asks the user to confirm a download.
 * During a download the patcher reports byte progress to UpdateProgressbar, and DownLoadComplete
 * fills the bar and loads the Login scene. IsProcessing stops a reply from being handled twice
 * until a retry clears it, and a declined download re-runs the file check from Update on the next
 * frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using System.IO;
using System.Net;
using System;
using LitJson;

/// <summary>
/// Serialized by JsonUtility.ToJson in FindPatchServer, so its public fields become the os, type
/// and version keys of the dispatch request.
/// </summary>
[Serializable]
public class PatchServerRequest
{
	public string os;
	public string type;
	public int version;
}

public class UI_resdown : UIRootEx
{
	/// <summary>
	/// Values of the reply's res field that FindPatchServer branches on; any other value leaves the
	/// screen waiting with IsProcessing still set.
	/// </summary>
	const int PacketResult_DISPATCH_RESULT_OK = 0;
	const int PacketResult_UNKNOWN_ERROR = -1;
	const int PacketResult_DISPATCH_NEED_UPDATATE = -2;
	const int PacketResult_UNKNOWN_REQUEST = -3;

    /// <summary>
    /// FindPatchServer overwrites this before each request, so the request goes to the address set
    /// there.
    /// </summary>
    string PatchServerAddress = "http://dispatch-dev.example/dispatch";

    private PatchDownLoader patcher;
    /// <summary>
    /// Set when handling of a dispatch reply begins; it blocks a second handling and a second start
    /// from Initialize, and only the retry paths clear it.
    /// </summary>
    private bool IsProcessing = false;

    private GameObject grp_loadingbar;
    private GameObject grp_txt;
    private GameObject img_bg;

    private Transform trs_progress_1;
    private Transform trs_progress_2;

    private UILabel lbl_Bigtext;

    private UILabel lbl_text;
    private UILabel lbl_percent;

    private UISprite spr_progress_1;
    private UISprite spr_progress_2;

    /// <summary>
    /// Full pixel width of the main bar, read in Initialize before PatchStart shrinks the sprite;
    /// UpdateProgressbar scales it by the downloaded fraction.
    /// </summary>
    private int progressbar_max_1;
    private int progressbar_max_2;

    /// <summary>
    /// Set by PatchStart and not cleared here; while it is true, Update calls the parameterless
    /// sub-progress method every frame.
    /// </summary>
    private bool Downloading = false;
    /// <summary>
    /// patchCancel is set by the popup's cancel action and consumed by Update on the next frame.
    /// </summary>
    private bool DownComplete = false;
    private bool patchCancel = false;

    private AutoTextureChange autoTextureChange;
    private float cur_size = 0.0f;

	private float subProgressPercentage = 0.0f;
	/// <summary>
	/// A download of more than this many files also gets the sub-progress callback.
	/// </summary>
	private int subpatch_ltd = 2;

    void Update()
    {
        // The file check is restarted from Update, not from the cancel action itself.
        // FileCheckComplete then runs again and, if files are still pending, shows the download
        // prompt once more.
        if (patchCancel)
        {
            patchCancel = false;
            patcher.FileCheck(FileCheckComplete);
        }
        if (Downloading)
		{
			UpdateSubProgressbar ();
		}
    }

    public override void Initialize ()
    {
        base.Initialize();

		SetText ("UI_resdown/Camera/anchor_TopLeft/grp_Version/txt_Version", string.Empty);

		// Reuses an existing PatchDownLoader on this object or adds one, so patcher is set before
		// any download step runs.
		patcher = this.GetComponent<PatchDownLoader> () == null ? this.gameObject.AddComponent<PatchDownLoader> () : this.gameObject.GetComponent<PatchDownLoader>();

        grp_loadingbar = GameObject.Find("UI_resdown/Camera/anchor_Bottom/grp_loadingbar");
        grp_txt = GameObject.Find("UI_resdown/Camera/anchor_Bottom/grp_txt");
        // The loading bar stays hidden and the text group shown until the user accepts a download.
        OnOffLoadingBar(false);

        lbl_Bigtext = this.transform.FindChild("Camera/anchor_Bottom/grp_txt/txt_autologin").GetComponent<UILabel>();

        trs_progress_1 = this.transform.FindChild("Camera/anchor_Bottom/grp_loadingbar/pb_loading1/spr_bar");
        lbl_percent = this.transform.FindChild("Camera/anchor_Bottom/grp_loadingbar/pb_loading1/txt_percent").GetComponent<UILabel>();
        lbl_text = this.transform.FindChild("Camera/anchor_Bottom/grp_loadingbar/txt_downloading").GetComponent<UILabel>();

		// The vignette is stretched to the UIRoot's manual resolution so it covers the whole
		// designed screen.
		UITexture vignetting = this.transform.FindChild("img_vignetting").GetComponent<UITexture>();

		if( vignetting != null )
		{
			vignetting.width = this.GetComponent<UIRoot>().manualWidth;
			vignetting.height = this.GetComponent<UIRoot>().manualHeight;
		}

		spr_progress_1 = trs_progress_1.GetComponent<UISprite>();
		progressbar_max_1 = spr_progress_1.width;

        img_bg = this.transform.FindChild("img_bg").gameObject;


        lbl_Bigtext.text = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N005_AUTO_LOGIN);
        autoTextureChange = this.transform.GetComponent<AutoTextureChange>();

        if (patcher == null)
        {
            DebugFileLogger.LogError("component error");    
            return;
        }

        // Skipped while a reply is being handled, so calling Initialize again does not start a
        // second dispatch request.
        if (IsProcessing == false)
        {
            CoroutineEx.StartCoroutineEx(this, "FindPatchServer");
        }
		
		
	}

	IEnumerator FindPatchServer()
	{
		PatchServerRequest patchServerRequest = new PatchServerRequest ();

        string bundleFolder = string.Empty;
        // The address, OS, type and bundle folder are fixed here for every request; bundleFolder
        // is later appended to the patch address from the reply.
        PatchServerAddress = "http://dispatch-release.example/dispatch";
        patchServerRequest.os = "aos";
        patchServerRequest.type = "release_phl";
        bundleFolder = "/AssetBundle/aos/";

		// The version is the segment just before the last underscore. For a value shaped like
		// x_1_23_y, firstPos is 1 and endPos is 6, Substring gives _1_23, its last underscore is
		// at 2, and 23 is parsed. Fewer than two underscores, or a non-numeric segment, makes this
		// throw.
		int firstPos = DystopiaVersion.s_str_version_client_short.IndexOf('_');
		int endPos = DystopiaVersion.s_str_version_client_short.LastIndexOf('_');

		string serVersion =  DystopiaVersion.s_str_version_client_short.Substring(firstPos, endPos - firstPos);

		firstPos = serVersion.LastIndexOf('_');

		serVersion = serVersion.Substring(firstPos+1, serVersion.Length - (firstPos + 1));

		patchServerRequest.version = int.Parse (serVersion);

		string json = JsonUtility.ToJson (patchServerRequest);

		// GetRequestStream and GetResponse are synchronous, so the coroutine's frame waits here
		// until the reply arrives, and a network failure throws a WebException instead of giving
		// an empty body.
		HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(PatchServerAddress);

		httpWebRequest.ContentType = "application/json";
		httpWebRequest.Method = "POST";

		using (StreamWriter streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
		{
			streamWriter.Write (json);
			streamWriter.Flush ();
			streamWriter.Close ();
		}

		HttpWebResponse httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
		
		using (StreamReader streamReader = new StreamReader(httpResponse.GetResponseStream()))
		{
			var result = streamReader.ReadToEnd();
			// An empty body starts the whole request again from the else branch, resetting
			// IsProcessing first.
			if( result != null && result.Length > 0)
			{
				if( IsProcessing == false )
                {
                    IsProcessing = true;

                    lbl_Bigtext.text = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N001_CHECK_GAME_VERSION);

                    DebugFileLogger.Log("result: " + result);

                    JsonData requestJson = JsonMapper.ToObject(result);

                    // res picks the branch: 0 continues to the file check, -2 asks for an app
                    // update, and -3 or -1 offer a retry.
                    int res = int.Parse(requestJson["res"].ToString());

                    if (res == PacketResult_DISPATCH_RESULT_OK)
                    {
                        JsonData dispatchAddress = requestJson["dispatchAddress"];

                        string msg = requestJson["msg"].ToString();
                        string serverAddr = dispatchAddress["serverAddr"].ToString();
                        string patchAddr = dispatchAddress["patchAddr"].ToString();
                        string loginAddr = dispatchAddress["loginAddr"].ToString();

                        // Server and login addresses go to NetworkManager; the patch address plus
                        // bundle folder is set both on this patcher and on the static
                        // PatchDownLoader field.
                        NetworkManager.instance.server_url = serverAddr;
                        NetworkManager.instance.login_url = loginAddr;
                        
                        patcher.bundleURL = patchAddr + bundleFolder;
                        PatchDownLoader.bundlePatchURL = patchAddr + bundleFolder;

                        patcher.FileCheck(FileCheckComplete);
                    }
                    else if(res == PacketResult_DISPATCH_NEED_UPDATATE)
                    {
                        // The popup's only action opens the app's store page. Nothing here clears
                        // IsProcessing, so no new dispatch request starts from this screen.
                        PopupManager.instance.ShowPopup(new PopupInfo()
                        {
                            popupType = PopupTypes.NonPatch,
                            isOneButton = true,
                            isLock = true,
                            mainMessage = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N022_NEW_VERSION_UPDATE),
                            isBtnPopupClose = false,
                            okAction = Popup_Result_NeedAppUpdate
                        });
                    }
                    else if (res == PacketResult_UNKNOWN_REQUEST || res == PacketResult_UNKNOWN_ERROR)
                    {
                        // OK goes to Popup_Result_RetryLogin, which clears IsProcessing and runs
                        // FindPatchServer again.
                        PopupManager.instance.ShowPopup(new PopupInfo()
                        {
                            popupType = PopupTypes.NonPatch,
                            isOneButton = true,
                            isLock = true,
                            mainMessage = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N033_NETWORK_UNSTABLE),
                            okAction = Popup_Result_RetryLogin
                        });
                    }
                        
                }

			}
			else
			{
                IsProcessing = false;
                CoroutineEx.StartCoroutineEx(this, "FindPatchServer");
			}
		}

       

		// All of the work above runs before this first yield, in the frame the coroutine starts.
		yield return null;
	}

    private void Popup_Result_NeedAppUpdate()
    {
        Application.OpenURL("market://details?id=com.QuareRex.Dystopia");
    }

    private void Popup_Result_RetryLogin()
    {
        // Cleared first so that the restarted coroutine can handle its reply.
        IsProcessing = false;
        CoroutineEx.StartCoroutineEx(this, "FindPatchServer");
    }


	public void FileCheckComplete()
	{
        //없데이트할 파일 있음
        DebugFileLogger.Log("<color=pink>FileCheckComplete!!</color>");
		// Reads the patcher's pending file count after its check; with none pending, loading
		// continues without a prompt.
		if( patcher.totalDownCnt > 0 )
		{
            List<string> downloading = new List<string>();

            downloading.Add(string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N011_EXIST_PATCH_FILE)));
            downloading.Add(string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N012_WOULD_YOU_LIKE_TO_DOWNLOAD)));
            downloading.Add(string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N013_RECOMMENDED_WIFI)));
            // The fourth line fills the localized template with the file count and the total size
            // converted to megabytes.
            downloading.Add(string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N014_DOWNLOAD_FILE_NUM), patcher.totalDownCnt, Utils.ConvertBytesToMegabytes(patcher.downTotalSize)));
            
            // OK starts the download; cancel sets patchCancel so that Update repeats the file
            // check.
            PopupManager.instance.ShowPopup(new PopupInfo
                { 
                    popupType = PopupTypes.NonPatch, 
                    isOneButton = false,
                    isLock = true,
                    nonpatch_textData = new PopupInfo.PopupNonpatch(downloading),
                    okAction = PatchStart,
                    cancelAction = PatchCancel

            });
		}
        //없데이트할 파일 없음
        else
        {
            NonPatch();
        }
	}

    private void NonPatch()
    {
        lbl_Bigtext.text = LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N006_GAME_DATA_LOAD);
        // Runs the patcher with only a completion callback, so no bar is shown and
        // DownLoadComplete follows.
        patcher.StartProcess(DownLoadComplete);
    }

	void PatchStart()
    {
		OnOffLoadingBar(true);
		// Shows 0 against the total size in MB before any progress arrives.
		lbl_text.text = string.Format (LocaleDataManager.instance.GetNonpatchText (CONTENTS_NONPATCHTEXT.N017_DATA_0_1), 0, string.Format ("{0}MB", Utils.ConvertBytesToMegabytes (patcher.downTotalSize)));
        lbl_percent.text = string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N003_DOWNLOAD_PERCENT), 0);

        // The bar starts as a 2-pixel sliver, and UpdateProgressbar widens it from the byte
        // fraction.
        spr_progress_1.width = 2;

		// With the limit of 2, a three-file download passes UpdateSubProgressbar(float) as the
		// fourth callback, while one or two files pass null.
		if (patcher.totalDownCnt > subpatch_ltd)
		{
			patcher.StartProcess (DownLoadComplete, null, UpdateProgressbar, UpdateSubProgressbar);
		}
		else
		{
			patcher.StartProcess (DownLoadComplete, null, UpdateProgressbar,null);
		}
		// From here on, Update calls the parameterless UpdateSubProgressbar every frame.
		Downloading = true;
		

        // Fetched again in case Initialize found no AutoTextureChange, because Initialize is
        // called on it just below.
        if (autoTextureChange == null)
        {
            autoTextureChange = this.transform.GetComponent<AutoTextureChange>();
        }

        SoundManager.instance.OnSoundEvent(SoundManager.Event.PatchDown);
        autoTextureChange.Initialize();
	}

    private void PatchCancel()
    {
        patchCancel = true;
    }

    public void DownLoadComplete()
    {
        // Fills the bar and shows 100, the only place that value appears, since UpdateProgressbar
        // caps the label at 99.
        spr_progress_1.width = progressbar_max_1; 
        lbl_percent.text = string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N003_DOWNLOAD_PERCENT), 100); 
        DebugFileLogger.Log("DownLoadComplete!!");
		SoundManager.instance.SoundRelease("Loading");

        TapjoyManager.instance.OnEvent(TapjoyManager.CustomEvent.PatchComplete);
        // Leaves this screen for the Login scene.
        SceneLoadingManager.Loading(GameScene.Login, false);
    }

    public void OnOffLoadingBar(bool flag)
    {
        DebugFileLogger.Log("OnOffLoadingBar!!");
        // The loading bar and the text group are shown alternately; both must have been found in
        // Initialize first.
        grp_loadingbar.SetActive(flag);
        grp_txt.SetActive(!flag);
    }

    public void UpdateProgressbar(int current = 0, int max = 0)
    {
        // max only guards the call; the fraction comes from the patcher's byte counters, not from
        // current and max.
        if (max <= 0)
        {
            return;
        }

		// Byte fraction, computed in double: for example, 30 MB of 120 MB gives 0.25, shown as 25,
		// with a bar a quarter of progressbar_max_1 wide.
		cur_size = (float)((double)patcher.downCurrentSize/(double)patcher.downTotalSize);
		lbl_text.text = string.Format (
        LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N017_DATA_0_1),
            string.Format("{0}MB", Utils.ConvertBytesToMegabytes(patcher.downCurrentSize)),
            string.Format("{0}MB", Utils.ConvertBytesToMegabytes(patcher.downTotalSize))
        );

		// Above 0.99 the label stays at 99, so 100 appears only from DownLoadComplete; the bar
		// width still follows cur_size.
		if (cur_size > 0.99f)
			lbl_percent.text = string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N003_DOWNLOAD_PERCENT), string.Format("{0:F0}", 99));
		else
			lbl_percent.text = string.Format(LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N003_DOWNLOAD_PERCENT), string.Format("{0:F0}", cur_size * 100));
		

		spr_progress_1.width = (int)(cur_size * progressbar_max_1);
    }

    public void UpdateSubProgressbar(float progress)
    {
		// Stores the value the patcher passes through its sub-progress callback.
		subProgressPercentage = progress;
    }

	private void UpdateSubProgressbar()
	{
	}

    void VideoEndCallback()
    {
        // Marks the intro as seen in preferences, shows the background image, then stops and
        // unloads the video.
        PlayerPrefsManager.instance.SetIntroPlayerPrefs(true);
        img_bg.SetActive(true);
        VideoManager.instance.Stop();
        VideoManager.instance.UnLoad();
    }
}
