/*
 * Lets an effect object play its sound clips through SoundManager by index. Start builds one
 * SoundInfo per entry that has a clip, carrying the clip name, repeat limit, minimum gap, volume
 * and this component's category. MakeAudioSourceForEditMode fills every slot, but without a
 * category, so clips can be tried outside play mode.
 */
using UnityEngine;

[System.Serializable]
public class AudioInfo {
	public string clipName;
	public AudioClip clip;
	public int maxplayCount = 3;
	/// <summary>
	/// equalClipTerm and maxplayCount are passed on as the SoundInfo's minEqualDiff and
	/// maxEqualSound.
	/// </summary>
	public float equalClipTerm = 0.5f;
	public float volume = 1f;
}

public class SoundEffectManager : MonoBehaviour {
	
	////////////////////////////////////////////////////////
	// 이펙트에 붙어서, 간단하게 이펙트를 플레이할수 있게... 에디트모드에서 사운드를 확인할수도 있음..흠;;
	////////////////////////////////////////////////////////
	
	public SoundCategory soundCategory;
	public AudioInfo[] Sources;
	
	private SoundInfo[] audioSources;
	
	void Start()
	{
		// 일단 가장 첫 생성됐을때, 한번 세팅해준다.
		audioSources = new SoundInfo[Sources.Length];
		for (int i = 0; i < Sources.Length; i++) {
			// Entries without a clip leave a null slot, and PlayEffect skips null slots.
			if (Sources[i].clip != null)
			{
				audioSources[i] = new SoundInfo();
				audioSources[i].audioClipName 	= Sources[i] != null ? Sources[i].clip.name : string.Empty; // 여기서 클립이이미 있는지 구분하지 말아라..
				audioSources[i].isBGM 			= false;
				audioSources[i].minEqualDiff 	= Sources[i] != null ? Sources[i].equalClipTerm : 0.08f;
				audioSources[i].maxEqualSound 	= Sources[i] != null ? Sources[i].maxplayCount : 0;
				audioSources[i].volume 			= Sources[i] != null ? Sources[i].volume : 1f;
				audioSources[i].soundCategory 	= soundCategory;
			}
		}
	}
	
	public void MakeAudioSourceForEditMode()
	{
		audioSources = new SoundInfo[Sources.Length];
		for (int i = 0; i < Sources.Length; i++) {
			audioSources[i] = new SoundInfo();
			audioSources[i].audioClipName 	= Sources[i] != null && Sources[i].clip != null ? Sources[i].clip.name : string.Empty;
			audioSources[i].isBGM 			= false;
			audioSources[i].maxEqualSound 	= Sources[i] != null ? Sources[i].maxplayCount : 0;
			audioSources[i].minEqualDiff 	= Sources[i] != null ? Sources[i].equalClipTerm : 0.08f;
			audioSources[i].volume 			= Sources[i] != null ? Sources[i].volume : 1f;
		}
	}
	
	public void RemoveAllAudioSourceComponent()
	{
		
	}
	
	
	public void PlayEffect(int effectIndex)
	{
		// Only the upper bound of the index is checked. audioSources must already have been built
		// by Start or the edit-mode builder.
		if (effectIndex >= Sources.Length) return;
		if (Sources[effectIndex].clip == null) return;
		
		if( audioSources[effectIndex] != null )
		{
			SoundManager.instance.PlaySound(  audioSources[effectIndex], Sources[effectIndex].clip );
		}
	}
	
	/// <summary>
	/// Uses the same checks as the one-argument overload; frameCount is handed unchanged to
	/// SoundManager.
	/// </summary>
	public void PlayEffect( int effectIndex, int frameCount )
	{
		if( effectIndex >= Sources.Length ) return;
		if( Sources[ effectIndex ].clip == null ) return;
		
		if( audioSources[effectIndex] != null )
		{
			SoundManager.instance.PlaySound( audioSources[effectIndex], frameCount, Sources[ effectIndex ].clip );
		}
	}
}
