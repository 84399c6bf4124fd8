// Stand-in for NGUI (the Unity UI library): UIInput, a text field. It keeps its value and shows it
// on its label (the default text while empty). There is no keyboard: Submit, what the return key
// does when onReturnKey is Submit, runs the onSubmit delegates.
using System.Collections.Generic;
using UnityEngine;

public class UIInput : MonoBehaviour
{
    public enum OnReturnKey
    {
        Default,
        Submit,
        NewLine,
    }

    public UILabel label;

    public OnReturnKey onReturnKey = OnReturnKey.Default;

    public List<EventDelegate> onSubmit = new List<EventDelegate>();

    [SerializeField] protected string mValue = string.Empty;
    [SerializeField] protected string mDefaultText;

    protected virtual void Awake()
    {
        if (label == null) label = GetComponentInChildren<UILabel>();
        if (mDefaultText == null) mDefaultText = label != null ? label.text : string.Empty;
        UpdateLabel();
    }

    public string value
    {
        get { return mValue; }
        set
        {
            string v = value ?? string.Empty;
            if (mValue == v) return;
            mValue = v;
            UpdateLabel();
        }
    }

    /// <summary>
    /// The text shown while the value is empty.
    /// </summary>
    public string defaultText
    {
        get { return mDefaultText ?? string.Empty; }
        set
        {
            mDefaultText = value;
            UpdateLabel();
        }
    }

    /// <summary>
    /// Runs the onSubmit delegates, as the return key does.
    /// </summary>
    public void Submit()
    {
        EventDelegate.Execute(onSubmit);
    }

    protected void UpdateLabel()
    {
        if (label == null) return;
        label.text = string.IsNullOrEmpty(mValue) ? (mDefaultText ?? string.Empty) : mValue;
    }
}
