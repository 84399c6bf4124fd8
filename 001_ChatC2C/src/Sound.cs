/*
 * Plays one sound, either background music or an effect, on the component's AudioSource, routed to
 * an AudioMixerGroup. A static table shared by every Sound maps each MixerGroup value to a group
 * found by exact name in SoundManager's root, BGM or character mixer, and it is filled on the
 * first Play. Play must run before Stop or IsPlaying, because it is what fetches the AudioSource.
 * Music is played directly with AudioSource.loop. Effects go through a coroutine that waits the
 * delay, plays the clip once, waits its length, then restarts while looping or hands the Sound
 * back to SoundManager.SoundRelease.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.Audio;

[RequireComponent(typeof(AudioSource))]
public class Sound : MonoBehaviour
{
    public enum MixerGroup
    {
        None,
        BGM1,
        BGM2,
        BGM3,
        PC_E_W,
        PC_E_N,
        PC_E_S,
        PC_V_N,
        PC_V_S,
        NPC_E,
        NPC_V,
        UI,
    }

    /// <summary>
    /// Filled with the clip name; for example "Click" gives "InGame/Sound_Effect/UI/Click".
    /// </summary>
    string soundPath = "InGame/Sound_Effect/UI/{0}";
    public bool isPause = false;

    public SoundInfo soundInfo;
    AudioSource m_Audio;

    AudioClip m_CurrentClip;
    public AudioClip clip
    {
        get
        {
            return m_CurrentClip;
        }
    }

    /// <summary>
    /// Also serves as the "table filled" flag checked in SetMixerGroup; both fields are static, so
    /// the lookup is done once for all Sounds.
    /// </summary>
    static AudioMixer m_RootMixer = null;
    static Dictionary<MixerGroup, AudioMixerGroup> m_MixerTable = new Dictionary<MixerGroup, AudioMixerGroup>();

    /// <summary>
    /// True from the first one-shot until a non-looping or stopped pass ends.
    /// </summary>
    public bool inPlayingOneShot = false;

    /// <summary>
    /// Set to 0 as a pass starts and to the clip length once that pass has finished.
    /// </summary>
    public float playTime = 0;
    /// <summary>
    /// Seconds waited before every one-shot pass, loop restarts included; Play does not set it.
    /// </summary>
    public float delay = 0;

    /// <summary>
    /// Clearing the clip is what ends a looping effect, because the coroutine checks m_Audio.clip
    /// after each pass.
    /// </summary>
    public void Stop()
    {
        m_Audio.Stop();
        m_Audio.clip = null;
    }

    public bool IsPlaying()
    {
        return m_Audio.isPlaying;
    }

    AudioMixerGroup FindAudioMixerGroup(AudioMixer mixer, string groupName)
    {
        AudioMixerGroup[] amgArray = mixer.FindMatchingGroups(groupName);
        // FindMatchingGroups can return several groups for the name, so only an exact name match
        // is taken.
        int idx = amgArray.FindIndex(x => x.name.Equals(groupName));
        if (idx == -1)
        {
            DebugFileLogger.LogError("Not Found Name : " + groupName);
            return null;
        }
        return amgArray[idx];
    }

    void InitMixer()
    {
        m_RootMixer = SoundManager.instance.m_RootMixer;
        // Eleven entries are filled; None has no entry, so the dictionary indexer in SetMixerGroup
        // throws for it.
        m_MixerTable[MixerGroup.UI] = FindAudioMixerGroup(m_RootMixer, MixerGroup.UI.ToString());

        AudioMixer mixer = SoundManager.instance.m_BgmMixer;
        m_MixerTable[MixerGroup.BGM1] = FindAudioMixerGroup(mixer, MixerGroup.BGM1.ToString());
        m_MixerTable[MixerGroup.BGM2] = FindAudioMixerGroup(mixer, MixerGroup.BGM2.ToString());
        m_MixerTable[MixerGroup.BGM3] = FindAudioMixerGroup(mixer, MixerGroup.BGM3.ToString());

        mixer = SoundManager.instance.m_CharacterMixer;
        m_MixerTable[MixerGroup.PC_E_W] = FindAudioMixerGroup(mixer, MixerGroup.PC_E_W.ToString());
        m_MixerTable[MixerGroup.PC_E_N] = FindAudioMixerGroup(mixer, MixerGroup.PC_E_N.ToString());
        m_MixerTable[MixerGroup.PC_E_S] = FindAudioMixerGroup(mixer, MixerGroup.PC_E_S.ToString());
        m_MixerTable[MixerGroup.PC_V_N] = FindAudioMixerGroup(mixer, MixerGroup.PC_V_N.ToString());
        m_MixerTable[MixerGroup.PC_V_S] = FindAudioMixerGroup(mixer, MixerGroup.PC_V_S.ToString());
        m_MixerTable[MixerGroup.NPC_E] = FindAudioMixerGroup(mixer, MixerGroup.NPC_E.ToString());
        m_MixerTable[MixerGroup.NPC_V] = FindAudioMixerGroup(mixer, MixerGroup.NPC_V.ToString());
    }

    void SetMixerGroup(MixerGroup group)
    {
        if (m_RootMixer == null)
        {
            InitMixer();
        }
        m_Audio.outputAudioMixerGroup = m_MixerTable[group];
    }

    public void Play(SoundInfo soundInfo, MixerGroup group =  MixerGroup.UI, AudioClip clip = null)
    {
        this.soundInfo = soundInfo;
        string resourcePath = string.Format(soundPath, soundInfo.audioClipName);
        m_Audio = GetComponent<AudioSource>();
        m_Audio.playOnAwake = false;
        SetMixerGroup(group);

        if (soundInfo.isBGM)
        {
            // A track with the same name as the cached clip is replayed without loading it again.
            if (m_CurrentClip == null || m_CurrentClip.name != soundInfo.audioClipName)
            {
                m_CurrentClip = AssetBundleManager.instance.GetAudioClip(resourcePath);
            }
            if (m_CurrentClip == null)
            {
                DebugFileLogger.LogError("m_CurrentClip is null / ResourcePath : " + resourcePath + string.Empty);
                return;
            }
            m_Audio.clip = m_CurrentClip;
            m_Audio.volume = soundInfo.volume;
            m_Audio.loop = soundInfo.isLoop;
            m_Audio.Play();
        }
        else
        {
            // Once an effect clip is cached it is kept, whatever soundInfo.audioClipName says on
            // later calls.
            if (m_CurrentClip == null)
            {
                m_CurrentClip = SoundManager.instance.GetEffectClip(soundInfo.audioClipName);

                // A clip passed by the caller takes precedence over the asset-bundle load.
                if (clip == null)
                    m_CurrentClip = AssetBundleManager.instance.GetAudioClip(string.Format(soundPath, soundInfo.audioClipName));
                else
                    m_CurrentClip = clip;
            }
            
            if (m_CurrentClip == null)
            {
                DebugFileLogger.LogError("soundInfo : " + soundInfo.audioClipName + "  m_CurrentClip == null");
                return;
            }
            m_Audio.clip = m_CurrentClip;
            m_Audio.volume = soundInfo.volume;

            // 임의의 딜레이때문에 죽는 불상사때문에 코루틴으로 변경.
            this.StartCoroutineEx("WaitForPlayOneShot", null, null);
        }
    }

    /// <summary>
    /// Each pass takes delay plus clip length; with delay 0.1 and a 0.5 s clip, a looping effect
    /// starts again after 0.6 s.
    /// </summary>
    IEnumerator WaitForPlayOneShot()
    {
        if (m_CurrentClip == null)
        {
            yield return null;
        }

        yield return new WaitForSecond(delay, true, isAdvPause: true); //중복 Sound중 을 hit가 너무 빠를때, 조금 시간차이가 나게끔 한다.
        playTime = 0;
        m_Audio.PlayOneShot(m_CurrentClip);
        inPlayingOneShot = true;
        yield return new WaitForSecond(m_CurrentClip.length, true, isAdvPause: true);
        playTime = m_CurrentClip.length;

        // Looping one-shots restart in a new coroutine until Stop clears the audio clip, then are
        // released back to SoundManager.
        if(soundInfo.isLoop && m_Audio.clip != null)
        {
            // The restart runs as a fresh coroutine, and this one ends so the Sound is not
            // released while still looping.
            playTime = 0;
            this.StartCoroutineEx("WaitForPlayOneShot", null, null);
            yield break;
        }

        inPlayingOneShot = false;
        // Only non-looping or stopped effects reach this point and return themselves to the manager.
        SoundManager.instance.SoundRelease(this);
    }

    /// <summary>
    /// Drops the SoundInfo reference when the object is destroyed.
    /// </summary>
    void OnDestroy()
    {
        soundInfo = null;
    }

    public void Release()
    {
    }
    public void Pause()
    {
        isPause = true;
    }

    public void Resume()
    {
        isPause = false;
    }

    /// <summary>
    /// float 소리크기에대한 값 (0-1 사이로 입력한다.)
    /// </summary>
    /// <param name="value"></param>
    public void Set_Volume(float value)
    {
        // Before the first Play m_Audio is null and nothing changes; the next Play sets the volume
        // again from soundInfo.volume.
        if (m_Audio != null)
        {
            m_Audio.volume = value;
        }
    }
}
