using UnityEngine;

/// <summary>
/// Scene root for the intro with no behaviour of its own.
/// </summary>
public class IntroSceneMgr : SceneRootEx {

    // Use this for initialization
    void Start ()
    {
        
    }
    
    // Update is called once per frame
    void Update () {
    
    }
}
