/*
 * Serves as a base component for scene roots. When called, Initialize finds the "Directional
 * light" object and sets it to automatic render mode with shadows off. OnDestroy switches the UI
 * character manager off if an instance exists.
 */
using UnityEngine;

public class SceneRootEx : MonoBehaviour
{
    public virtual void Initialize()
    {
        DebugFileLogger.Log("<color=green>SceneRootEx Initialize</color>");
        GameObject obj = GameObject.Find("Directional light");
        if (obj != null)
        {
            Light light = obj.GetComponent<Light>();
            if (light != null)
            {
                light.renderMode = LightRenderMode.Auto;
                light.shadows = LightShadows.None;
            }
        }
    }
    void Awake()
    {

    }
    void Start()
    {

    }

    void Update()
    {

    }

    void OnDestroy()
    {
        if (UICharacterManager.instance != null)
        {
            UICharacterManager.instance.SetOff();
        }
    }
}
