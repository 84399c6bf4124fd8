/*
 * Swaps which of two background objects is visible for an action button: activatedBG is shown when
 * active and deactivatedBG otherwise. Unlike the Activate controller, it leaves any collider
 * untouched.
 */
using UnityEngine;

public class UIActionButtonChangeController : MonoBehaviour {

    public GameObject activatedBG;
    public GameObject deactivatedBG;

    BoxCollider collider;

    public UIActionButtonChangeController()
    {

    }

    public void actionBtnActivate(bool active)
    {
        if (active)
        {
            activatedBG.SetActive(true);
            deactivatedBG.SetActive(false);
        }
        else
        {
            activatedBG.SetActive(false);
            deactivatedBG.SetActive(true);
        }
    }

	// Use this for initialization
	void Start () {
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
