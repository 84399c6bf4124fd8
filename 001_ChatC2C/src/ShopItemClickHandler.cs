using UnityEngine;

public class ShopItemClickHandler : MonoBehaviour {

	public delegate void clickEventCallback(int index);  //클릭 이벤트를 처리하기 위한 넌아니(대리자 함수)

	private clickEventCallback callback; //클릭시 호출될 콜백

	private int m_index;

	/// <summary>
	/// Until SetIndex is called, clicks report index 0.
	/// </summary>
	public void SetIndex(int index)
	{
		m_index = index;
	}

	public void SetCallback( clickEventCallback callback)  //부모에서 호출되는 함수로 부모의 콜백함수를 채운다
	{
		this.callback = callback;
	}

	public void OnClick()
	{
		DebugFileLogger.Log("ItemClickHandler Onclick : " + gameObject.name + " index : "+ m_index);

		// With no callback set, a click is only logged.
		if(callback != null) callback(m_index);

	}
}
