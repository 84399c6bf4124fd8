/*
 * Toggles an action button between a usable and an unusable look. The two background objects are
 * always shown opposite each other, and the BoxCollider on this object, if it has one, is enabled
 * only while the button is active.
 */
using UnityEngine;

public class UIActionButtonActivateController : MonoBehaviour {

    public GameObject activatedBG;
    public GameObject deactivatedBG;

    BoxCollider collider;

    public UIActionButtonActivateController()
    {

    }

    public void actionBtnActivate(bool active)
    {
        if (active)
        {
            if (collider != null)
            {
                collider.enabled = true;
            }
            activatedBG.SetActive(true);
            deactivatedBG.SetActive(false);
        }
        else
        {
            if (collider != null)
            {
                collider.enabled = false;
            }
            activatedBG.SetActive(false);
            deactivatedBG.SetActive(true);
        }
    }

	// Use this for initialization
	void Start () {
        // The collider is looked up here, so calls to actionBtnActivate made before Start runs
        // change only the backgrounds.
        collider = GetComponent<BoxCollider>();
        
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
