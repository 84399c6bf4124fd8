using UnityEngine;

/// <summary>
/// Each frame, sets the RectTransform height from its width so the element keeps a width:height
/// ratio of aspect.
/// </summary>
public class KeepAspect : MonoBehaviour
{
    public Sprite sprite;

    public float aspect = 1f;

    // Use this for initialization
    void Start()
    {
        if (sprite != null)
        {
            // With a sprite assigned, its bounds replace the inspector aspect at start; a
            // zero-height sprite gives an infinite ratio.
            aspect = sprite.bounds.size.x / sprite.bounds.size.y;
        }
    }

    // Update is called once per frame
    void Update()
    {
        RectTransform rectTr = GetComponent<RectTransform>();
        Rect setting = rectTr.rect;

        // Height = width / aspect; e.g. width 200 with aspect 2 gives height 100. This sets
        // sizeDelta, which equals the size only when the anchors do not stretch.
        rectTr.sizeDelta = new Vector2(setting.width, setting.width * (1f / aspect));
    }
}
