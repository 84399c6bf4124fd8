using UnityEngine;
using System.Collections.Generic;
using PathologicalGames;

public class SmoothLookNearestTarget : MonoBehaviour 
{
	public SmoothLookAtConstraint enemySmoothLookAtConstraint;

	void Awake()
	{
		FireController fc = GetComponent<FireController>();
		
		// Everytime our FireController updates its target, calls 'OnTargetUpdateDel.' This function should handle updating the constraint target to a new target
		fc.AddOnTargetUpdateDelegate(OnTargetUpdateDel);
		
		// Everytime our FireController updates with NO AVAILABLE TARGETS, calls 'OnTargetIdleUpdateDel.' This function should handle clearing targets or implementing new behavior
		fc.AddOnIdleUpdateDelegate(OnTargetIdleUpdateDel);
	}
	
	void OnTargetUpdateDel(List<Target> targets)
	{ 
		// The delegate is assumed to get a list with at least one target; the first one is the
		// look target.
		enemySmoothLookAtConstraint.target = targets[0].transform;
	}
	
	void OnTargetIdleUpdateDel()
	{
		// A null target stops the constraint from tracking while nothing is in range.
		enemySmoothLookAtConstraint.target = null;
	}
}
