/*
 * Owns Time.timeScale. Each frame Update writes m_TimeScale into it, or 0 during a system pause,
 * and does nothing while forced control is on. Queued TimeScaleControl entries run one at a time
 * in WaitForScaleDuration, timed in unscaled time. Each entry waits startTime, eases toward its
 * scale over lerpTime, then holds for duration. Finally the coroutine moves to the next slowing
 * entry or restores 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TimeScale : MonoBehaviour {
	#region public member

	#endregion

	#region private member
	private float m_TimeScale = 1.0f;
	private Queue<TimeScaleControl> m_TimeScaleCtrls = new Queue<TimeScaleControl>();
	private TimeScaleType currentType;
	private bool isForceControlTimeScale;
	#endregion
	
	private bool SystemPause = false;

	// Use this for initialization
	void Start ()
	{
		SystemPause = false;
	}
	
	public void ForcedSetTimeScale(float timeScale)
	{
		Time.timeScale = timeScale;
		isForceControlTimeScale = true;
	}
	
	public void UnForcedSetTimeScale()
	{
		isForceControlTimeScale = false;
	}

	#region SetTimeScale
	public void SetTimeScale(float timeValue, TimeScaleType type = TimeScaleType.None)
	{
		// A Skill request cannot override an active KilledEnemy slowdown.
		if (type == TimeScaleType.Skill && currentType == TimeScaleType.KilledEnemy)
			return;
		
		currentType = type;
		m_TimeScale = timeValue;
		// A pause is signalled by exactly float.Epsilon with the SystemPause type and freezes any
		// running sequence. Any other value of that type resumes it.
		if (timeValue == float.Epsilon && type == TimeScaleType.SystemPause) {
			SystemPause = true;
			if ( this.IsCoroutineEx( "WaitForScaleDuration" ) == true )
			{
				this.PauseCoroutineEx( "WaitForScaleDuration" );
			}
		}
		else if (timeValue != float.Epsilon && type == TimeScaleType.SystemPause) {
			SystemPause = false;
			if ( this.IsCoroutineEx( "WaitForScaleDuration" ) == true )
			{
				this.ResumeCoroutineEx( "WaitForScaleDuration" );
			}
		}
	}

	public void SetTimeScale(IEnumerable<TimeScaleControl> timeScaleCtrls, TimeScaleType type = TimeScaleType.None)
	{
		if (currentType == TimeScaleType.KilledEnemy)
			return;

		currentType = type;
		// While a sequence runs, new entries are dropped, though currentType was already updated
		// above.
		if (this.IsCoroutineEx( "WaitForScaleDuration" ) == true)
			return;

		foreach (TimeScaleControl ctrls in timeScaleCtrls)
		{
			m_TimeScaleCtrls.Enqueue(ctrls);
		}
		

		if (timeScaleCtrls.Any(x => x.timeScale < 1.0f) == true)
		{
			this.StartCoroutineEx("WaitForScaleDuration", new object[] { m_TimeScaleCtrls.Dequeue() });
		}
	}
	
	IEnumerator WaitForScaleDuration(TimeScaleControl timeScaleCtrl)
	{
		yield return new WaitForSecond(timeScaleCtrl.startTime, true, true);

		// Smooth start
		float step = 0.0f;
		while (true)
		{
			if (timeScaleCtrl.lerpTime != 0)
				step += Time.unscaledDeltaTime / timeScaleCtrl.lerpTime;
			// Lerps from the current value with a growing step, reaching the target when step hits
			// 1. A lerpTime of 0 jumps straight there in one pass.
			m_TimeScale = Mathf.Lerp(m_TimeScale, timeScaleCtrl.timeScale, step);
			
			if (timeScaleCtrl.lerpTime == 0 || step >= 1.0f)
				break;

			yield return null;
		}

		yield return new WaitForSecond(timeScaleCtrl.duration, true, true);

		// Dequeue takes the head entry, even if that entry does not itself slow time.
		if (m_TimeScaleCtrls.Any(x => x.timeScale < 1.0f) == true)
		{
			this.StartCoroutineEx("WaitForScaleDuration", new object[] { m_TimeScaleCtrls.Dequeue() });
		}
		else
		{
			m_TimeScaleCtrls.Clear();
			m_TimeScale = 1.0f;
			currentType = TimeScaleType.None;
		}
	}

	#endregion
	
	// Update is called once per frame
	void Update ()
	{
		if (isForceControlTimeScale) return;
	
		// 시간을 늦추다가 ...
		if (SystemPause == true) {
			Time.timeScale = 0f;
		} else {
			Time.timeScale = m_TimeScale;
		}
	}
}
