/*
 * Keeps a stack of on-screen text labels, newest at index 0, for a caller that supplies the label
 * objects and open and close callbacks through SetEvents. AddText places each new label at y -150
 * and pushes older labels up so each sits at least 20 units above the one below. Repeating the
 * newest text reuses its entry instead of stacking a copy. The remove methods fire the close
 * callback for each removed object before dropping its entry.
 */
using UnityEngine;
using System.Collections.Generic;


public class TextUtil {

	public int MaxLines;
	
	public float DurationTime;

	public float StayTime;

	public List<TextProperty> Texts;

	public CloseTextEvent onCloseTextEvent;

	public OpenTextEvent onOpenTextEvent;

	/// <summary>
	/// obj must not be null and should carry a UILabel, because the constructor looks the label up
	/// once and caches it.
	/// </summary>
	public class TextProperty
	{
		public float LeftTime;

		public string Text;

		public GameObject obj;
		
		public UILabel label;

		public TextProperty(string text, float leftTime, GameObject obj){
			Text = text;
			LeftTime = leftTime;
			this.obj = obj;
			label = obj.GetComponent<UILabel>();
		}

	}

	public delegate void CloseTextEvent(GameObject obj);

	public delegate void OpenTextEvent(GameObject obj,string text);

	/// <summary>
	/// Either branch leaves the field equal to the argument, so each call replaces both callbacks,
	/// null included.
	/// </summary>
	public void SetEvents(OpenTextEvent openEvent,CloseTextEvent closeEvent){
		if (onOpenTextEvent == null || onOpenTextEvent != openEvent) {
			onOpenTextEvent = openEvent;
		}
		if (onCloseTextEvent == null || onCloseTextEvent != closeEvent) {
			onCloseTextEvent = closeEvent;
		}

	}

	public void AddText(string text, GameObject obj)
	{
		if (Texts == null) {
			Texts = new List<TextProperty> ();
		}

		// Only the newest entry is compared, so text matching an older entry is added again as a
		// new line.
		if (Texts.Count > 0 && Texts [0].Text.Equals (text)) {

			// 텍스트 하나가 잔존 해 있는 상태
			// 갯수가 동일할 경우(텍스트가 이미 잔존해 있어서 더 이상 스크롤 할수 없을 경우) 에는
			// 한번 더 반짝여 주고 끝낸다 

			Texts [0].LeftTime = DurationTime;
			
			Texts [0].obj.transform.localPosition = new Vector3 (Texts [0].obj.transform.localPosition.x,
			                                                    -150f,
			                                                    Texts [0].obj.transform.localPosition.z);
			if(onOpenTextEvent != null)
				onOpenTextEvent(Texts[0].obj, Texts[0].Text);

			// The reused entry keeps its own object, so the incoming one is hidden and not stored.
			obj.SetActive (false);		
			
			return;
		}


		obj.transform.localPosition = new Vector3 (obj.transform.localPosition.x, -150f, obj.transform.localPosition.z);
		
		TextProperty property = new TextProperty (text, DurationTime, obj);
		
		// Inserting at 0 makes depth Count - i highest for the newest label, drawing it on top.
		Texts.Insert (0, property);
		if(onOpenTextEvent != null)
			onOpenTextEvent(Texts[0].obj,Texts[0].Text);

		
		// Example: newest at -150 forces the next up to -130, then -110, -90 and -70; a sixth gets
		// reserve -50, which fails the < -50 test, so it stays put. Labels only move up, never
		// down.
		for (int i = 0; i < Texts.Count; i++) {
			Texts[i].label.depth = Texts.Count - i;


			if(i - 1 >= 0)
			{
				Vector3 reservePos = Texts[i-1].obj.transform.localPosition + new Vector3(0,20,0);
				
				if(reservePos.y < -50)
				{
					if(Texts[i].obj.transform.localPosition.y < reservePos.y)
					{
						Texts[i].obj.transform.localPosition = new Vector3(Texts[i].obj.transform.localPosition.x,
						                                                 
						                                                 reservePos.y,
						                                                 Texts[i].obj.transform.localPosition.z);
					}
				}
			}
		}
	}
	
	public void RemoveText(int index){
		// An index at or past Count is ignored.
		if (Texts == null || Texts.Count <= index) {
						return;		
		}
		if(onCloseTextEvent != null)
		{
			// The callback runs before RemoveAt so it still receives the entry's object.
			onCloseTextEvent(Texts[index].obj);
		}
		else
		{
			DebugFileLogger.Log("Remove Index : " + index + " CloseTextEvent Is Null ");
		}

		Texts.RemoveAt (index);


	}
	

	public void RemoveAllText()
	{
		if (Texts == null || Texts.Count == 0){
						return;		
		}

		// No log here when the callback is null; the list is cleared regardless.
		for (int i = 0; i < Texts.Count; i++) {
						if(onCloseTextEvent != null){
								onCloseTextEvent(Texts[i].obj);
						}
		}

		Texts.Clear ();
	}
}
