/*
 * Plain holder of level, totalExp, needExp and a Thumnail string, with no logic.
 */
using UnityEngine;

public class ExpData
{
	public int level = 0;
	public int totalExp = 0;
	public int needExp = 0;
	public string Thumnail = string.Empty;
}
