/*
 * Fills one challenge ranking row and forwards clicks. SetInfo shows ranks 1 to 3 as a medal
 * sprite and other ranks as a number, then fills in the nickname, the cleared round and the clear
 * time as minutes and seconds. OnClick passes m_index to the callback that the parent set through
 * SetCallback.
 */
using UnityEngine;

public class Item_simulationallrank : UIRootEx
{
	public delegate void clickEventCallback(int index);  //클릭 이벤트를 처리하기 위한 넌아니(대리자 함수)

	private int m_index;
	private UILabel m_name;

	private clickEventCallback callback; //클릭시 호출될 콜백

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void SetCallback(clickEventCallback callback)  //부모에서 호출되는 함수로 부모의 콜백함수를 채운다
	{
		this.callback = callback;
	}

	public void OnClick()
	{
		DebugFileLogger.Log ("ItemClickHandler Onclick : " + gameObject.name);

		if(callback != null) callback(m_index);

	}

	public void SetInfo(ChallengeRankerInfo data, int index){
		// For ranks 1 to 3 only the matching spr_rankN sprite stays on and the text label is
		// hidden. Rank 0 or below also takes this branch, so every sprite and the label end up
		// hidden.
		if (data.rank <= 3) {
			transform.FindChild ("grp_rank/txt_rank").gameObject.SetActive (false);
			for(int i=1; i<=3; ++i){
				if (i == data.rank)
					transform.FindChild (string.Format ("grp_rank/spr_rank{0}", i)).gameObject.SetActive (true);
				else
					transform.FindChild (string.Format ("grp_rank/spr_rank{0}", i)).gameObject.SetActive (false);
			}
		} else {
			transform.FindChild (string.Format ("grp_rank/spr_rank1", data.rank)).gameObject.SetActive (false);
			transform.FindChild (string.Format ("grp_rank/spr_rank2", data.rank)).gameObject.SetActive (false);
			transform.FindChild (string.Format ("grp_rank/spr_rank3", data.rank)).gameObject.SetActive (false);
			transform.FindChild ("grp_rank/txt_rank").GetComponent<UILabel>().text = data.rank.ToString ();
			transform.FindChild ("grp_rank/txt_rank").gameObject.SetActive (true);
		}
		transform.FindChild ("grp_name/txt_name").GetComponent<UILabel> ().text = data.nickname;
		transform.FindChild ("grp_stepclear/txt_stepclear").GetComponent<UILabel> ().text = data.clear_round.ToString();
		// clear_time is split into minutes and seconds; 125 gives 2 and 5.
		transform.FindChild ("grp_battletime/txt_battletime").GetComponent<UILabel> ().text = Utils.TimeFormat ("{0}:{1}", data.clear_time / 60 ,data.clear_time % 60, true, true);
	}

}
