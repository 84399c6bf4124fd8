/*
 * Indexes the NGUI widgets under a UI root by their hierarchy path and gives screens and popups
 * one place to show, hide, tween, retext and restyle them. Every Initialize overload ends in
 * SetUIObject, which walks the hierarchy and files each object under a path with the manager
 * segments removed. It also wires button and toggle events by method name, applies font info and
 * rescales effects for the screen through UpdateResolution. Nearly every other public method reads
 * those path-keyed dictionaries, logs a warning and returns early when a path is missing, so
 * lookups only work after SetUIObject has run. Opening a popup animates a panel's clip region in
 * two steps through iTween callbacks that share the target panel and axis flag kept in fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Initialize overloads, PopupIn and PopupOut are virtual so each screen can override them. Button
/// and toggle events are bound to methods on this instance whose names are built from each object's
/// name.
/// </summary>
public class UIRootEx : MonoBehaviour
{
    #region Fields

	// NGUI
	public Camera					m_camera;
	/// <summary>
	/// Blur image effect on m_camera, created or reused by Initialize() and left disabled until
	/// SetBlur turns it on.
	/// </summary>
	public Blur						m_blur;

    // UI Bone Child
    public List<GameObject>			m_UITexts  = new List<GameObject>();

    // PopupObject
    public bool						canAcceptEvent = true;
    /// <summary>
    /// Object whose trimmed path contains anchor_Center/spr_black; the last one met in walk order
    /// wins. OnOffSetRootPopup shows and hides it together with the popup.
    /// </summary>
    private GameObject				m_UIPopupBackImg;
    
	// NGUI
	private Dictionary<string, GameObject>	m_GuiObjects = new Dictionary<string, GameObject>();
	/// <summary>
	/// The component caches below share the same path keys. They hold only entries whose component
	/// was found on an object with the matching name prefix, so a path can be in m_GuiObjects yet
	/// missing here.
	/// </summary>
	private Dictionary<string, UIPanel>		m_Panels = new Dictionary<string, UIPanel>();
	private Dictionary<string, UISprite>	m_Sprites = new Dictionary<string, UISprite>();
	private Dictionary<string, UITexture>	m_Textures = new Dictionary<string, UITexture>();
	private Dictionary<string, UILabel>		m_Texts = new Dictionary<string, UILabel>();
	private Dictionary<string, UIProgressBar>  m_ProgressBars = new Dictionary<string, UIProgressBar>();
	private Dictionary<string, UIToggle>	m_Toggles = new Dictionary<string, UIToggle>();
	/// <summary>
	/// Renderers of ef_ objects; SetEffectScale rescales them and UpdateEffectRenderQueue reorders
	/// them.
	/// </summary>
	private Dictionary<string, Renderer>	m_EffectRender = new Dictionary<string, Renderer>();

	/// <summary>
	/// Path of this root in the same trimmed form as the dictionary keys, recomputed by every
	/// SetUIObject call.
	/// </summary>
	public string			RootPath;
	/// <summary>
	/// Captured before and after UIRoot recomputes its scale, so CalcUpdateRatio can turn the
	/// change into a per-axis factor.
	/// </summary>
	private Vector3			OriginScale;	// Origin Scale
	private Vector3			UpdateScale;	// Update Resolution Scale
	private Vector3			UpdateRatio;

    /// <summary>
    /// Panel being animated by the popup tween. The iTween callbacks UpdateCenter and
    /// UpdatePanelSize write to it, so starting another popup animation on this root retargets
    /// them.
    /// </summary>
    private UIPanel m_TargetPanel;
    /// <summary>
    /// Clip region read on show; it only seeds m_PrevRects.
    /// </summary>
    private Vector4 panelPrevRect = Vector4.zero;
    /// <summary>
    /// Which axis resizes first; it also decides which clip-center axis UpdateCenter writes.
    /// </summary>
    private bool isFirstHorizontal = true;
    /// <summary>
    /// Clip regions saved on show and restored on hide, keyed by the panel's GameObject name.
    /// Panels with the same name share one entry, and the first saved rect is kept until a hide
    /// removes it.
    /// </summary>
    private Dictionary<string, Vector4> m_PrevRects = new Dictionary<string, Vector4>();

    #endregion

    #region Common

	public virtual void Initialize()
    {
		// Searches this object and its children; the first Camera found drives depth queries and
		// carries the blur.
		m_camera = gameObject.transform.GetComponentInChildren<Camera>();
		if(m_camera != null)
        {
            // Reuses an existing Blur so repeated Initialize calls do not stack components.
            m_blur = (m_camera.gameObject.GetComponent<Blur>() == null) ? m_camera.gameObject.AddComponent<Blur>() : m_camera.gameObject.GetComponent<Blur>();
            // Shader.Find only resolves shaders that are present in the build.
            m_blur.blurShader = Shader.Find("Hidden/FastBlur");
            m_blur.downsample = 2;
            m_blur.blurSize = 4.0f;
            m_blur.blurIterations = 1;

			// The blur stays off until SetBlur(true).
			m_blur.enabled = false;
		}

        // Indexing and resolution scaling run after camera setup; every Initialize overload ends
        // with this call.
        SetUIObject(gameObject);
    }

    public virtual void Initialize(PopupInfo info)
    {
        // For Normal popups that are not one-button, the pause-exit button is looked up among
        // direct children and hidden before indexing. It is still registered, so OnOffset can show
        // it again.
        if (info.popupType == PopupTypes.Normal && info.isOneButton == false)
        {
            Transform btn = transform.FindChild("btn_Exitpopuppause");
            if(btn != null)
            {
                btn.gameObject.SetActive(false);
            }
        }

        SetUIObject(gameObject);

    }

    public virtual void Initialize(InstantPopup info)
    {
        // Does no popup-specific setup; it only indexes the hierarchy.
        SetUIObject(gameObject);
    }

    /// <summary>
    /// Empty hooks that screens can override to animate in and out.
    /// </summary>
    public virtual void PopupIn()
    {
    }

    public virtual void PopupOut()
    {
    }

    #endregion

    #region Camera

    /// <summary>
    /// Returns -100 when no camera was found; otherwise returns the camera's depth.
    /// </summary>
    public float GetCameraDepth()
    {
		if(m_camera == null)
		{
			return -100.0f;
		}

		return m_camera.depth;
    }

    /// <summary>
    /// Does nothing unless a camera was found and a Blur exists.
    /// </summary>
    public void SetBlur(bool onoff)
    {
        if(m_camera == null)
        {
            return;
        }

        if(m_blur == null)
        {
            return;
        }

		m_blur.enabled = onoff;
    }

    /// <summary>
    /// Reports false when no Blur exists; otherwise reports whether it is enabled.
    /// </summary>
    public bool IsBlured()
    {
        if(m_blur == null)
        {
            return false;
        }

        return m_blur.enabled;
    }

    #endregion

    #region MyRegion

	/// <summary>
	/// Registers each object under obj whose name matches one of the known prefixes. Keys come from
	/// the full hierarchy name, so renaming or moving an object changes its key. A path already in
	/// m_GuiObjects is left alone, so calling this again on the same tree adds only new objects and
	/// does not bind events twice.
	/// </summary>
	public void SetUIObject(GameObject obj)
	{
		UIToggle tempToggle = null;
		UISprite tempSprite = null;
		UILabel tempLabel = null;
		UIProgressBar tempProgressBar = null;
		UITexture tempTexture = null;
		UIPanel tempPanel = null;
		Renderer tempRenderer = null;

		// RootPath comes from this root's own GameObject, not from obj, so it stays the same when
		// a sub-tree is indexed.
		RootPath = GameObjectEx.GetFullName(gameObject);
        // Drops the first character, then removes the manager segments anywhere in the path. If
        // the full name were /UI_Manager/PopupMgr/pop_A/btn_Ok, the result would be pop_A/btn_Ok.
        RootPath = RootPath.Substring(1, RootPath.Length - 1);

        RootPath = RootPath.Replace("UI_Manager/", string.Empty);
        RootPath = RootPath.Replace("PopupMgr/", string.Empty);
		RootPath = RootPath.Replace("TutorialMgr/", string.Empty);

        TransformEx.DoRecursively(obj.transform, (child) =>
                               {
                                   string path = GameObjectEx.GetFullName(child.gameObject);
                                   // Objects with no name path are skipped.
                                   if (string.IsNullOrEmpty(path)) return;

                                   // Child keys are trimmed exactly like RootPath, so callers pass
                                   // paths without the manager segments.
                                   path = path.Substring(1, path.Length - 1);
                                   path = path.Replace("UI_Manager/", string.Empty);
                                   path = path.Replace("PopupMgr/", string.Empty);
                                   path = path.Replace("TutorialMgr/", string.Empty);

				// Checked before the duplicate test, so the background reference is refreshed on
				// every walk.
				if(path.Contains("anchor_Center/spr_black"))
				{
					m_UIPopupBackImg = child.gameObject;
				}	

                   // The first prefix that matches decides how the object is registered. The
                   // checks are case-sensitive, so a name such as Btn_Ok matches none of them.
                   if (m_GuiObjects.ContainsKey(path) == false)
				   {
					if (child.gameObject.name.StartsWith("btn_"))
					{
						// Buttons go into m_GuiObjects only. Their click delegates are added right
						// away, so the object needs a UIButton.
						m_GuiObjects.Add(path, child.gameObject);
						ButtonEventSet(child.transform);
					}
					else if (child.gameObject.name.StartsWith("chb_"))
					{
						// A chb_ object without a UIToggle is still registered as a plain object
						// but gets no entry in m_Toggles.
						tempToggle = child.gameObject.GetComponent<UIToggle>();
						if (tempToggle == null)
						{
							DebugFileLogger.LogWarning("Toggle Not Found : "+path);
						}
						else
						{
							m_Toggles.Add(path, tempToggle);
						}

						m_GuiObjects.Add(path, child.gameObject);

						tempToggle = null;
						// CheckboxEventSet looks the UIToggle up again on the same transform.
						CheckboxEventSet(child.transform);
					}
					else if (child.gameObject.name.StartsWith("txt_") || child.gameObject.name.StartsWith("@txt_"))
					{
						// Added to the list before the label check, so the list also keeps txt_
						// objects that have no UILabel.
						m_UITexts.Add(child.gameObject);

						tempLabel = child.gameObject.GetComponent<UILabel>();
						if (tempLabel == null)
						{
							DebugFileLogger.LogWarning("tempLabel == null"+path);
						}
						else
						{
							m_Texts.Add(path, tempLabel);
						}
						tempLabel = null;
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("pnl_"))
					{
						// Only pnl_ objects that have a UIPanel can be driven by
						// OnOffSetRootPopup.
						tempPanel = child.gameObject.GetComponent<UIPanel>();
						if (tempPanel == null)
						{
							DebugFileLogger.LogWarning("tempPanel == null"+path);
						}
						else
						{
							m_Panels.Add(path, tempPanel);
						}

						tempPanel = null;
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("grp_"))
					{
						// Groups, sliders, inputs, Button*, anchor* and Controller objects can
						// only be reached through GetObject.
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("img_"))
					{
						// An img_ object may carry a UISprite, a UITexture or both. Each one found
						// gets its own cache entry, and no warning is logged when neither exists.
						tempSprite = child.gameObject.GetComponent<UISprite>();
						if (tempSprite != null)
						{
							m_Sprites.Add(path, tempSprite);
						}
						tempSprite = null;

						tempTexture = child.gameObject.GetComponent<UITexture>();
						if (tempTexture != null)
						{
							m_Textures.Add(path, tempTexture);
						}
						tempTexture = null;

						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("icon_"))
					{
						// icon_ objects are looked up only as UITexture.
						tempTexture = child.gameObject.GetComponent<UITexture>();
						if (tempTexture != null)
						{
							m_Textures.Add(path, tempTexture);
						}
						tempTexture = null;

						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("ProgressBar") ||
					         child.gameObject.name.StartsWith("pb_") ||
					         child.gameObject.name.StartsWith("PB_"))
					{
						// Progress bars match three prefixes: ProgressBar, pb_ and PB_.
						tempProgressBar = child.gameObject.GetComponent<UIProgressBar>();
						if (tempProgressBar == null)
						{
							DebugFileLogger.LogWarning("tempProgressBar == null"+path);
						}
						else
						{
							m_ProgressBars.Add(path, tempProgressBar);
						}
						tempProgressBar = null;
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("spr_"))
					{
						tempSprite = child.gameObject.GetComponent<UISprite>();
						if (tempSprite == null)
						{
							DebugFileLogger.LogWarning("tempSprite == null"+path);
						}
						else
						{
							m_Sprites.Add(path, tempSprite);
						}
						tempSprite = null;
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("Slider_") || child.gameObject.name.StartsWith("slider_"))
					{
						// Both Slider_ and slider_ are accepted.
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("input_"))
					{
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("Button"))
					{
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("anchor"))
					{
						// Any name starting with anchor matches, including anchor_Center.
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.Equals("Controller"))
					{
						// Exact match only, unlike the prefix checks.
						m_GuiObjects.Add(path, child.gameObject);
					}
					else if (child.gameObject.name.StartsWith("ef_"))
					{
						// Effect renderers feed the scale and render-queue updates.
						tempRenderer = child.gameObject.GetComponent<Renderer>();
						if (tempRenderer == null)
						{
							DebugFileLogger.LogWarning("tempRenderer == null"+path);
						}
						else
						{
							m_EffectRender.Add(path, tempRenderer);
						}
						tempRenderer = null;
						m_GuiObjects.Add(path, child.gameObject);
					}
				}
			});

        // Font setup and resolution scaling run after the walk, so SetEffectScale sees the effects
        // just registered.
        UIManager.instance.SetFontInfo(obj);
        UpdateResolution();
    }
    /// <summary>
    /// Walks the whole hierarchy under this root, not only registered panels, and returns the
    /// highest UIPanel depth. Because it starts from 0, no panel or all-negative depths give 0;
    /// depths 3, 7 and -2 give 7.
    /// </summary>
    public int GetCurrentMaxDepth()
    {
        UIPanel tempPnl = null;
        int depth = 0;
        TransformEx.DoRecursively(transform,
                           (child) =>
                           {
                               tempPnl = child.GetComponent<UIPanel>();
                               if(tempPnl != null)
                               {
                                   if (tempPnl.depth > depth)
									{
										depth = tempPnl.depth;
									}
                               }
                           });
        return depth;
    }
    /// <summary>
    /// Compares against sprites cached from spr_ or img_ objects; an unknown path logs and returns
    /// false.
    /// </summary>
    public bool CheckSpriteName(string path, string spriteName)
    {
        UISprite spr = null;
        m_Sprites.TryGetValue(path, out spr);
        if (spr == null)
        {
            DebugFileLogger.LogWarning("spr == null");
            return false;
        }
        return spriteName == spr.spriteName;
    }

    /// <summary>
    /// Shows the object and restarts its TweenPosition ignoring time scale. After duration seconds
    /// WaitForTP deactivates it again, so the object is visible only while the tween plays.
    /// </summary>
    public void ActiveTweenPos(string path, float duration = 1.0f)
    {
        GameObject go = GetObject(path);
        if (go == null)
        {
            DebugFileLogger.LogWarning("obj == null : " + path);
            return;
        }

        go.SetActive(true);

        TweenPosition twp = go.GetComponent<TweenPosition>();
        if (twp == null)
        {
            DebugFileLogger.LogWarning("TweenPosition == null");
            return;
        }
        twp.enabled = true;
        twp.duration = duration;
        twp.ignoreTimeScale = true;
        twp.ResetToBeginning();

        // The coroutine is started by method name, so renaming WaitForTP breaks this call.
        CoroutineEx.StartCoroutineEx(this, "WaitForTP", new object[] { go, twp.duration }, null, null);
    }

    /// <summary>
    /// Turns the object's UITweener on or off. Switching on rewinds it first; switching off stops
    /// it where it is.
    /// </summary>
    public void ActiveTweenLoop(string path, bool isOn = true)
    {
        GameObject go = GetObject(path);
        if (go == null)
        {
            DebugFileLogger.LogWarning("twObj == null : " + path);
            return;
        }

        UITweener tw = go.GetComponent<UITweener>();
        if (tw == null)
        {
            DebugFileLogger.LogWarning("tweener == null : " + path);
            return;
        }

        if (isOn == true)
        {
            tw.enabled = isOn;
            tw.ResetToBeginning();
        }
        else
        {
            tw.enabled = isOn;
        }
    }

    /// <summary>
    /// Tail of ActiveTweenPos: hides target once duration has passed.
    /// </summary>
    IEnumerator WaitForTP(GameObject target, float duration)
    {
        yield return new WaitForSecond(duration, true, false);

        target.SetActive(false);
    }
	
    /// <summary>
    /// Adds click delegates bound by method name: PlayEffect first when a BasicButtonEffect is
    /// present, then OnButton_ followed by the object's name. For example, btn_Close calls
    /// OnButton_btn_Close.
    /// </summary>
    public void ButtonEventSet(Transform t)
    {
		UIButton button = t.GetComponent<UIButton>();

		if(t.GetComponent<BasicButtonEffect>() != null)
		{
			EventDelegate ed = new EventDelegate();
			ed.Set(this, "PlayEffect");
			
			// parameters is non-null only when the bound method takes arguments; the first
			// argument receives the clicked object.
			if (ed.parameters != null)
			{
				ed.parameters[0] = EtcUtility.MakeParameter(t.gameObject, typeof(GameObject));
			}
			
			// Adding the effect delegate first makes the effect play before the button's own
			// handler in onClick order.
			button.onClick.Add(ed);
		}
		
        EventDelegate evtDel = new EventDelegate();
		// NGUI's EventDelegate stores this instance and looks the method up by the formatted name.
		evtDel.Set(this, string.Format("OnButton_{0}", t.gameObject.name));
        if (evtDel.parameters != null)
        {
            evtDel.parameters[0] = EtcUtility.MakeParameter(t.gameObject, typeof(GameObject));
        }

        button.onClick.Add(evtDel);
    }
    /// <summary>
    /// Same pattern for toggles: onChange calls OnToggle_ plus the object name, so chb_Sound calls
    /// OnToggle_chb_Sound and passes the toggle object when the method takes a parameter.
    /// </summary>
    public void CheckboxEventSet(Transform t)
    {
        UIToggle button = t.GetComponent<UIToggle>();

        EventDelegate evtDel = new EventDelegate();
		evtDel.Set(this, string.Format("OnToggle_{0}", t.gameObject.name));
        if (evtDel.parameters != null)
        {
            evtDel.parameters[0] = EtcUtility.MakeParameter(t.gameObject, typeof(GameObject));
        }

        button.onChange.Add(evtDel);
    }

	/// <summary>
	/// Target of the delegate added in ButtonEventSet; it checks for the effect component again at
	/// click time.
	/// </summary>
	public void PlayEffect(GameObject obj)
	{
		if (obj.GetComponent<BasicButtonEffect>() != null)
		{
			obj.GetComponent<BasicButtonEffect>().PlayEffect();
		}
	}
    /// <summary>
    /// UIRoot 동적 해상도 관련
    /// </summary>
    /// 
    private void SetOriginScale()
    {
        // Captures the root scale before UIRoot applies the new manual height.
        OriginScale = transform.localScale;
    }

    private void SetUpdateScale()
    {
        // Captures the scale after uiRoot.Update has recalculated it.
        UpdateScale = transform.localScale;
    }

    private void CalcUpdateRatio()
    {
        // Ratio of new scale to old on each axis; an old scale of 0.002 and a new one of 0.0025
        // give 1.25 on that axis.
        UpdateRatio = new Vector3(UpdateScale.x / OriginScale.x, UpdateScale.y / OriginScale.y, UpdateScale.z / OriginScale.z);
    }

    /// <summary>
    /// Multiplies each registered effect's local scale by the ratio, so each call builds on the
    /// current scale. Mesh-mode particle renderers get the square root of the ratio instead, so
    /// 1.25 becomes about 1.118.
    /// </summary>
    private void SetEffectScale()
    {
        Vector3 tempRatio = UpdateRatio;
        foreach (KeyValuePair<string, Renderer> kvp in m_EffectRender)
        {
            tempRatio = UpdateRatio;
            if (kvp.Value is ParticleSystemRenderer)
            {
                ParticleSystemRenderer psr = kvp.Value as ParticleSystemRenderer;
                if (psr.renderMode == ParticleSystemRenderMode.Mesh)
                {
                    // A uniform ratio takes one square root; otherwise each axis gets its own.
                    if (UpdateRatio.x.Equals(UpdateRatio.y) && UpdateRatio.x.Equals(UpdateRatio.z))
                    {
                        float ratio = Mathf.Sqrt(UpdateRatio.x);
                        tempRatio = new Vector3(ratio, ratio, ratio);
                    }
                    else
                    {
                        tempRatio = new Vector3(Mathf.Sqrt(UpdateRatio.x), Mathf.Sqrt(UpdateRatio.y), Mathf.Sqrt(UpdateRatio.z));
                    }
                    DebugFileLogger.Log("<color=green> name : " + kvp.Value.gameObject.name + " / " + tempRatio + "</color>");
                }
            }

            // Non-mesh effects use the full ratio. tempRatio is reset for each entry, so an
            // effect that follows a mesh effect does not reuse its square-root ratio.
            Vector3 localScale = kvp.Value.gameObject.transform.localScale;
            localScale = new Vector3(localScale.x * tempRatio.x, localScale.y * tempRatio.y, localScale.z * tempRatio.z);
            kvp.Value.gameObject.transform.localScale = localScale;
        }
    }

    /// <summary>
    /// UIRoot 최초 생성 후 해상도 적용
    /// </summary>
    public void UpdateResolution()
    {
        // Only roots that carry an NGUI UIRoot are rescaled; other roots return before touching
        // effects.
        UIRoot uiRoot = GetComponent<UIRoot>();
        if (uiRoot == null) return;

        // The manual height follows the screen aspect from GetManualHeight.
        uiRoot.manualHeight = GetManualHeight();
        DebugFileLogger.Log(uiRoot.manualHeight.ToString());

        // Order matters. The original scale must be read before uiRoot.Update applies the new
        // height, and the new scale after it; otherwise the ratio would be 1 and effects would not
        // be rescaled.
        SetOriginScale();
        uiRoot.Update();
        SetUpdateScale();
        CalcUpdateRatio();
        SetEffectScale();
    }

    /// <summary>
    /// Keeps a 1280-unit width and scales the height by the aspect with integer division. A
    /// 1920x1080 landscape screen gives 1280*1080/1920 = 720, and a 1080x1920 portrait screen gives
    /// 2457600/1080 = 2275 after truncation.
    /// </summary>
    public int GetManualHeight()
    {
        int h = 1280 * Screen.height / Screen.width;
        return h;
    }

    /// <summary>
    /// Returns null when the path was never registered.
    /// </summary>
    public GameObject GetObject(string path)
    {
        GameObject go = null;
        m_GuiObjects.TryGetValue(path, out go);
        return go;
    }

    /// <summary>
    /// Adds the offset to the current local position, so calls accumulate: two calls with (10,0,0)
    /// move the object 20 units.
    /// </summary>
    public  void SetPosition(string path, Vector3 localOffset)
    {
        GameObject go = GetObject(path);
        if(go == null)
        {
            DebugFileLogger.LogWarning(string.Format("{0} is nothing", path));
            return;
        }

        go.transform.localPosition += localOffset;
    }

    /// <summary>
    /// Skips SetActive when the object is already in the requested state.
    /// </summary>
    public void OnOffset(GameObject target, bool isOn = true)
    {
        if (target == null)
        {
            DebugFileLogger.LogWarning(string.Format("GameObj is nothing"));
            return;
        }

        if (target.activeSelf != isOn)
        {
            target.SetActive(isOn);
        }
    }
    
    /// <summary>
    /// With hasTweenAlpha the change runs through the ButtonFadeInOut coroutine; otherwise the
    /// object is toggled at once.
    /// </summary>
    public void OnOffset(string path, bool isOn = true, bool hasTweenAlpha = false)
    {
        GameObject go = GetObject(path);
        if (go == null)
        {
            DebugFileLogger.LogWarning(string.Format("{0} is nothing", path));
            return;
        }

        if(hasTweenAlpha)
        {
            CoroutineEx.StartCoroutineEx(this, "ButtonFadeInOut", new object[] { go, isOn }, null, null);
        }
        else
        {
            if (go.activeSelf != isOn)
            {
                go.SetActive(isOn);
            }
        }
    }

    /// <summary>
    /// Returns at once if the object is already in the requested state.
    /// </summary>
    public IEnumerator ButtonFadeInOut(GameObject targetObj, bool isOn)
    {
        if (isOn && targetObj.activeSelf)
        {
            yield break;
        }
        if (!isOn && !targetObj.activeSelf)
        {
            yield break;
        }
		
        // Activated in both directions so the fade-out is visible before the final deactivation.
        targetObj.SetActive(true);
        TweenAlpha ta = targetObj.GetComponent<TweenAlpha>();
        if (ta == null)
        {
            DebugFileLogger.LogWarning("ta == null");
            yield break;
        }

        // Showing enables and rewinds the alpha tween. The object was just activated, so the tween can
        // play forward from its start.
        if (isOn)
        {
            ta.enabled = true;
            ta.ResetToBeginning();
            yield break;
        }
        
        // Hiding swaps from and to so the same TweenAlpha plays backwards (0 to 1 becomes 1 to 0),
        // then waits for its duration.
        float temp = ta.from;
        ta.from = ta.to;
        ta.to = temp;
        ta.enabled = true;
        ta.ResetToBeginning();
        yield return new WaitForSecond(ta.duration, true, true);

        // Swaps the values back so the next show plays in the original direction, then deactivates
        // the object.
        temp = ta.from;
        ta.from = ta.to;
        ta.to = temp;   
        targetObj.SetActive(false);
    }

    /// <summary>
    /// Showing an inactive object just activates it and fires the callback at once, without a
    /// tween. Showing an active object, or hiding, goes through SetTweenAnimation.
    /// </summary>
    public void OnOffset_tween(GameObject target, bool isOn = true, Action callback = null)
    {
        if (target == null)
        {
            DebugFileLogger.LogWarning(string.Format("target is nothing"));
            return;
        }

        if (isOn && !target.activeSelf)
        {
            OnOffset(target, true);
            if (callback != null)
            {
                callback();
            }
            return;
        }

        SetTweenAnimation(target, isOn, callback);
    }

    /// <summary>
    /// Path-based form of the same logic; the show shortcut uses OnOffset(string) without the alpha
    /// fade.
    /// </summary>
    public void OnOffset_tween(string path, bool isOn = true, Action callback = null)
    {
        GameObject target = GetObject(path);
        if (target == null)
        {
            DebugFileLogger.LogWarning(string.Format("{0} is nothing", path));
            return;
        }

        if (isOn && !target.activeSelf)
        {
            OnOffset(path, true);
            if (callback != null)
            {
                callback();
            }
            return;
        }

        SetTweenAnimation(target, isOn, callback);
    }

    /// <summary>
    /// Plays every TweenPosition on the object forward to appear or in reverse to disappear, after
    /// replacing their onFinished lists. The active state is not changed here, so hiding leaves the
    /// object active at the reversed position.
    /// </summary>
    public void SetTweenAnimation(GameObject obj, bool isAppear, Action callback = null)
    {
        TweenPosition[] tweener = obj.GetComponents<TweenPosition>();
        if (tweener == null)
        {
            DebugFileLogger.LogWarning("twp == null");
            if (callback != null)
            {
                callback();
            }
        }
        // With no tweeners there is nothing to wait for, so the callback fires immediately.
        if (tweener.Length == 0 && callback != null)
        {
            callback();
        }

        for (int i = 0; i < tweener.Length; i++)
		{
			// Clearing first drops handlers from earlier calls, so an old callback does not fire
			// for this tween.
			if (tweener[i].onFinished != null) tweener[i].onFinished.Clear();
			else tweener[i].onFinished = new List<EventDelegate>();

			// The callback is attached to each tweener, so an object with two TweenPosition
			// components calls it twice.
			if (callback != null)
			{
				tweener[i].SetOnFinished(() =>
				{
					callback ();
				});
			}
		}
		if (isAppear)
		{
			for (int i = 0; i < tweener.Length; i++)
			{
				tweener[i].PlayForward();
			}
		}
		else
		{
			for (int i = 0; i < tweener.Length; i++)
			{
				tweener[i].PlayReverse();
			}
		}
    }

    /// <summary>
    /// Resolves every path first; if any is missing, it logs that path and returns without
    /// animating any of them.
    /// </summary>
    public void OnOffset_tweens(List<string> paths, bool isOn = true, Action callback = null)
    {
        List<GameObject> objs = new List<GameObject>();

        for (int i = 0; i < paths.Count; ++i)
		{
			GameObject target = GetObject(paths[i]);
			if(target == null)
			{
				DebugFileLogger.LogWarning(string.Format("{0} is nothing", paths[i]));
				return;
			}
			objs.Add(target);
		}

        SetTweensAnimation(objs, isOn, callback);
    }

    /// <summary>
    /// The first pass finds the object whose first TweenPosition lasts longest, so the callback
    /// fires once, when the slowest object finishes. Ties keep the earlier index: durations 0.3,
    /// 0.5 and 0.5 pick index 1.
    /// </summary>
    public void SetTweensAnimation(List<GameObject> objs, bool isAppear, Action callback = null)
	{
        int maxIndex = 0;
        float maxDuration = 0.0f;
        for (int i = 0; i < objs.Count; ++i)
        {
            TweenPosition[] tweener = objs[i].GetComponents<TweenPosition>();
            if (tweener == null)
            {
                continue;
            }
            if (tweener.Length == 0)
            {
                continue;
            }
            if (maxDuration < tweener[0].duration)
            {
                maxIndex = i;
                maxDuration = tweener[0].duration;
            }
        }

        // The second pass clears every tweener's finished handlers, hooks the callback onto the
        // chosen object's first tweener only, then plays all tweeners in the requested direction.
        for (int x = 0; x < objs.Count; ++x)
		{
			TweenPosition[] tweener = objs[x].GetComponents<TweenPosition>();
			if (tweener == null)
			{
				DebugFileLogger.LogWarning("twp == null");
			}
			else
			{
				if (tweener.Length == 0) continue;

				for (int i = 0; i < tweener.Length; i++)
				{
					if (tweener[i].onFinished != null) tweener[i].onFinished.Clear();
					else tweener[i].onFinished = new List<EventDelegate>();
				}

				if (x == maxIndex && callback != null)
				{
					tweener[0].SetOnFinished(() =>
					{
						callback();
					});
				}

				if (isAppear)
				{
					for (int j = 0; j < tweener.Length; j++)
					{
						tweener[j].PlayForward();
					}
				}
				else
				{
					for (int j = 0; j < tweener.Length; j++)
					{
						tweener[j].PlayReverse();
					}
				}
			}
		}
    }

    /// <summary>
    /// Coroutine form that waits instead of using onFinished. With no tweeners the callback fires
    /// at once; otherwise it activates and rewinds when showing, waits, deactivates when hiding,
    /// then calls back.
    /// </summary>
    public IEnumerator TweenAnimation(GameObject obj, bool isAppear, Action callback)
    {
        TweenPosition[] twp = obj.GetComponents<TweenPosition>();
        if (twp == null)
        {
            DebugFileLogger.LogWarning("twp == null");
            if (callback != null)
            {
                callback();
            }
            yield break;
        }
        if (twp.Length == 0)
        {
            if (callback != null)
            {
                callback();
            }
            yield break;
        }

        if (isAppear && obj.activeSelf == false)
        {
            obj.SetActive(true);
        }
        if (isAppear)
        {
            for (int i = 0; i < twp.Length; i++)
            {
                twp[i].ResetToBeginning();
                twp[i].PlayForward();
            }
        }
        else
        {
            for (int i = 0; i < twp.Length; i++)
            {
                twp[i].PlayReverse();
            }
        }
        // Only the first tweener's duration is waited for, so longer tweeners on the same object
        // can still be running when the callback fires.
        yield return new WaitForSecond(twp[0].duration, true, false);

        if (isAppear == false
        && obj.activeSelf == true)
        {
            obj.SetActive(isAppear);
        }

        if (callback != null)
        {
            callback();
        }
    }
	
	/// <summary>
	/// Passes each Unity UI Text in m_UITexts whose current text starts with @ to SetLocale; NGUI
	/// labels on these objects are not touched here.
	/// </summary>
	public void UpdateLocales()
	{
        if(m_UITexts == null)
        {
            return;
        }
        if(m_UITexts.Count == 0)
        {
            return;
        }
        
         foreach(GameObject obj in m_UITexts)
         {
             Text uiText = obj.GetComponent<Text>();
             if(null != uiText && uiText.text.StartsWith("@"))
                 SetLocale(uiText);
         }
        
    }
	
    public void SetText(string path, string text)
    {
        UILabel uiText = null;
        m_Texts.TryGetValue(path, out uiText);
        if (uiText == null)
        {
            DebugFileLogger.LogWarning("SetText Failed : " + path);
            return;
        }
        uiText.text = text;
    }

    /// <summary>
    /// Works on any object with a UILabel, registered or not.
    /// </summary>
    public void SetText(GameObject obj, string text)
    {
        UILabel uiText = null;
        uiText = obj.GetComponent<UILabel>();
        if (uiText == null)
        {
            DebugFileLogger.LogWarning("SetText Failed : " + GameObjectEx.GetFullName(obj));
            return;
        }
        uiText.text = text;
    }

    /// <summary>
    /// Sets text and tint together on a cached label.
    /// </summary>
    public void SetText(string path, string text, Color color)
    {
        UILabel uiText = null;
        m_Texts.TryGetValue(path, out uiText);
        if (uiText == null)
        {
            DebugFileLogger.LogWarning("SetText Failed : " + path);
            return;
        }

        uiText.text = text;
        uiText.color = color;
    }

    /// <summary>
    /// Returns an empty string for an unknown path, which callers cannot tell apart from an empty
    /// label.
    /// </summary>
    public string GetText(string path)
    {
        UILabel uiText = null;
        m_Texts.TryGetValue(path, out uiText);
        if (uiText == null)
        {
            DebugFileLogger.LogWarning("SetText Failed : " + path);
            return string.Empty;
        }

        return uiText.text;
    }

    /// <summary>
    /// Restarts the TypewriterEffect on the object; objects without one are ignored and no warning
    /// is logged.
    /// </summary>
    public void PlayTypeWriterEffect(string path)
    {
        GameObject targetObj = GetObject(path);
        if (targetObj == null)
        {
            DebugFileLogger.LogWarning("target == null" + path);
            return;
        }
        TypewriterEffect typeEffect = targetObj.GetComponent<TypewriterEffect>();
        if (typeEffect == null)
        {
            return;
        }
        
        typeEffect.ResetToBeginning();
    }

    /// <summary>
    /// The second argument to SetState asks NGUI to switch the button's look at once instead of
    /// tweening to it.
    /// </summary>
    public void SetButtonState(string btnPath, UIButtonColor.State btnState)
    {
		GameObject buttonObj = GetObject(btnPath);

		if (buttonObj == null)
		{
			DebugFileLogger.LogWarning("buttonObj == null : " + btnPath);
			return;
		}

		UIButton btn = buttonObj.GetComponent<UIButton>();
		if(btn == null)
		{
			DebugFileLogger.LogWarning("btn == null : " + btnPath);
			return;
		}
		
		btn.SetState(btnState, true);
    }

    /// <summary>
    /// Enables or disables the button. With alphaCtrl it dims each widget below it to 0.6 alpha, or
    /// restores 1.0; the button's own transform and children whose names contain _lock keep their
    /// alpha.
    /// </summary>
    public void SetButtonSpriteState(string btnPath, bool isEnable, bool alphaCtrl = true)
    {
		GameObject buttonObj = GetObject(btnPath);
		
		if (buttonObj == null)
		{
			DebugFileLogger.LogWarning("buttonObj == null : " + btnPath);
			return;
		}
		
		UIButton btn = buttonObj.GetComponent<UIButton>();
		if(btn == null)
		{
			DebugFileLogger.LogWarning("btn == null : " + btnPath);
			return;
		}

		btn.isEnabled = isEnable;

        UIWidget temp = null;
		TransformEx.DoRecursively(buttonObj.transform, (child) =>
		                   {
                if (child.Equals(buttonObj.transform))
                {
                    return;
                }

                temp = child.GetComponent<UIWidget>();
                if (temp != null)
                {
                    if (alphaCtrl)
                    {
                        if (!child.name.Contains("_lock")) temp.alpha = (isEnable) ? (1.0f) : (0.6f);
                    }
                }
            });
    }

    /// <summary>
    /// Without inChilds only the widget on the object itself is tinted, and a missing widget logs.
    /// With inChilds every UIWidget the recursive walk meets gets the color, and objects without
    /// one are skipped silently.
    /// </summary>
    public void SetColor(string widgetPath, Color color, bool inChilds = false)
    {
        GameObject go = GetObject(widgetPath);
        if (go == null)
        {
            DebugFileLogger.LogWarning("widgetObj == null");
            return;
        }

        UIWidget widget = null;
        if (inChilds == false)
        {
            widget = go.GetComponent<UIWidget>();
            if (widget == null)
            {
                DebugFileLogger.LogWarning("widget == null");
                return;
            }
            widget.color = color;
        }
        else
        {
            TransformEx.DoRecursively(go.transform,
                               (child) =>
                               {
                                   widget = child.GetComponent<UIWidget>();
                                   if (widget != null)
                                   {
                                       widget.color = color;
                                   }
                               });
        }
    }

    /// <summary>
    /// Same as the path version, but takes an object reference.
    /// </summary>
    public void SetColor(GameObject obj, Color color, bool inChilds = false)
    {
        GameObject go = obj;
        if (go == null)
        {
            DebugFileLogger.LogWarning("widgetObj == null");
            return;
        }

        UIWidget widget = null;
        if (inChilds == false)
        {
            widget = go.GetComponent<UIWidget>();
            if (widget == null)
            {
                DebugFileLogger.LogWarning("widget == null");
                return;
            }
            widget.color = color;
        }
        else
        {
            TransformEx.DoRecursively(go.transform,
                               (child) =>
                               {
                                   widget = child.GetComponent<UIWidget>();
                                   if (widget != null)
                                   {
                                       widget.color = color;
                                   }
                               });
        }
    }

    //유니티 베이직 텍스트일 경우에만 사용함
    public void SetLocale(Text uiText)
    {
        // Null input is ignored.
        if(uiText == null)
        {
            return;
        }

        string res = uiText.text;

        if (res.StartsWith("@"))
        {
            // Splitting on @ gives an empty first element, so @12 yields two parts and 12 is the
            // part parsed as a number.
            string[] strSplit = res.Split("@".ToCharArray());

            if (strSplit != null && strSplit.Length == 2)
            {
                int result;
                if (int.TryParse(strSplit[1], out result)){
                }
            }
        }

        uiText.text = res;
    }

    //Slider가 아닌 Progress Bar의 슬라이더 바를 조절해줌
    public void SetSliderValue(string path, float sliderValue) 
    {
        // Looks the object up through GetObject, so any registered object with a UIProgressBar
        // works even if it was not filed as a progress bar. ForceUpdate redraws the bar in the
        // same frame.
        GameObject prbObj = GetObject(path);
        if (prbObj == null)
        {
            DebugFileLogger.LogWarning("target == null : " + path);
            return;
        }

        UIProgressBar prb = prbObj.GetComponent<UIProgressBar>();
        if(prb == null)
        {
            DebugFileLogger.LogWarning("prb == null");
            return;
        }
        
        prb.value = sliderValue;
        prb.ForceUpdate();        
    }
    
    /// <summary>
    /// Returns float.Epsilon rather than 0 for an unknown path, so a miss can be told apart from an
    /// empty bar.
    /// </summary>
    public float GetSliderValue(string path) 
    {
        UIProgressBar prb = null;
        m_ProgressBars.TryGetValue(path, out prb);
        if (prb == null)
        {
            DebugFileLogger.LogWarning("prb == null");
            return float.Epsilon;
        }
            
        return prb.value;
    }
    
    /// <summary>
    /// Returns null for paths not registered under a progress-bar prefix.
    /// </summary>
    public UIProgressBar GetProgressBar(string path)
    {
        UIProgressBar prb = null;
        m_ProgressBars.TryGetValue(path, out prb);
        
        return prb;
    }
    
    /// <summary>
    /// Returns null when the path is unknown or the object has no UIInput; both cases log the same
    /// message.
    /// </summary>
    public UIInput GetInput(string path)
    {
        GameObject inputObj = GetObject(path);
        if (inputObj == null)
        {
            DebugFileLogger.Log("Input is Null " + path);
            return null;
        }
        UIInput input = inputObj.GetComponent<UIInput>();
        if (input == null)
        {
            DebugFileLogger.Log("Input is Null " + path);
            return null;
        }
        return input;
    }
    
    /// <summary>
    /// Returns an empty string on the same failures as GetInput.
    /// </summary>
    public string GetInputText(string path)
    {
        GameObject inputObj = GetObject(path);
        if (inputObj == null)
        {
            DebugFileLogger.Log("Input is Null " + path);
            return string.Empty;
        }
        UIInput input = inputObj.GetComponent<UIInput>();
        if (input == null)
        {
            DebugFileLogger.Log("Input is Null " + path);
            return string.Empty;
        }
        return input.value;
    }
    
    /// <summary>
    /// Plays a named clip on the object's legacy Animation component, which the object must have; a
    /// false result from Play logs the clip name.
    /// </summary>
    public void PlayAnimation(string path, string animName)
    {
        GameObject targetObj = GetObject(path);
        if (targetObj == null)
        {
            DebugFileLogger.LogWarning("target == null");
            return;
        }
        
        Animation anim = targetObj.GetComponent<Animation>();
        if (anim.Play(animName) == false)
        {
            DebugFileLogger.LogWarning("Not Found AnimClip : " + animName);
            return;
        }
    }
    
    /// <summary>
    /// Counts a label up from 0 to result, formatting each step with gaugeFormat. With a positive
    /// duration it rises by result/duration per second: result 100 over 2 seconds adds 50 per
    /// second, about 0.83 per frame at 60 fps.
    /// </summary>
    public IEnumerator SetLabelEx2(string labelPath, float result, string gaugeFormat, float duration)
    {
        UILabel label = null;
        m_Texts.TryGetValue(labelPath, out label);
       
        if (label == null)
        {
            DebugFileLogger.LogWarning("label == null" + labelPath);
            yield break;
        }

        float current = 0.0f;
        float offset = (result - current) / duration;

        // UI Animation
        while (duration <= 0.0f && current < result)
        {
            // This loop climbs one unit per frame only when no positive duration is given;
            // otherwise the time-based loop below runs, and the last line sets the exact result.
            current += 1;
            label.text = string.Format(gaugeFormat, current);
            yield return null;
        }
        while (current < result)
        {
            current += offset * Time.deltaTime;
            label.text = string.Format(gaugeFormat, current);
            yield return null;
        }
        current = result;
        label.text = string.Format(gaugeFormat, current);
    }
    
    /// <summary>
    /// Mirrors a progress bar into a label while the coroutine named sliderFuncName is running,
    /// according to CoroutineEx. It exits at once if that coroutine is not running yet, so it has
    /// to be started after it.
    /// </summary>
    public IEnumerator SetLabelEx(string labelPath, string sliderPath, int max, string sliderFuncName, string gaugeFormat, string gaugeMaxFormat)
    {
        if (CoroutineEx.IsCoroutineEx(this, sliderFuncName) == false)
        {
            yield break;
        }
        
        UILabel label = null;
        m_Texts.TryGetValue(labelPath, out label);
        if (label == null)
        {
            DebugFileLogger.LogWarning("label == null" + labelPath);
            yield break;
        }
        UIProgressBar slider = null;
        m_ProgressBars.TryGetValue(sliderPath, out slider);
        if (slider == null)
        {
            DebugFileLogger.LogWarning("slider == null" + sliderPath);
            yield break;
        }
        DebugFileLogger.Log("Format : " + gaugeFormat);
        while (true)
        {
            // Below full the label uses gaugeFormat, and at 1 or above gaugeMaxFormat; max 200
            // with value 0.25 shows 50.
            if (slider.value < 1.0f)
            {
                label.text = string.Format(gaugeFormat, (max * slider.value));
            }
            else
            {
                label.text = string.Format(gaugeMaxFormat, (max * slider.value));
            }
            
            // Checked after writing, so the label still gets the value from the frame in which the
            // slider coroutine ended.
            if (CoroutineEx.IsCoroutineEx(this, sliderFuncName) == false)
            {
                yield break;
            }
            yield return null;
        }
    }
    
    /// <summary>
    /// Sets the bar to prev, then moves it toward dist each frame. tick grows by
    /// deltaTime/duration, about 0.033 per frame for 0.5 seconds at 60 fps, and the loop stops once
    /// Time.time shows duration has passed; both timers follow the time scale.
    /// </summary>
    public IEnumerator SetSliderValueEx(string path, float prev, float dist, float duration)
    {
        UIProgressBar prb = null;
        m_ProgressBars.TryGetValue(path, out prb);
        if (prb == null)
        {
            DebugFileLogger.LogWarning("prb == null");
            yield break;
        }

        prb.value = prev;
        prb.ForceUpdate();

        float tick = 0.0f;
        float curTime = Time.time;
        while (true)
        {
            if (Time.time - curTime >= duration)
            {
                yield break;
            }

            tick += Time.deltaTime / duration;
            prb.value = Mathf.Lerp(prev, dist, tick);
            prb.ForceUpdate();
            yield return null;
        }
    }
    
    /// <summary>
    /// Needs a path cached from an img_ or icon_ object that has a UITexture.
    /// </summary>
    public void SetTexture(string path, string textureName, float alpha = 1.0f)
    {
        if (string.IsNullOrEmpty(path) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(path)" + path);
            return;
        }
        
        if (string.IsNullOrEmpty(textureName) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(textureName)" + textureName);
            return;
        }

        UITexture uiTex = null;
        m_Textures.TryGetValue(path, out uiTex);
        if (uiTex == null)
        {
            DebugFileLogger.LogWarning("uiTex == null");
            return;
        }
        // The color is reset to white with the given alpha before the texture is fetched, so it
        // changes even when the texture name is not found.
        uiTex.color = new Color(1.0f, 1.0f, 1.0f, alpha);

        // The texture comes from AssetBundleManager by name; a null result leaves the old texture
        // in place.
        Texture2D tex = AssetBundleManager.instance.GetTexture(textureName);
        if (tex == null)
        {
            DebugFileLogger.LogWarning("tex == null : " + textureName);
            return;
        }

        uiTex.mainTexture = tex;
    }

    /// <summary>
    /// Object-based form; unlike the path version, it does not touch the texture's color.
    /// </summary>
    public void SetTexture(GameObject obj, string textureName)
    {
        if (string.IsNullOrEmpty(textureName) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(textureName)");
            return;
        }

        GameObject go = obj;
        if (go == null)
        {
            DebugFileLogger.LogWarning("textureObj == null");
            return;
        }

        UITexture uiTex = go.GetComponent<UITexture>();
        if (uiTex == null)
        {
            DebugFileLogger.LogWarning("uiTex == null");
            return;
        }

        Texture2D tex = AssetBundleManager.instance.GetTexture(textureName);
        if (tex == null)
        {
            DebugFileLogger.LogWarning("tex == null : " + textureName);
            return;
        }

        uiTex.mainTexture = tex;
    }
    
    /// <summary>
    /// Sets the sprite name on the given sprite and calls Update so it refreshes now rather than on
    /// its next update.
    /// </summary>
    public void SetSprite(UISprite sprite, string spriteName, bool immidiatly = true)
    {
        if (string.IsNullOrEmpty(spriteName) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(spriteName)");
            return;
        }
        
        UISprite spr = sprite;
        if (spr == null)
        {
            DebugFileLogger.LogWarning("sprite == null");
            return;
        }
        spr.spriteName = spriteName;
        spr.Update();
    }
    
    /// <summary>
    /// Returns silently for paths without a cached sprite.
    /// </summary>
    public void SetSprite(string path, string spriteName, bool immidiatly = true)
    {
        if (string.IsNullOrEmpty(spriteName) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(spriteName)");
            return;
        }
        
        UISprite spr = null;
        m_Sprites.TryGetValue(path, out spr);
        if (spr == null)
        {
            return;
        }
        spr.spriteName = spriteName;
        
        // Keeping UIButton.normalSprite in step stops the button from swapping the old sprite back
        // when its state changes.
        UIButton curBtn = spr.GetComponent<UIButton>();
        if(curBtn != null)
        {
            curBtn.normalSprite = spriteName;
        }
        
        spr.Update();
    }

    /// <summary>
    /// Same as above, but also tints the sprite.
    /// </summary>
    public void SetSprite(string path, string spriteName, Color color, bool immidiatly = true)
    {
        if (string.IsNullOrEmpty(spriteName) == true)
        {
            DebugFileLogger.LogWarning("string.IsNullOrEmpty(spriteName)");
            return;
        }

        UISprite spr = null;
        m_Sprites.TryGetValue(path, out spr);
        if (spr == null)
        {
            return;
        }
        spr.color = color;
        spr.spriteName = spriteName;

        UIButton curBtn = spr.GetComponent<UIButton>();
        if (curBtn != null)
        {
            curBtn.normalSprite = spriteName;
        }

        spr.Update();
    }
    
    /// <summary>
    /// Places ef_f_ effects frontVal above lastQueue and ef_b_ effects backVal from it, so
    /// lastQueue 3000 gives 3005 and 2995 with the defaults. Higher queues render later, so front
    /// effects draw after widgets at that queue and back effects before them.
    /// </summary>
    public void UpdateEffectRenderQueue(int lastQueue, int frontVal = 5, int backVal = -5)
    {   
        if(m_EffectRender == null)
        {
            return;
        }
        if(m_EffectRender.Count == 0)
        {
            return;
        }
        int renderQueue = 0;
        foreach(KeyValuePair<string, Renderer> pair in m_EffectRender)
        {
            if(pair.Value == null)
            {
                continue;
            }
            
            if(pair.Value.name.StartsWith("ef_f_"))
            {
                renderQueue = lastQueue + frontVal;
            }
            else if(pair.Value.name.StartsWith("ef_b_"))
            {
                renderQueue = lastQueue + backVal;
            }

            // Renderer.material gives this renderer its own material instance, so the change does
            // not reach other users of the shared material.
            pair.Value.material.renderQueue = renderQueue;
        }
    }

    /// <summary>
    /// Toggles a pnl_ panel as a popup, and the spr_black background follows isOn. Hiding restores
    /// the saved clip region and deactivates at once. Showing saves the region, activates the panel
    /// and starts the two-step resize in RootPopupSetNow.
    /// </summary>
    public void OnOffSetRootPopup(string panelPath, bool isOn = true, bool ishorizontal = true, float duration = 0.5f, Action onComplete = null)
    {
        m_TargetPanel = null;        
        m_Panels.TryGetValue(panelPath, out m_TargetPanel);
        
        if (m_TargetPanel == null)
        {
            DebugFileLogger.LogWarning("m_TargetPanel == null : " + panelPath);
            return;
        }

        // Kept in a field because the iTween callbacks read it to pick the axis UpdateCenter
        // writes.
        isFirstHorizontal = ishorizontal;

        if (m_UIPopupBackImg != null)
        {
            m_UIPopupBackImg.SetActive(isOn);
        }

        if (isOn)
        {
            // Copies the clip region before the tween changes it. An existing entry for the same
            // panel name is kept, so a second show before a hide does not overwrite it.
            panelPrevRect = new Vector4(m_TargetPanel.baseClipRegion.x, m_TargetPanel.baseClipRegion.y, m_TargetPanel.baseClipRegion.z, m_TargetPanel.baseClipRegion.w);

            if (!m_PrevRects.ContainsKey(m_TargetPanel.gameObject.name))
            {
                m_PrevRects.Add(m_TargetPanel.gameObject.name, panelPrevRect);
            }
            
            DebugFileLogger.Log(panelPrevRect.ToString());
        }
        else
        {
            if(m_PrevRects.ContainsKey(m_TargetPanel.gameObject.name))
            {
                m_TargetPanel.baseClipRegion = m_PrevRects[m_TargetPanel.gameObject.name];
                m_PrevRects.Remove(m_TargetPanel.gameObject.name);
            }

            // Clearing m_TargetPanel makes any iTween callbacks still running log and return
            // instead of resizing a hidden panel.
            m_TargetPanel.gameObject.SetActive(isOn);
            m_TargetPanel = null;
            return;
        }
        
        if (m_TargetPanel != null)
        {
            m_TargetPanel.gameObject.SetActive(isOn);
        }
        // The first step resizes along the axis chosen by ishorizontal, over duration.
        PanelSizeData data = new PanelSizeData();
        data.duration = duration;
        data.panelPath = panelPath;
        data.sizeDirection = (isFirstHorizontal) ? (PanelSizeDirection.horizontal) : (PanelSizeDirection.vertical);
        // Started by method name, so the string has to match RootPopupSetNow.
        CoroutineEx.StartCoroutineEx(this, "RootPopupSetNow", new object[] { data, onComplete }, null, null);
    }

    /// <summary>
    /// Resizes the first axis and waits its duration, then resizes the other axis in 0.2 seconds
    /// and waits 0.25 before onComplete. With the default 0.5 seconds, the callback comes about
    /// 0.75 seconds after opening.
    /// </summary>
    public IEnumerator RootPopupSetNow(PanelSizeData panelsizeData, Action onComplete)
    {
        LerpPanelSize(panelsizeData);

        yield return new WaitForSecond(panelsizeData.duration, true, true);

        // The same data object is reused, so the second call flips the direction and shortens the
        // time.
        panelsizeData.sizeDirection = (isFirstHorizontal) ? (PanelSizeDirection.vertical) : (PanelSizeDirection.horizontal);
        panelsizeData.duration = 0.2f;
        LerpPanelSize(panelsizeData);

        yield return new WaitForSecond(0.25f, true, true);

        if (onComplete != null)
        {
            onComplete();
        }
    }

    /// <summary>
    /// Starts an iTween value tween from the panel's current width and height to the widget bounds
    /// on one axis, keeping the other axis. Each frame iTween calls UpdatePanelSize by name on this
    /// GameObject with the interpolated Vector2.
    /// </summary>
    public void LerpPanelSize(PanelSizeData data)
    {
        if (data == null)
        {
            DebugFileLogger.LogWarning("data == null");
            return;
        }

        Hashtable ht = new Hashtable();
        Vector2 endSize = Vector2.zero;
        // originSize is read from the panel on every call, so the second step starts from where
        // the first one ended.
        data.originSize.x = m_TargetPanel.width;
        data.originSize.y = m_TargetPanel.height;

        // The bounds of all widgets under the panel, relative to it, give the target size and
        // center.
        Bounds bound = NGUIMath.CalculateRelativeWidgetBounds(m_TargetPanel.transform);
        if (data.sizeDirection == PanelSizeDirection.horizontal)
        {
            endSize = new Vector2(bound.max.x - bound.min.x, m_TargetPanel.height);

            ht.Add("from", data.originSize);
            ht.Add("to", endSize);
            ht.Add("time", data.duration);
            ht.Add("easetype", data.type);
            ht.Add("ignoretimescale", true);
            ht.Add("onupdate", "UpdatePanelSize");

            iTween.ValueTo(gameObject, ht);

            // Only the second step recenters: the cross axis snaps to the bounds center, and this
            // axis's center tweens to it through UpdateCenter.
            if (!isFirstHorizontal)
            {
                m_TargetPanel.baseClipRegion = new Vector4(m_TargetPanel.baseClipRegion.x, bound.center.y, m_TargetPanel.baseClipRegion.z, m_TargetPanel.baseClipRegion.w);
                ht.Clear();
                ht.Add("from", m_TargetPanel.baseClipRegion.x);
                ht.Add("to", bound.center.x);
                ht.Add("time", data.duration);
                ht.Add("easetype", data.type);
                ht.Add("ignoretimescale", true);
                ht.Add("onupdate", "UpdateCenter");

                iTween.ValueTo(gameObject, ht);
            }
        }
        else // vertical
        {
            endSize = new Vector2(m_TargetPanel.width, bound.max.y - bound.min.y);

            ht.Add("from", data.originSize);
            ht.Add("to", endSize);
            ht.Add("time", data.duration);
            ht.Add("easetype", data.type);
            ht.Add("ignoretimescale", true);
            ht.Add("onupdate", "UpdatePanelSize");

            iTween.ValueTo(gameObject, ht);

            // Mirror of the horizontal case when vertical is the second step: x snaps and y
            // tweens.
            if (isFirstHorizontal)
            {
                m_TargetPanel.baseClipRegion = new Vector4(bound.center.x, m_TargetPanel.baseClipRegion.y, m_TargetPanel.baseClipRegion.z, m_TargetPanel.baseClipRegion.w);
                ht.Clear();
                ht.Add("from", m_TargetPanel.baseClipRegion.y);
                ht.Add("to", bound.center.y);
                ht.Add("time", data.duration);
                ht.Add("easetype", data.type);
                ht.Add("ignoretimescale", true);
                ht.Add("onupdate", "UpdateCenter");

                iTween.ValueTo(gameObject, ht);
            }
        }
    }

    /// <summary>
    /// iTween callback that writes the tweened value into the clip region's y center when
    /// horizontal went first, otherwise into x. This matches the axis LerpPanelSize tweens in the
    /// second step.
    /// </summary>
    public void UpdateCenter(float value)
    {
        if (m_TargetPanel == null)
        {
            DebugFileLogger.LogWarning("m_TargetPanel == null");
            return;
        }
        m_TargetPanel.baseClipRegion = (isFirstHorizontal) ? new Vector4(m_TargetPanel.baseClipRegion.x, value, m_TargetPanel.baseClipRegion.z, m_TargetPanel.baseClipRegion.w)
            : new Vector4(value, m_TargetPanel.baseClipRegion.y, m_TargetPanel.baseClipRegion.z, m_TargetPanel.baseClipRegion.w);
    }

    /// <summary>
    /// iTween callback that keeps the clip center and replaces its size (z, w) with the tweened
    /// width and height.
    /// </summary>
    public void UpdatePanelSize(Vector2 value)
    {
        if (m_TargetPanel == null)
        {
            DebugFileLogger.LogWarning("m_TargetPanel == null");
            return;
        }

        m_TargetPanel.baseClipRegion = new Vector4(m_TargetPanel.baseClipRegion.x, m_TargetPanel.baseClipRegion.y, value.x, value.y);
    }
    #endregion
}
