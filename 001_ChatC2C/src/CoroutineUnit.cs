using UnityEngine;

/// <summary>
/// A piece of timed work kept on a sound object; Cancel stops it when the object goes back to
/// SoundManager's pool.
/// </summary>
public class CoroutineUnit : MonoBehaviour
{
    public void Cancel()
    {
        StopAllCoroutines();
        Destroy(this);
    }
}
