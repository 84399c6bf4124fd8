/*
 * On Awake, asks UIManager to load the UI named after this GameObject; the completion handler does
 * nothing.
 */
using UnityEngine;

public class ShopSceneMgr : SceneRootEx
{
    void Awake()
    {
        UIManager.instance.Load(gameObject.name, () =>
        {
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
        
    }
}
