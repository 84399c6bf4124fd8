/*
 * Plays the intro movie full screen when the scene starts, then loads the login scene.
 */
using UnityEngine;
using System.Collections;

public class IntroPlayer : MonoBehaviour 
{
    string movPath = "intro2.mp4";

    bool m_IsPlayingMovie;

    AudioClip audioClip;

    void Start () 
    {
        StartCoroutine(PlayStreamingVideo(movPath));
        m_IsPlayingMovie = false;
    }

    IEnumerator PlayStreamingVideo(string url)
    {
        Handheld.PlayFullScreenMovie(url, Color.black, FullScreenMovieControlMode.Full, FullScreenMovieScalingMode.AspectFill);

        // The coroutine resumes after two end-of-frame waits, and only then logs and moves on to
        // the login scene.
        yield return new WaitForEndOfFrame();
        yield return new WaitForEndOfFrame();

        DebugFileLogger.Log("Video playback completed.");

        SceneLoadingManager.Loading(GameScene.Login, false);
    }

    IEnumerator Wait(float duration) 
    {
        yield return new WaitForSeconds(duration);
    }

    void OnGUI() 
    {
    }

    void Update ()
    {
    }
}
