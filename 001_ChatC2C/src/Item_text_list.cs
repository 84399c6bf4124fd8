/// <summary>
/// Row item that sets its single info label to the given text.
/// </summary>
public class Item_text_list : UIRootEx
{
    void Awake()
	{
		Initialize();
	}

	public void Set(string text)
	{
		SetText("POPUP_textlist/grp_list/pnl_baseitemList/txt_info", text);
	}
}
