/*
 * Fills its widget with a localized UI string looked up by a numeric key. Start, and each later
 * OnEnable, calls OnLocalize. OnLocalize uses the label's own text as the key when none is set,
 * parses the key to an int and passes the lookup through the value setter. The setter writes the
 * label text, an input's default text or a sprite name.
 */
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
			// Null or empty lookups leave the widget unchanged.
			if (!string.IsNullOrEmpty(value))
			{
				UIWidget component = base.GetComponent<UIWidget>();
				UILabel label = component as UILabel;
				UISprite sprite = component as UISprite;
				if (label != null)
				{
					UIInput input = NGUITools.FindInParents<UIInput>(label.gameObject);
					// A label that is its input's own label gets defaultText rather than text.
					if (input != null && input.label == label)
					{
						input.defaultText = value;
					}
					else
					{
						label.text = value;
					}
				}
				else if (sprite != null)
				{
					UIButton button = NGUITools.FindInParents<UIButton>(sprite.gameObject);
					if (button != null && button.tweenTarget == sprite.gameObject)
					{
						button.normalSprite = value;
					}
					sprite.spriteName = value;
					sprite.MakePixelPerfect();
				}
			}
		}
	}

	private void Awake()
	{
	}

	private void OnEnable()
	{
		// Skips the call before Start has run, since Start localizes once itself.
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
				this.key = component.text;
			}
		}
		if (!string.IsNullOrEmpty(this.key))
		{
			int num = -1;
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
