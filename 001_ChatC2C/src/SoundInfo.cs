public class SoundInfo
{
    public string audioClipName = string.Empty;
    public float volume = 1.0f;
    public bool isBGM = false;
    public bool isLoop = false;
    public float fadeDuration = 1.0f;
    public SoundCategory soundCategory;
    public int frameCount;
    public Sound.MixerGroup mixerGroup;
    public bool useDelay;
    public float delay;

    /// <summary>
    /// Caps how many copies of the same sound may play at once, default 4.
    /// </summary>
    public int maxEqualSound = 4; // 최대 동일음 갯수
    /// <summary>
    /// Minimum seconds between copies of the same sound, default 0.25.
    /// </summary>
    public float minEqualDiff = 0.25f; //동일음 간에 간격을 최소 시간으로 한정하여 중복이 발생하게 한다.
}
