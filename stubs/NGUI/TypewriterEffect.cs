// Stand-in for NGUI (the Unity UI library): TypewriterEffect. It reveals its label's text a few
// characters per second as the player loop runs it, ending on the full text.
using UnityEngine;

public class TypewriterEffect : MonoBehaviour
{
    public int charsPerSecond = 20;

    private UILabel mLabel;
    private string mFullText = string.Empty;
    private string mWritten;
    private float mShown;
    private bool mActive;

    protected virtual void OnEnable()
    {
        ResetToBeginning();
    }

    /// <summary>
    /// Starts again from no characters. The text to reveal is the label's, unless the label still
    /// shows what the effect itself wrote.
    /// </summary>
    public void ResetToBeginning()
    {
        if (mLabel == null) mLabel = GetComponent<UILabel>();
        if (mLabel == null) return;
        if (!mActive || mLabel.text != mWritten) mFullText = mLabel.text;
        mShown = 0f;
        mActive = true;
        Write(string.Empty);
    }

    protected virtual void Update()
    {
        if (!mActive || mLabel == null) return;
        mShown += Mathf.Max(1, charsPerSecond) * Time.unscaledDeltaTime;
        int n = Mathf.Min(mFullText.Length, Mathf.FloorToInt(mShown));
        Write(mFullText.Substring(0, n));
        if (n >= mFullText.Length) mActive = false;
    }

    /// <summary>
    /// Stopping shows the whole text at once.
    /// </summary>
    protected virtual void OnDisable()
    {
        if (!mActive || mLabel == null) return;
        mActive = false;
        Write(mFullText);
    }

    private void Write(string text)
    {
        mWritten = text;
        mLabel.text = text;
    }
}
