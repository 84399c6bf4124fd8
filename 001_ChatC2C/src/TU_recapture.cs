/*
 * Recapture tutorial screen. It toggles its bottom and center groups, passes the world-map button
 * to the common UI, and selects the first stage (index 0) on UI_recapture.
 */
using UnityEngine;

public class TU_recapture : UIRootEx {

	private UI_recapture ui_recapture;


	#region auto generated
	
	public void Set_Grp1(bool isOn)
	{
		OnOffset("TU_recapture/Camera/anchor_Bottom/grp_1", isOn);

		if(isOn == true)
		{
			SetText(string.Empty, string.Empty);
		}
	}
	
	
	
	private void OnButton_btn_WorldMap(GameObject obj)
	{
		UIManager.instance.GetCommon_UI().OnButton_btn_WorldMap(obj);
	}
	
	
	public void Set_Grp2(bool isOn)
	{
		OnOffset("TU_recapture/Camera/anchor_center/grp_2", isOn);
	}
	
	
	
	
	
	
	
	private void OnButton_btn_1stage(GameObject obj)
	{
		// UI_recapture is looked up only on the first press and then cached.
		if(ui_recapture == null)
		{
			ui_recapture = UIManager.instance.GetUIRootEx("UI_recapture") as UI_recapture;
		}


		ui_recapture.OnSelecetStageCallback(0);
	}
    

	

	
	public void Set_Grp3()
	{
	}
	

	
	#endregion
}
