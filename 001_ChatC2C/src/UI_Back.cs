/*
 * Shows a full-screen background image under a UI root. On start it finds the background texture
 * widget, records its texture and name, and sizes it to the root's manual resolution. SetTexture
 * swaps the image by resource path and then sets the alpha tween to full opacity.
 */
using UnityEngine;
using System;
using System.IO;
public class UI_Back : UIRootEx
{
    public Texture currentTexture;
    public String m_textureName;
    UITexture m_MainTexture;
    TweenAlpha m_alpha;


    void Awake()
    {
        UpdateResolution();
    }

	// Use this for initialization
	void Start () 
	{
        // This child path must exist under this object.
        m_MainTexture = transform.Find("Camera/anchor_center/img_background").GetComponent<UITexture>();
        currentTexture = m_MainTexture.mainTexture;
        m_textureName = currentTexture.name;

        m_alpha = m_MainTexture.gameObject.GetComponent<TweenAlpha>();
        if(m_MainTexture != null)
        {
            m_MainTexture.width = GetComponent<UIRoot>().manualWidth;
            m_MainTexture.height = GetComponent<UIRoot>().manualHeight;
        }
	}
    
    public void SetTexture(string textureName)
    {
        // Only the file name is compared, e.g. "Backgrounds/sky" becomes "sky", so a same-named
        // texture in another folder counts as already loaded.
        string fileName = Path.GetFileName(textureName);

        if (string.Equals(m_textureName, fileName))
        {
            DebugFileLogger.Log("already loading : " + fileName);
            return;
        }
      
        // The path is relative to a Resources folder and has no extension.
        var tempTexture = Resources.Load(textureName) as Texture;
        if(tempTexture == null)
        {
            DebugFileLogger.LogError("Load Texture Is Null. Check File Path or Name");
            return;
        }

        m_MainTexture.mainTexture = tempTexture;
        currentTexture = m_MainTexture.mainTexture;
        // This name is kept for the next duplicate check.
        m_textureName = currentTexture.name;

        // A tween from 1 to 1 over zero seconds shows the new image at full opacity at once.
        SetAlphaPlay(1, 1, 0.0f);
    }

    public void SetAlphaPlay(int _from, int _to, float _time, bool isReset = false)
    {
        if (m_alpha == null)
            return;

        // The tween is rewound before new endpoints are set, so Play starts from the new start
        // value.
        m_alpha.ResetToBeginning();
        m_alpha.from = _from;
        m_alpha.to = _to;
        m_alpha.duration = _time;
        m_alpha.enabled = true;
        m_alpha.Play();
    }

    public void ResetAlpha()
    {
        if (m_alpha == null)
            return;

        Color tempColor = m_MainTexture.material.color;
        // The color channels are kept and only the alpha is forced to 1.
        m_MainTexture.material.color = new Color(tempColor.r, tempColor.g, tempColor.b, 1.0f);
    }

    public void SetFixed(bool isFixed)
    {
        if(m_MainTexture == null)
        {
            DebugFileLogger.Log("UI_Back UITextrue is Null");
            return;
        }

        if (isFixed != m_MainTexture.fixedAspect)
            m_MainTexture.fixedAspect = isFixed;
    }

    public void Release()
    {          
    }
}
