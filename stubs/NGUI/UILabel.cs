// Stand-in for NGUI (the Unity UI library): UILabel. The label keeps its text and font; nothing is
// drawn, so the printed size is measured with a plain fixed advance: half the font size for each
// character of the longest line, the font size for each line.
using UnityEngine;

public class UILabel : UIWidget
{
    [SerializeField] protected string mText = string.Empty;
    [SerializeField] protected UIFont mFont;
    [SerializeField] protected int mFontSize = 16;

    public string text
    {
        get { return mText; }
        set { mText = value ?? string.Empty; }
    }

    public UIFont font
    {
        get { return mFont; }
        set { mFont = value; }
    }

    /// <summary>
    /// The size the text takes when printed.
    /// </summary>
    public Vector2 printedSize
    {
        get
        {
            if (string.IsNullOrEmpty(mText)) return Vector2.zero;
            string[] lines = mText.Split('\n');
            int longest = 0;
            foreach (string line in lines)
                if (line.Length > longest) longest = line.Length;
            return new Vector2(longest * mFontSize * 0.5f, lines.Length * mFontSize);
        }
    }

    /// <summary>
    /// Makes the widget exactly as large as the printed text.
    /// </summary>
    public void AssumeNaturalSize()
    {
        Vector2 size = printedSize;
        width = Mathf.RoundToInt(size.x);
        height = Mathf.RoundToInt(size.y);
    }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        AssumeNaturalSize();
    }
}
