/*
 * Plays a press effect on a button with two steps. Pressing shows a white backdrop and plays a
 * short scale tween, and releasing hides the backdrop. PlayEffect slides a light circle and then
 * resets every sprite and tween. Start looks up the child sprites and tweens once, and each step
 * skips its work when the lookup found nothing. Coroutines are started and checked by name through
 * CoroutineEx, so the strings "PlayStep1" and "PlayStep2" must match the method names.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BasicButtonEffect : MonoBehaviour
{

    GameObject obj_effect;
    UISprite m_BackWhite;
    UISprite m_lightCircle;
    TweenScale m_backScale;
    TweenPosition m_circlePosition;
    void Start()
    {
        if (transform.FindChild("spr_effectback") != null)
        {
            m_BackWhite = transform.FindChild("spr_effectback").GetComponent<UISprite>();
        }
        if (transform.FindChild("spr_effectback") != null)
        {
            m_backScale = transform.FindChild("spr_effectback").GetComponent<TweenScale>();
        }

        if (transform.FindChild("spr_circle") != null)
        {
            m_circlePosition = transform.FindChild("spr_circle").GetComponent<TweenPosition>();
            m_lightCircle = transform.FindChild("spr_circle").GetComponent<UISprite>();
        }
    }

    void Update()
    {

    }

    void OnPress(bool pressed)
    {
        DebugFileLogger.Log("Press : " + pressed);
        if (pressed)
        {
            // The press is ignored while step one is still running or the backdrop is already
            // showing, so holding or repeated presses do not restart the tween.
            if (CoroutineEx.IsCoroutineEx(this, "PlayStep1") || m_BackWhite == null || m_BackWhite.enabled == true)
                return;

            CoroutineEx.StartCoroutineEx(this, "PlayStep1");
        }
        else
        {
            // Releasing while step one runs leaves the backdrop on, and it stays visible until
            // Reset or a later release.
            if (CoroutineEx.IsCoroutineEx(this, "PlayStep1"))
                return;
            if (m_BackWhite != null)
            {
                if(m_BackWhite.enabled == true)
                    m_BackWhite.enabled = false;
            }
            
        }
    }

    public void OnRelease()
    {
        DebugFileLogger.Log("OnRelease");
    }
    public void PlayEffect()
    {
        CoroutineEx.StartCoroutineEx(this, "PlayStep2");
    }
    IEnumerator PlayStep1()
    {
        if (m_BackWhite == null || m_backScale == null)
            yield break;

        m_BackWhite.enabled = true;
        m_backScale.ResetToBeginning();
        m_backScale.duration = 0.1f;
        m_backScale.enabled = true;
        m_backScale.Play();
        // Waits out the 0.1 s tween, so IsCoroutineEx reports PlayStep1 as running until the scale
        // finishes.
        yield return new WaitForSecond(m_backScale.duration, true, true);
    }
    IEnumerator PlayStep2()
    {
        if (m_lightCircle == null || m_circlePosition == null)
            yield break;

        m_lightCircle.enabled = true;
        m_circlePosition.ResetToBeginning();
        m_circlePosition.duration = 0.2f;
        // The circle ends half the backdrop's width left of centre: a backdrop 200 wide gives x =
        // -100. This reads m_BackWhite without a check, so the backdrop must exist whenever the
        // circle does.
        m_circlePosition.to = new Vector3((-1 * m_BackWhite.width / 2), 0, 0);
        m_circlePosition.enabled = true;
        m_circlePosition.Play();

        yield return new WaitForSecond(m_circlePosition.duration, true, true);

        // After the 0.2 s slide, all sprites and tweens are switched off.
        Reset();
    }
    public void Reset()
    {
        if (m_lightCircle != null)
        {
            m_lightCircle.enabled = false;
        }
        if (m_BackWhite != null)
        {
            m_BackWhite.enabled = false;

        }
        if (m_circlePosition != null)
        {
            m_circlePosition.enabled = false;
        }
        if (m_backScale != null)
        {
            m_backScale.enabled = false;
        }
    }
}
