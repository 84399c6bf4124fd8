/*
 * Pointer down and up events both go through OnPress. On press, it plays a shrink tween, fires a
 * one-shot tutorial callback and takes control away from auto play. On release, it plays the
 * grow-back tween and, during a live two-member PvP duel, sends a zero-movement packet.
 * buttonPressed is the shared flag, so each tween plays only on a change of state. Instances whose
 * name contains "Clone" are parked far off-screen in Start and kept there by FixedUpdate.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System;

public class ButtonEventHandler : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {
	public bool buttonPressed = false;
	public bool buttonPressedFromPrevSkill = false;
	public Action TutorialInputChecker = null;
	public UIActionButtonCoolTimeController coolTimeCtrl;
	private TweenScale twScale;
	private bool isCloneButton = false;
	private Vector3 Tw_Max_Scale = new Vector3(1, 1, 1);
	private Vector3 Tw_Min_Scale = new Vector3(0.94f, 0.94f, 1);

	void Start () {
		coolTimeCtrl = gameObject.GetComponent<UIActionButtonCoolTimeController>();
		twScale = GetComponent<TweenScale>();
		if(name.Contains("Clone")){
			transform.position = new Vector3(10000,10000,10000);
			isCloneButton = true;
		}
	}
	/// <summary>
	/// A press tweens x and y scale from 1 down to 0.94, and a release tweens back up.
	/// ResetToBeginning restarts from the new "from" value before the tween is enabled.
	/// </summary>
	public void TweenScaleController(bool isPress){
		if(isPress){
			twScale.from = Tw_Max_Scale;
			twScale.to = Tw_Min_Scale;
		}
		else{
			twScale.from = Tw_Min_Scale;
			twScale.to = Tw_Max_Scale;
		}
		twScale.ResetToBeginning();
		twScale.enabled = true;
	}

	void OnPress(bool pressed){
		if(pressed){
			// While the joystick is paused, a press changes nothing, but a release still runs.
			if(StageManager.instance.playerInfo.JoystickBase.isPause) return;
			if(!buttonPressed){
				TweenScaleController(true);
			}
			if(TutorialInputChecker != null){
				TutorialInputChecker();
				// Cleared after the call, so the tutorial callback fires on the first press only.
				TutorialInputChecker = null;
			}
			// A manual press ends auto play and clears any queued auto-play skill.
			if(StageManager.instance.playerInfo.isAuto)
			{
				StageManager.instance.playerInfo.actionCtrl.AutoPlayManualInput = true;
				StageManager.instance.playerInfo.isAuto = false;	
				StageManager.instance.playerInfo.actionCtrl.m_AutoPlayManualInputSkill = null;
			}
			buttonPressed = true;
		}
		else{
			if(buttonPressed){
				TweenScaleController(false);
			}					
			// Only in a human duel with exactly two connected members.
			if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel && !GameGlobal.instance.IsPvpDuelAi
				&& MultiNetworkMgr.instance != null && MultiNetworkMgr.instance.isConnected && MultiNetworkMgr.instance.MultiHelper != null
				&& MultiNetworkMgr.instance.MultiHelper.GetMembers.Count == 2)
			{
				MultiNetworkMgr.instance.C2CSendPlayerMove(Vector3.zero, -Vector3.forward);
			}
			buttonPressed = false;
		}
	}

	public void OnPointerDown(UnityEngine.EventSystems.PointerEventData data)
	{
		OnPress(true);
	}

	public void OnPointerUp(UnityEngine.EventSystems.PointerEventData data)
	{
		OnPress(false);
	}
	
	void FixedUpdate () {
		// Re-parks the clone whenever something has moved it.
		if(isCloneButton && transform.position != new Vector3(10000,10000,10000)){
			transform.position = new Vector3(10000,10000,10000);
		}
	}
}
