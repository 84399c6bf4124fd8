using System;
using UnityEngine;

[ExecuteInEditMode]
[AddComponentMenu("NGUI/UI/Localize"), RequireComponent(typeof(UIWidget))]
public class UILocalize : MonoBehaviour
{
	public string key;

	private bool mStarted;

	public string value
	{
		set
		{
			// A null or empty value is ignored, so the current text or sprite stays.
			if (!string.IsNullOrEmpty(value))
			{
				UIWidget component = base.GetComponent<UIWidget>();
				UILabel uILabel = component as UILabel;
				UISprite uISprite = component as UISprite;
				if (uILabel != null)
				{
					UIInput uIInput = NGUITools.FindInParents<UIInput>(uILabel.gameObject);
					if (uIInput != null && uIInput.label == uILabel)
					{
						// A label owned by a UIInput gets its default text instead.
						uIInput.defaultText = value;
					}
					else
					{
						uILabel.text = value;
					}
				}
				else if (uISprite != null)
				{
					UIButton uIButton = NGUITools.FindInParents<UIButton>(uISprite.gameObject);
					if (uIButton != null && uIButton.tweenTarget == uISprite.gameObject)
					{
						// This keeps the button's normal state from restoring the old sprite.
						uIButton.normalSprite = value;
					}
					uISprite.spriteName = value;
					uISprite.MakePixelPerfect();
				}
			}
		}
	}

	private void Awake()
	{
	}

	private void OnEnable()
	{
		// This skips the first enable, which comes before Start.
		if (this.mStarted)
		{
			this.OnLocalize();
		}
	}

	private void Start()
	{
		this.mStarted = true;
		this.OnLocalize();
	}

	private void OnLocalize()
	{
		if (string.IsNullOrEmpty(this.key))
		{
			UILabel component = base.GetComponent<UILabel>();
			if (component != null)
			{
				// The label's text becomes the key and is reused on later calls.
				this.key = component.text;
			}
		}
		if (!string.IsNullOrEmpty(this.key))
		{
			int num = -1;
			// Keys must be integers; otherwise the failure is only logged and nothing changes.
			if (int.TryParse(this.key, out num))
			{
				this.value = LocaleDataManager.instance.GetUICommonLocale(num);
			}
			else
			{
				DebugFileLogger.Log("<color=yellow>Localize Fail : String( " + this.key + " )  ToInt</color>");
			}
		}
	}
}
