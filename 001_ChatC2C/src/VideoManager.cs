/*
 * Holds one persistent video player. Awake registers the instance, hides the video camera and
 * keeps the object across scene loads. Load shows the camera and clears m_bFinish, and the
 * player's end callback sets it again.
 */
using UnityEngine;

public class VideoManager : MonoBehaviour
{
    static VideoManager m_Instance = null;
    /// <summary>
    /// Logs an error when read before Awake has run, and returns null in that case.
    /// </summary>
    public static VideoManager instance { get { if (m_Instance == null) DebugFileLogger.LogError("m_Instance == null"); return m_Instance; } }

    public MediaPlayerCtrl scrMedia;
	[HideInInspector]
	public bool m_bFinish;

    GameObject m_Cam;

    void Awake()
    {
        m_Instance = this;

        m_Cam = transform.FindChild("Camera").gameObject;
        m_Cam.SetActive(false);

        m_bFinish = true;

        DontDestroyOnLoad(gameObject);
    }

    // Use this for initialization
    void Start()
    {
        EndCallbackReset();
    }

    public void EndCallbackReset()
    {
        // Assignment replaces any callbacks added by EndCallbackADD, leaving only OnEnd.
        scrMedia.OnEnd = OnEnd;
    }

    public void EndCallbackADD(MediaPlayerCtrl.VideoEnd endCallback)
    {
        scrMedia.OnEnd += endCallback;
    }
    
    public void Load(string videoName)
    {
        m_Cam.SetActive(true);
        scrMedia.Load(videoName);
        m_bFinish = false;
    }

    public void Play()
    {
        scrMedia.Play();
        m_bFinish = false;
    }

    public void Stop()
    {
        scrMedia.Stop();

        m_Cam.SetActive(false);
    }

    public void Pause()
    {
        scrMedia.Pause();
    }

    public void UnLoad()
    {
        scrMedia.UnLoad();
    }

    void OnEnd()
    {
        m_bFinish = true;
    }
}
