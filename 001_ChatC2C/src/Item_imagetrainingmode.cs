/*
 * Fills one row of the training mode list and reports clicks on it. UI_imagetraining calls SetItem
 * with a zero-based index and stores it as index + 1. The start button passes that stored value to
 * the callback from SetCallback, if one is set.
 */
using UnityEngine;

public class Item_imagetrainingmode : UIRootEx
{
	UI_imagetraining		m_Root		= null;
	UILabel					m_time;
	UILabel					m_exp;
	UILabel					m_gold;
	clickEventCallback		callback;
	private string			defaultPath = "";
	private int				m_index		= 0;

	private void Awake()
	{
		// The title path is built from this object's name, so each row addresses its own title
		// label.
		defaultPath = string.Format("UI_imagetraining/Camera/anchor_Right/grp_trainingmode/grp_modelist/pnl_modeist/{0}", name);
	}

	private void Initialize()
	{
		base.Initialize();

		//time
		m_time = transform.FindChild("grp_time/txt_time").GetComponent<UILabel>();
		//exp
		m_exp = transform.FindChild("grp_reward/txt_xpcount").GetComponent<UILabel>();
		//gold
		m_gold = transform.FindChild("grp_gold/txt_goldcount").GetComponent<UILabel>();
	}

	private void Update()
	{ }

	public void SetItem(UI_imagetraining ui_training, TrainingInfoData data, int index)
	{
		// The label references are only found here, so SetItem must run before they are used.
		Initialize();

		m_Root = ui_training;
		m_index = index + 1;

		SetText(string.Format("{0}/grp_title/txt_title", defaultPath), LocaleDataManager.instance.GetTrainingNameLocale(data.localeID));

		// Reward and cost come from the detail entry for the current character level; the gold
		// label shows the cost.
		m_exp.text = data.GetDetailInfo(GameGlobal.instance.userCharacter.level).reward_exp.ToString();
		m_gold.text = data.GetDetailInfo(GameGlobal.instance.userCharacter.level).cost.ToString();
		m_time.text = m_Root.GetTrainingTime(data.playTime);
	}

	public void SetCallback(clickEventCallback callback)
	{
		this.callback = callback;
	}

	public delegate void clickEventCallback(int index);

	public void OnButton_btn_start(GameObject btnobj)
	{
		DebugFileLogger.Log("OnButton_btn_start Method!!");

		if(callback != null)
		{
			callback(m_index);
		}
	}
}
