using UnityEngine;

public class IngameCameraController : MonoBehaviour
{
    /// <summary>
    /// Null until assigned, for example in the Inspector. Nothing here sets it.
    /// </summary>
    public Camera mainCamera = null;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
