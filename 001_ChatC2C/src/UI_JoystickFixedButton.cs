/*
 * Lets a button switch the scene's AnalogJoystick between two modes. In the free mode the base
 * follows a thumb that moves out and the allowed distance is 2. In the fixed mode the base stays
 * put and the allowed distance is 0.8.
 */
using UnityEngine;

public class UI_JoystickFixedButton : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void ChangeBase()
    {
        // Each call finds the joystick by name again, so it throws if there is no active object
        // named AnalogJoystick with this component. The child UILabel shows the mode just chosen.
        bool followBase = GameObject.Find("AnalogJoystick").GetComponent<VCAnalogJoystickNgui>().followBaseWhenMoveOut;
        if(followBase == false)
        {
            GameObject.Find("AnalogJoystick").GetComponent<VCAnalogJoystickNgui>().followBaseWhenMoveOut = true;
            GameObject.Find("AnalogJoystick").GetComponent<VCAnalogJoystickNgui>().movingPartAllowDistance = 2;
            GetComponentInChildren<UILabel>().text = "BaseFree";

        }
        else
        {
            GameObject.Find("AnalogJoystick").GetComponent<VCAnalogJoystickNgui>().followBaseWhenMoveOut = false;
            GameObject.Find("AnalogJoystick").GetComponent<VCAnalogJoystickNgui>().movingPartAllowDistance = 0.8f;
            GetComponentInChildren<UILabel>().text = "BaseFixed";
        }
    }
}
