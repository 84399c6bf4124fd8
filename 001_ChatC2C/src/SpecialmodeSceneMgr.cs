/*
 * Loads the GUI named after this GameObject when it wakes, then switches the shared common UI off
 * and back on once loading completes.
 */
using UnityEngine;


public class SpecialmodeSceneMgr : MonoBehaviour
{
    void Awake()
    {
        // GUI Load.
        UIManager.instance.Load(gameObject.name, delegate() {
            LoadGUIComplete();
        });
    }

    void Start()
    {
    }

    void Update()
    {
    }

    void LoadGUIComplete()
    {
        UIManager.instance.SetActive_UICommon(false);
        UIManager.instance.SetActive_UICommon(true);
    }
}
