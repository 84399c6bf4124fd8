/*
 * Asks the UI manager to load the GUI named after this scene object, then turns the common UI off
 * and back on once loading finishes.
 */
using UnityEngine;

public class SimulationSceneMgr : SceneRootEx
{
    void Awake( )
    {
        UIManager.instance.Load(gameObject.name, () => {
            LoadGUIComplete();
        });
    }

    void Start( )
    {}

    void Update( )
    {}

    void LoadGUIComplete( )
    {
        UIManager.instance.SetActive_UICommon(false);
        UIManager.instance.SetActive_UICommon(true);
    }
}
