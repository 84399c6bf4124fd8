/*
 * Adds no behaviour to UIRootEx; Start and Update are empty.
 */
using UnityEngine;

public class UI_logo : UIRootEx
{
	void Start()
	{
	}

	void Update()
	{
	}
	
}
