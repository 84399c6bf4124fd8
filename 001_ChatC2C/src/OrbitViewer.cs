using UnityEngine;

public class OrbitViewer : MonoBehaviour {

    public Transform Target;

    public Vector3 Offset = new Vector3(0, 1, 0);

    public bool OrbitEnabled;

	public float distance = 3.0f;
	public float Speed = 20;

    private Vector3 TargetPos = Vector3.zero;
	
    public void SetTransform(Transform t)
    {
        OrbitEnabled = true;

        // Calling again with the same target only re-enables orbiting. The position is not reset.
        if (t == Target)
        {
            return;
        }
        
        Target = t;
        TargetPos = t.position + Offset;

		// This places the viewer distance units along +Z. For example, a target at the origin with
		// Offset (0,1,0) and distance 3 gives (0,1,3).
		transform.position = TargetPos - new Vector3(0, 0, -distance);
    }

    // Update is called once per frame
    void Update()
    {
        if (OrbitEnabled)
        {
            // A zero TargetPos counts as unset. With no Target, the orbit circles the world origin.
            if ( TargetPos == Vector3.zero && Target != null)
            {
                TargetPos = Target.position + Offset;
                transform.position = TargetPos - new Vector3(0, 0, -distance);
            }
            // Speed is in degrees per second around world up.
            transform.RotateAround(TargetPos, Vector3.up, Speed * Time.deltaTime);
            transform.LookAt(TargetPos);
        }
    }
}
