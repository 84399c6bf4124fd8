/*
 * Serializable preset record: an index and a name plus the list of waves it contains.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class PresetInfo 
{
	private bool IsActive = false;

	public int presetIndex;
	public string presetName = string.Empty;


	public List<WaveInfo> waveInfo;
	
}
