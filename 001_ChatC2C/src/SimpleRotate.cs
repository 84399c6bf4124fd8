using UnityEngine;

public class SimpleRotate : MonoBehaviour
{
    public float DegPerSec = 90.0f;

    // Update is called once per frame
    void Update()
    {
        // Scaling by deltaTime keeps the spin at DegPerSec on the local Y axis at any frame rate.
        transform.Rotate(new Vector3(0.0f, DegPerSec * Time.deltaTime, 0.0f));
    }
}
