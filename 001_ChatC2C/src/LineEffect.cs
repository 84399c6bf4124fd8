/*
 * Holds the settings for one line effect: a queue of line objects, x and y line lengths, x and y
 * maximum counts and a flag for keeping lines on the same line.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class LineEffect {
	public int active;
	public Queue<GameObject> LearnLines = new Queue<GameObject>();
	public float lineXLength;
	public float lineYLength;
	public bool sameline = true;
	public int xLine_Max;
	public int yLine_Max;
	
	public LineEffect ()
	{
		// The default constructor marks the effect with -1, while the full constructor below marks
		// it with 1.
		active = -1;
	}

	public LineEffect(Queue<GameObject> LearnLines, bool sameline, float lineXLength, float lineYLength, int xLine_Max, int yLine_Max)
	{
		active = 1;
		this.LearnLines = LearnLines;
		this.sameline = sameline;
		this.lineXLength = lineXLength;
		this.lineYLength = lineYLength;
		this.xLine_Max = xLine_Max;
		this.yLine_Max = yLine_Max;
	}
}
