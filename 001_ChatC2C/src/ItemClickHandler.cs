/*
 * Reports clicks on a list item to one callback as an index read from the object's name.
 */
using UnityEngine;
using System;

public class ItemClickHandler : MonoBehaviour
{

    public delegate void clickEventCallback(int index);
    private clickEventCallback callback = null;

    private int m_index;

    void Awake()
    {

    }

    void Start()
    {
        // The name must contain ':' followed by an integer, so "item:3" gives 3. With no ':' the
        // index lookup throws, and text that is not a number makes Convert throw.
        m_index = Convert.ToInt32(gameObject.name.Split(':')[1]);
    }

    void Update()
    {

    }

    void OnPress(bool isPressed)
    {

    }

    public void SetCallback(clickEventCallback callback)
    {
        this.callback = callback;
    }

    public void OnClick()
    {
        DebugFileLogger.Log("ItemClickHandler Onclick : " + gameObject.name);
        if (callback != null)
        {
            callback(m_index);
        }
    }
}
