/*
 * Fits the attached camera's viewport to a centred 16:9 area, once at Start.
 */
using UnityEngine;

public class CameraResolusion : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        float tgtRatio = 16 / 9f;
        float scrRatio = (float)Screen.width / Screen.height;
        float ratio = scrRatio / tgtRatio;
        Camera cam = GetComponent<Camera>();

        // A screen narrower than 16:9 gets bars top and bottom: 1920x1200 gives ratio 0.9, height
        // 0.9, y 0.05.
        if (ratio < 1)
        {
            Rect rect = cam.rect;
            rect.width = 1;
            rect.height = ratio;
            rect.x = 0;
            rect.y = (1f - ratio) / 2f;
            cam.rect = rect;
        }
        else
        {
            // Wider screens get side bars: 2560x1080 gives ratio about 1.33, width 0.75, x 0.125.
            float scale = 1 / ratio;
            Rect rect = cam.rect;
            rect.width = scale;
            rect.height = 1;
            rect.x = (1f - scale) / 2f;
            rect.y = 0;
            cam.rect = rect;
        }



    }

    // Update is called once per frame
    void Update()
    {

    }
}
