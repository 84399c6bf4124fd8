using UnityEngine;

/// <summary>
/// Receives animation event calls by method name; the handlers do nothing.
/// </summary>
public class MotionEventCallback : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void DamageStart(int damage)
    {
    }

    void DamageEnd(int damage)
    {
    }

    void EffectStart(int effect)
    {
    }

    void Instant_Move(int vlaue)
    {
    }

    void Instant_Play(int value)
    {
    }
}
