/*
 * Shop canvas root deriving from UIRootEx, with empty Start and Update.
 */
using UnityEngine;

public class UI_Canvas_shop : UIRootEx
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
