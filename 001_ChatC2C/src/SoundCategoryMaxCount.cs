using System;

/// <summary>
/// How many sounds of one category SoundManager plays at once.
/// </summary>
[Serializable]
public class SoundCategoryMaxCount
{
    public SoundCategory Type;
    public int MaxCount;
}
