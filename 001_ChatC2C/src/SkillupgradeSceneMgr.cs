using UnityEngine;

public class SkillupgradeSceneMgr : SceneRootEx
{
	// Use this for initialization
    
	void Awake () {

        // The GUI loads asynchronously, so LoadGUIComplete runs later through this callback and
        // may finish after Start.
        UIManager.instance.Load(gameObject.name, () =>        
        {
            LoadGUIComplete();
        });
	}


    void Start()
    {        
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    private void LoadGUIComplete()
    {


    }
}
