// Stand-in for MediaPlayerCtrl (the Unity video-player plugin). A device is not rebuilt: there is
// no decoder, so a loaded video is ready at once and, once played, ends on the next frame (its
// OnEnd runs). There is no picture: GetVideoTexture gives none.
using UnityEngine;

public class MediaPlayerCtrl : MonoBehaviour
{
    public enum MEDIAPLAYER_STATE
    {
        NOT_READY,
        READY,
        END,
        PLAYING,
        PAUSED,
        STOPPED,
        ERROR,
    }

    public delegate void VideoEnd();

    public VideoEnd OnEnd;

    private MEDIAPLAYER_STATE mState = MEDIAPLAYER_STATE.NOT_READY;
    private string mFileName;

    public void Load(string fileName)
    {
        mFileName = fileName;
        mState = string.IsNullOrEmpty(fileName) ? MEDIAPLAYER_STATE.ERROR : MEDIAPLAYER_STATE.READY;
    }

    public void Play()
    {
        if (mState == MEDIAPLAYER_STATE.NOT_READY || mState == MEDIAPLAYER_STATE.ERROR) return;
        mState = MEDIAPLAYER_STATE.PLAYING;
    }

    public void Pause()
    {
        if (mState == MEDIAPLAYER_STATE.PLAYING) mState = MEDIAPLAYER_STATE.PAUSED;
    }

    public void Stop()
    {
        if (mState != MEDIAPLAYER_STATE.NOT_READY) mState = MEDIAPLAYER_STATE.STOPPED;
    }

    public void UnLoad()
    {
        mFileName = null;
        mState = MEDIAPLAYER_STATE.NOT_READY;
    }

    public MEDIAPLAYER_STATE GetCurrentState()
    {
        return mState;
    }

    public Texture2D GetVideoTexture()
    {
        return null;
    }

    protected virtual void Update()
    {
        if (mState != MEDIAPLAYER_STATE.PLAYING) return;
        mState = MEDIAPLAYER_STATE.END;
        if (OnEnd != null) OnEnd();
    }
}
