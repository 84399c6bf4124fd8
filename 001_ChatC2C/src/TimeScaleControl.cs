using System;

/// <summary>
/// One slow motion of the game's time: after startTime seconds the time scale eases to timeScale
/// over lerpTime and holds for duration. Skills, camera effects and killed enemies carry these, read
/// from the stage and camera files; TimeScale runs them.
/// </summary>
[Serializable]
public class TimeScaleControl
{
    public float startTime;
    public float lerpTime;
    public float duration;
    public float timeScale;
}
