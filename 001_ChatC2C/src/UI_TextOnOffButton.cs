/*
 * Holds a flag and an OnOffText method that changes no state.
 */
using UnityEngine;

public class UI_TextOnOffButton : MonoBehaviour {

    bool flag = true;

    public void OnOffText()
    {
        UI_ingame up;
    }
}
