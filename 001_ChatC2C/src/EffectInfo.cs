/*
 * Serializable settings that Effect reads. A duration of 0 makes Effect wait for its longest
 * particle duration instead.
 */
using System;
using UnityEngine;
using LitJson;

[Serializable]
public class EffectInfo
{
	public string effectName = string.Empty;
	public EffectPositionTypes positionType = EffectPositionTypes.Once;
	public bool isLoop;
	public EffectAttachTypes type;
	public EffectRotationTypes rotationType;
    public DummyTypes targetDummy = DummyTypes.NONE;
	public float duration;

	public Vector3 offset = Vector3.zero;
	
	public EffectInfo()
	{
	}
}
