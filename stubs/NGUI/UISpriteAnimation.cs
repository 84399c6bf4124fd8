// Stand-in for NGUI (the Unity UI library): UISpriteAnimation, which flips a sprite through the
// frames its atlas holds. There is no atlas art here, so there are no frames: a looping animation
// plays on without changing anything, a one-shot ends on its first frame.
using UnityEngine;

public class UISpriteAnimation : MonoBehaviour
{
    public bool loop = true;

    private bool mActive = true;

    public bool isPlaying { get { return mActive; } }

    protected virtual void Update()
    {
        if (mActive && !loop) mActive = false;
    }

    /// <summary>
    /// Back to the first frame, playing.
    /// </summary>
    public void ResetToBeginning()
    {
        mActive = true;
    }
}
