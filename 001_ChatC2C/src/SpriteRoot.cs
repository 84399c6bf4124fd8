using UnityEngine;

public class SpriteRoot : MonoBehaviour
{
    /// <summary>
    /// Public, so Unity serializes it and the inspector can set it; defaults to false.
    /// </summary>
    public bool fakeMember; // init value false
    public void Hide(bool val)
    {
    }
}
