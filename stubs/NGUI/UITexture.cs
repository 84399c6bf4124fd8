// Stand-in for NGUI (the Unity UI library): UITexture. The widget keeps its texture, material and
// aspect setting; nothing is drawn.
using UnityEngine;

public class UITexture : UIWidget
{
    [SerializeField] protected Texture mTexture;
    [SerializeField] protected Material mMaterial;
    [SerializeField] protected bool mFixedAspect;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    public Material material
    {
        get { return mMaterial; }
        set { mMaterial = value; }
    }

    /// <summary>
    /// Whether the widget keeps the texture's aspect ratio when its size changes.
    /// </summary>
    public bool fixedAspect
    {
        get { return mFixedAspect; }
        set { mFixedAspect = value; }
    }
}
