/*
 * Per-character AI settings: id, type, spread values and the expressions to evaluate.
 */
using System.Collections.Generic;
using UnityEngine;

public class AIInfo : MonoBehaviour
{
	public int				aiId		= 0;
	public AIType			aiType		= 0;
	public float			spreadEnemy	= 0.015f;
	public float			spreadDistance = 5;
	public List<AIExpression> aiExpressions = new List<AIExpression>();
}
