/*
 * Drives one particle effect that is reused through EffectManager. Intialize collects the
 * ParticleSystems under this object, places the effect according to its EffectInfo attach type,
 * copies the target's rotation once if asked, then calls Play. Play starts a named wait coroutine
 * that ends in Restore, which stops the particles, deactivates the object and hands it back to
 * EffectManager. Each physics step, FixedUpdate makes effects that are not parented follow their
 * target when position or rotation is set to Sync. Release clears state and destroys the object
 * instead of pooling it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LitJson;

public class Effect : MonoBehaviour
{
	#region fields
	EffectInfo m_EffectInfo;
	
	Transform m_Target;
	
	/// <summary>
	/// Intialize appends to this list without clearing it, and only Release clears it.
	/// </summary>
	List<ParticleSystem> m_Particles = new List<ParticleSystem>();
	#endregion

	#region operator functions
	public string effectName
	{
		get { return m_EffectInfo.effectName; }
	}
	#endregion

	#region methods
	public void Intialize(EffectInfo effectInfo, Transform target = null)
	{
		m_EffectInfo = effectInfo;

		ParticleSystem tempParticle = null;

		// Each ParticleSystem found in the hierarchy gets its loop flag from EffectInfo and is
		// kept for Play, Pause, Resume and Restore.
		TransformEx.DoRecursively(gameObject.transform, (t)=>
          {
              tempParticle = t.GetComponent<ParticleSystem>();
		
            if(tempParticle != null)
            {
                tempParticle.loop = m_EffectInfo.isLoop;

                m_Particles.Add(tempParticle);

                tempParticle = null;
            }
              
          });

		m_Target = target;
		
		switch (m_EffectInfo.type)
		{
		case EffectAttachTypes.None:
		case EffectAttachTypes.World:
			// With a dummy set, the position comes from the target's CharacterObject, so target
			// must be non-null and carry one. Without a dummy, a null target puts the effect at
			// offset in world space.
			if(m_EffectInfo.targetDummy != DummyTypes.NONE)
			{
				CharacterObject co = target.GetComponent<CharacterObject>();
				transform.position = co.GetDummyPos(m_EffectInfo.targetDummy);
			}
			else
				transform.position = m_Target == null ? m_EffectInfo.offset : m_Target.position;
			
			break;
		// The effect is parented, so offset is local to the target and FixedUpdate leaves it
		// alone.
		case EffectAttachTypes.Target:
			transform.position = target.position;
			transform.parent = target;
			transform.localPosition = m_EffectInfo.offset;
			break;
		}
		
		SetRotation();

		Play();
	}		
	
	void SetRotation()
	{
		// Only Once is handled here; Sync rotation is copied in FixedUpdate.
		if (m_Target == null)
			return;
		
		if (m_EffectInfo.rotationType == EffectRotationTypes.Once)
		{
			if (m_EffectInfo.type == EffectAttachTypes.Target)
				transform.localEulerAngles = m_Target.localEulerAngles;
			else
				transform.eulerAngles = m_Target.eulerAngles;
		}
	}
	
	/// <summary>
	/// Returns 0 when no particles were found. Durations 1.5 and 2.0 give 2.0.
	/// </summary>
	float GetMaxDuration()
	{
		float duration = 0;
		for (int i = 0; i < m_Particles.Count; ++i)
		{
			if (duration < m_Particles[i].duration)
				duration = m_Particles[i].duration;
		}

		DebugFileLogger.LogWarning("effectduration : " + duration);

		return duration;
	}
	
	void Play()
	{
		// Any earlier timer is stopped first, so replaying does not let an old timer call Restore
		// early.
		if(CoroutineEx.IsCoroutineEx(this, "WaitForEffectEnd"))
			CoroutineEx.StopCoroutineEx(this, "WaitForEffectEnd");

		// A looping effect with duration 0 gets no timer and runs until Restore is called, for
		// example from FixedUpdate.
		if (!m_EffectInfo.isLoop || m_EffectInfo.duration > float.Epsilon)
			CoroutineEx.StartCoroutineEx(this, "WaitForEffectEnd");
		
		
		for (int i = 0; i < m_Particles.Count; ++i)
			m_Particles[i].Play();		
	}
	
	void FixedUpdate()
	{
		if (m_EffectInfo == null) return;
		if (m_EffectInfo.type == EffectAttachTypes.Target) return;
		if (m_Target == null) return;
		if (m_EffectInfo.rotationType != EffectRotationTypes.Sync
			&& m_EffectInfo.positionType != EffectPositionTypes.Sync)
			return;
		
		// A looping effect is returned to the pool once its target's object goes inactive.
		if (m_EffectInfo.isLoop && !m_Target.gameObject.activeSelf)
		{
			Restore();
			return;
		}
		
		if (m_EffectInfo.rotationType == EffectRotationTypes.Sync)
		{
			transform.eulerAngles = m_Target.eulerAngles;
		}
		
		if (m_EffectInfo.positionType == EffectPositionTypes.Sync)
		{
			if(m_EffectInfo.targetDummy != DummyTypes.NONE)
			{
				CharacterObject co = m_Target.GetComponent<CharacterObject>();
				transform.position = co.GetDummyPos(m_EffectInfo.targetDummy);
			}
			else
				transform.position = m_Target.position;
		}
	}
	
	IEnumerator WaitForEffectEnd()
	{
		// An explicit duration wins. With duration 0 and particles of 1.2 and 3.0, it waits 3.0.
		if (m_EffectInfo.duration > float.Epsilon)
			yield return new WaitForSecond(m_EffectInfo.duration);
		else
			yield return new WaitForSecond(GetMaxDuration());
		
		Restore();
	}
	
	public void Pause()
	{
		for (int i = 0; i < m_Particles.Count; ++i)
			m_Particles[i].Pause();
	}
	
	public void Resume()
	{
		for (int i = 0; i < m_Particles.Count; ++i)
			m_Particles[i].Play();
	}
	
	public void Restore()
	{
		for (int i = 0; i < m_Particles.Count; ++i)
			m_Particles[i].Stop();
		
		// The object is deactivated before EffectManager gets it back.
		gameObject.SetActive(false);
		
		EffectManager.instacne.Restore(this);
	}
	
	/// <summary>
	/// Unlike Restore, this does not return the effect to EffectManager.
	/// </summary>
	public void Release()
	{
		m_EffectInfo = null;
		m_Particles.Clear();
		m_Target = null;
		
		Destroy(gameObject);
	}
	#endregion
}
