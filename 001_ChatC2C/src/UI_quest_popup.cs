/*
 * An empty MonoBehaviour: its constructor, Start and Update contain no statements.
 */
using UnityEngine;

public class UI_quest_popup: MonoBehaviour 
{
    public UI_quest_popup()
	{
	}
	
	void Start () {
	}
		
	void Update () {
	}
}
