/*
 * Serializable settings: a MesType, a duration of 1 and a tick of 0.5 by default, a dot damage, an
 * effect name and a delay.
 */
using UnityEngine;
using System;

[Serializable]
public class MesInfo
{
	public MesType mesType;
	public float mesDuration = 1f;
	public float mesTick = 0.5f;
	public int dotDamage;
	public string effectName = string.Empty;

	public float mesDelay;
}
