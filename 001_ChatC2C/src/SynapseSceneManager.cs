/*
 * Scene root for the synapse screen: Start loads the UI named after this object, then turns on the
 * common UI once loading finishes.
 */
using System;
using UnityEngine;
public class SynapseSceneManager : SceneRootEx
{
    private void Awake()
    {
        this.Initialize();
    }

    private void Start()
    {
        UIManager.instance.Load(base.name, new Action(this.ActiveCommonGUI));
    }

    public override void Initialize()
    {
        base.Initialize();
    }

    public void ActiveCommonGUI()
    {
        UIManager.instance.SetActive_UICommon(true);
    }
}
