/*
 * Terms-agreement screen that shows localized titles, articles and checkbox labels and keeps two
 * agreement flags. When both flags are on, it saves the acceptance and loads the Resdown scene.
 */
using UnityEngine;

public class UI_term : UIRootEx
{
	private bool m_IsServiceAgree;

	private bool m_IsInformationAgree;

	/// <summary>
	/// Starts false; the first right-checkbox callback only sets it, and until then neither handler
	/// changes an agreement flag.
	/// </summary>
	private bool isInitToggle;

	public UI_term()
	{
	}

	private void Awake()
	{
		Initialize();
	}

	public override void Initialize()
	{
		base.Initialize();
		SetText("UI_term/Camera/txt_title", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N050_SERVICE_INFORMATION_TITLE));
		SetText("UI_term/Camera/grp_Left/txt_title_l", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N051_SERVICE_ARGEE_TITLE));
		SetText("UI_term/Camera/grp_Left/pnl_txt/grp_txt/txt_article", string.Format("{0}\n", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N052_SERVICE_ARGEE_CONTENT)));
		SetText("UI_term/Camera/grp_Right/txt_title_r", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N053_INFORMATION_ARGEE_TITLE));
		SetText("UI_term/Camera/grp_Right/pnl_txt/grp_txt/txt_article", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N054_INFORMATION_ARGEE_CONTENT));
		SetText("UI_term/Camera/grp_Left/chb_agree_l/txt_agree", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N055_BTN_ARGEE));
		SetText("UI_term/Camera/grp_Right/chb_agree_r/txt_agree", LocaleDataManager.instance.GetNonpatchText(CONTENTS_NONPATCHTEXT.N055_BTN_ARGEE));
	}

	/// <summary>
	/// Proceeds only when both flags are true; each toggle callback re-checks, so the last
	/// agreement given triggers the save and the scene load.
	/// </summary>
	public void CheckAllAgree()
	{
		if (m_IsServiceAgree && m_IsInformationAgree)
		{
			PlayerPrefsManager.instance.SetTermPlayerPrefs(true);
			SceneLoadingManager.Loading(GameScene.Resdown);
		}
	}

	public void OnToggle_chb_agree_l(GameObject btnobj)
	{
		DebugFileLogger.Log("OnToggle_chb_agree_l Method!!");
		if (isInitToggle)
		{
			// Each callback flips the flag, so unchecking sets it back to false.
			m_IsServiceAgree = !m_IsServiceAgree;
			CheckAllAgree();
		}
	}

	public void OnToggle_chb_agree_r(GameObject btnobj)
	{
		DebugFileLogger.Log("OnToggle_chb_agree_r Method!!");
		if (isInitToggle)
		{
			m_IsInformationAgree = !m_IsInformationAgree;
			CheckAllAgree();
		}
		if (!isInitToggle)
		{
			isInitToggle = true;
		}
	}
}
