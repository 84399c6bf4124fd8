/*
 * Plays background music and effect sounds from a single instance that survives scene loads,
 * giving each sound its own GameObject with a Sound component. Music goes through PlayBGM and the
 * BGM branch of PlaySound, which keep one object per clip name in m_BgmPlayDict, while snapshots
 * on the BGM mixer switch between lobby, battle and boss mixes. Effects and UI sounds pass the
 * per-category and per-clip caps in PlaySound, or the per-frame cap in its frameCount overload,
 * and then start through PlayEffectSoundNow. Released effect objects are parked in
 * m_RestoredSounds for reuse, and m_EffectClips caches clips by name. Awake must run first: it
 * sets the instance, builds the parent objects, loads the mixers and fills the UI table.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Audio;

public class SoundManager : MonoBehaviour
{
    /// <summary>
    /// Game-flow events handled by OnSoundEvent; StageClear is accepted there but does nothing.
    /// </summary>
    public enum Event
    {
        OnLogo,
        PatchDown,
        OnLobby,
        EndInGame,
        StartInGame,
        OnBossSpwan,

        StageClear,
    }

    /// <summary>
    /// UI sound requests. An event without an entry in m_UiTable, such as Efx_BossApear or
    /// UI_Touch, is rejected by OnUIEvent with an error log.
    /// </summary>
    public enum UIEvent
    {
        Btn_Default,
        Btn_Select1,
        Btn_Select2,
        Btn_Cancel1,
        Btn_Cancel2,
        Btn_Confirm1,
        Btn_Confirm2,
        Btn_Entrance,
        Btn_CutScene,
        Btn_SkillGet,
        Btn_PopupLight,

        Efx_GameStart,
        Efx_OpenDoor,
        Efx_CloseDoor,
        Efx_GetMoney,
        Efx_GetItem,
        Efx_LevelUp,
        Efx_BossApear,
        Efx_Result,
        Efx_Equip,
        Efx_Realse,
        Efx_StageClear,
        UI_TransScene,
        UI_PopupOpen,
        UI_PopupClose,
        UI_Touch,
        UI_Vignetting,
    }

    [System.Serializable]
    public struct UiSoundEventPair
    {
        public UIEvent Type;
        public AudioClip Clip;
    }

    /// <summary>
    /// Set only in Awake, so every access through instance before then logs an error and yields
    /// null.
    /// </summary>
    private static SoundManager m_Instance = null;
    
    public static SoundManager instance 
    {
        get
        {
            if (m_Instance == null)
            {
                DebugFileLogger.LogError("m_Instance == null");
                return null;
            }

            return m_Instance;
        }
    }

    /// <summary>
    /// Parent objects created in Awake: BGM objects, pooled inactive effect objects and active
    /// effect objects are kept under separate children of this object.
    /// </summary>
    private GameObject m_BgmRoot;
    private GameObject m_RestoredSoundRoot;
    private GameObject m_EffectSoundRoot;

    public AudioMixer m_RootMixer;
    public AudioMixer m_BgmMixer;
    public AudioMixer m_CharacterMixer;

    /// <summary>
    /// Clip cache keyed by clip name. It is filled the first time an effect plays and its entry is
    /// removed whenever a sound with that name is evicted or released.
    /// </summary>
    public Dictionary<string, AudioClip> m_EffectClips = new Dictionary<string, AudioClip>();

    /// <summary>
    /// Effect sounds counted as currently playing; the caps in both PlaySound overloads count
    /// entries here.
    /// </summary>
    public List<Sound> m_PlayList = new List<Sound>();
    /// <summary>
    /// Pool of deactivated effect objects, reused by name in PlayEffectSoundNow.
    /// </summary>
    public List<Sound> m_RestoredSounds = new List<Sound>();
    
    public List<SoundCategoryMaxCount> m_SoundCategoryMaxCount = new List<SoundCategoryMaxCount>();

    public bool m_DebugLog;

    public List<UiSoundEventPair> m_UiSoundPairList = new List<UiSoundEventPair>();

    /// <summary>
    /// Reapplied after every Play call, so a new or reused sound always starts at the current
    /// master level.
    /// </summary>
    public float MasterBGMVolume = 0.5f;
    public float MasterEffectVolume = 1.0f;

    /// <summary>
    /// One Sound per BGM clip name. Entries stay after StopAllBgm, so a later request reuses the
    /// same object.
    /// </summary>
    public Dictionary<string, Sound> m_BgmPlayDict = new Dictionary<string, Sound>();
    
    /// <summary>
    /// Frame of the last immediate UI sound, used only to drop a second Btn_Default in the same
    /// frame.
    /// </summary>
    private int m_UiLastFrameCount;
    private Dictionary<UIEvent, string> m_UiTable = new Dictionary<UIEvent, string>();

    /// <summary>
    /// Plays the clip that m_UiTable maps to eventName. Because of the grouping, a btnName
    /// containing "attack" suppresses only Btn_Default, but a btnName containing "skill" suppresses
    /// every event. A non-zero delay plays the sound later and does not update m_UiLastFrameCount,
    /// so it never blocks a Btn_Default in the same frame.
    /// </summary>
    public void OnUIEvent(UIEvent eventName,string btnName = "",float delay = 0)
    {
        if (m_UiTable.ContainsKey(eventName) == false)
        {
            DebugFileLogger.LogError(eventName + " is Not Contain");
            return;
        }

        // Only Btn_Default is limited to once per frame; other events can repeat in the same
        // frame.
        if (m_UiLastFrameCount == Time.frameCount && eventName == UIEvent.Btn_Default)
        {
            DebugFileLogger.Log("Not allow same frame play ui sound : " + eventName );
            return;
        }

        if((eventName == UIEvent.Btn_Default && btnName.Contains("attack")) || btnName.Contains("skill"))
        {
            return;
        }

        DebugFileLogger.Log("<color=pink> " + eventName + " / " + Time.frameCount + " </color>");

        if (delay != 0)
        {
            // PlayEffectSoundNow copies this delay onto the Sound only because useDelay is set and
            // the same-sound count it receives from PlaySound is 0.
            var soundInfo2 = new SoundInfo()
            {
                isBGM = false,
                audioClipName = m_UiTable[eventName],
                useDelay = true,
                delay = delay
            };

            PlaySound(soundInfo2);
        }
        else
        {
            var soundInfo = new SoundInfo()
            {
                isBGM = false,
                audioClipName = m_UiTable[eventName],
            };

            PlaySound(soundInfo);
            m_UiLastFrameCount = Time.frameCount;
        }
    }

    /// <summary>
    /// Fills the event-to-clip map used by OnUIEvent. Some events share one clip name, so they
    /// sound the same and count toward the same per-clip cap.
    /// </summary>
    private void SetUITable()
    {
        ///In Game
        m_UiTable[UIEvent.Btn_Default] = "UI_Select2_a_v1";            // character a,b,c Attack  
        m_UiTable[UIEvent.Btn_Select1] = "UI_Select1_a_v1";   
        m_UiTable[UIEvent.Btn_Select2] = "UI_Select2_a_v1";
        m_UiTable[UIEvent.Btn_Cancel1] = "UI_Cancel1_a_v1";
        m_UiTable[UIEvent.Btn_Cancel2] = "UI_Cancel2_a_v1";
        m_UiTable[UIEvent.Btn_Confirm1] = "UI_Confirm2_a_v1";
        m_UiTable[UIEvent.Btn_Confirm2] = "UI_Confirm2_a_v1";
        m_UiTable[UIEvent.Btn_Entrance] = "UI_Entrance_a_v1";
        m_UiTable[UIEvent.Btn_CutScene] = "UI_CutScene_a_v1";
        m_UiTable[UIEvent.Btn_SkillGet] = "UI_SkillGet_a_v1";
        m_UiTable[UIEvent.Btn_PopupLight] = "UI_Popup_Light_a_v1";


        ///Effetc
        m_UiTable[UIEvent.Efx_GameStart] = "UI_Start_a_v1";
        m_UiTable[UIEvent.Efx_OpenDoor] = "UI_Open_a_v1";
        m_UiTable[UIEvent.Efx_CloseDoor] = "UI_Close_a_v1";
        m_UiTable[UIEvent.Efx_GetMoney] = "UI_MoneyGet_a_v1";
        m_UiTable[UIEvent.Efx_GetItem] = "UI_ItemGet_a_v1";
        m_UiTable[UIEvent.Efx_LevelUp] = "UI_LevelUp_a_v1";
        m_UiTable[UIEvent.Efx_Result] = "UI_Result_a_v1";
        m_UiTable[UIEvent.Efx_Equip] = "UI_Equip_a_v1";
        m_UiTable[UIEvent.Efx_Realse] = "UI_Release_a_v1";
        m_UiTable[UIEvent.Efx_StageClear] = "PC_Clear_Effect_V2_F";
    }

    /// <summary>
    /// Each case first moves the BGM mixer to a snapshot and then asks for the matching tracks.
    /// Lobby and in-game switch at once (transition 0), while the boss snapshot uses the default
    /// 1-second transition and restarts the in-game tracks.
    /// </summary>
    public void OnSoundEvent(Event sEvent)
    {
        switch (sEvent)
        {
            case Event.OnLobby:
            case Event.EndInGame:
                SetSnapShot("LOBBY", 0);
                PlayBgmLobby();
                break;

            case Event.OnLogo:
            case Event.PatchDown:
            case Event.StartInGame:
                SetSnapShot("BGM1", 0);
                PlayBgmInGame();
                break;

            case Event.OnBossSpwan:
                SetSnapShot("BOSS");
                PlayBgmInGame(true);
                break;

            case Event.StageClear:
                break;
        }
    }

    /// <summary>
    /// Looks the snapshot up by name on m_BgmMixer and blends to it over transitionTime seconds. If
    /// the name is missing, it only logs an error and the current mix stays.
    /// </summary>
    private void SetSnapShot(string snapShotName, float transitionTime = 1.0f)
    {
        var snapShot = m_BgmMixer.FindSnapshot(snapShotName);

        if (snapShot == null)
        {
            DebugFileLogger.LogError("snap Shop : " + snapShotName + " == null");
            return;
        }

        DebugFileLogger.Log("StartSnapShot name : " + snapShotName);
        snapShot.TransitionTo(transitionTime);
    }

    /// <summary>
    /// Registers this object as the instance and keeps it across scene loads. The null checks stop
    /// the child roots from being created twice. The mixers are loaded from Resources/Sound.
    /// </summary>
    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        m_Instance = this;

        if (m_BgmRoot == null)
        {
            m_BgmRoot = new GameObject("BGM");
            m_BgmRoot.transform.parent = transform;
        }

        if (m_EffectSoundRoot == null)
        {
            m_EffectSoundRoot = new GameObject("EffectSounds");
            m_EffectSoundRoot.transform.parent = transform;
        }

        if (m_RestoredSoundRoot == null)
        {
            m_RestoredSoundRoot = new GameObject("RestoredSound");
            m_RestoredSoundRoot.transform.parent = transform;
        }

        m_RootMixer = Resources.Load("Sound/RootMixer") as AudioMixer;
        m_BgmMixer = Resources.Load("Sound/BgmMixer") as AudioMixer;
        m_CharacterMixer = Resources.Load("Sound/CharacterMixer") as AudioMixer;

        SetUITable();
    }

    /// <summary>
    /// Stops every BGM track but keeps their objects and dictionary entries.
    /// </summary>
    public void StopAllBgm()
    {
        foreach (var bgm in m_BgmPlayDict)
        {
            bgm.Value.Stop();
        }
    }

    /// <summary>
    /// Makes the requested set of tracks the only ones playing. A known track in the request is
    /// restarted when stopAndPlay is set, started if it is silent, and otherwise left running; a
    /// known track not in the request is stopped. Example: going from lobby to in-game stops
    /// Normal_Lobby and creates Battle_Stage and Boss_Stage. Two requests with the same clip name
    /// make Dictionary.Add throw.
    /// </summary>
    private void PlayBGM(SoundInfo[] soundInfo, bool stopAndPlay = false)
    {
        Dictionary<string, SoundInfo> tempSoundInfo = new Dictionary<string, SoundInfo>();
        foreach (var info in soundInfo)
        {
            tempSoundInfo.Add( info.audioClipName, info);
        }


        // PlaySound here only receives keys already in m_BgmPlayDict, so the dictionary is not
        // changed while it is being enumerated.
        foreach (var m_BgmPlayPair in m_BgmPlayDict)
        {
            bool isPlayingBgm = tempSoundInfo.ContainsKey(m_BgmPlayPair.Key);
            bool isMyPlaying = m_BgmPlayPair.Value.IsPlaying();
           
            if (isPlayingBgm)
            {
                if (stopAndPlay)
                {
                    m_BgmPlayPair.Value.Stop();
                    PlaySound(tempSoundInfo[m_BgmPlayPair.Key]); 
                }
                else if (!isMyPlaying)
                {
                    PlaySound(tempSoundInfo[m_BgmPlayPair.Key]); 
                }
            }
            else
            {
                m_BgmPlayPair.Value.Stop();
            }
        }

        //포함되어 있지 않은 노래를 재생
        foreach (var item in tempSoundInfo)
        {
            if (!m_BgmPlayDict.ContainsKey(item.Key))
            {
                PlaySound(item.Value); 
            }
        }
    }

    /// <summary>
    /// BGM requests reuse or create the object named after the clip; a UI mixer group is remapped
    /// to BGM1. Other sounds must pass two checks first. A non-UI category whose playing count has
    /// reached its MaxCount is dropped. If the clip has reached maxEqualSound, the copy with the
    /// largest playTime is evicted to the pool. If every copy still has playTime 0, nothing is
    /// evicted and the new sound plays anyway.
    /// </summary>
    public void PlaySound(SoundInfo soundInfo, AudioClip clip = null)
    {
        if (soundInfo == null)
        {
            DebugFileLogger.LogError("soundInfo == null");
            return;
        }

        if (soundInfo.isBGM)
        {
            Sound bgm = null;

            var mixer = soundInfo.mixerGroup == Sound.MixerGroup.UI ? Sound.MixerGroup.BGM1 : soundInfo.mixerGroup ;
            var containBgm = m_BgmPlayDict.ContainsKey(soundInfo.audioClipName);

            if (containBgm)
            {
                bgm = m_BgmPlayDict[soundInfo.audioClipName];
            }
            else
            {
                bgm = new GameObject(soundInfo.audioClipName) { transform = { parent = m_BgmRoot.transform } }.EnsureComponent(typeof(Sound)) as Sound;
                m_BgmPlayDict.Add(soundInfo.audioClipName, bgm);
            }

            bgm.Play(soundInfo, mixer, clip);
            bgm.Set_Volume(MasterBGMVolume);

            if (m_DebugLog)
            {
                DebugFileLogger.Log("<color=yellow> ~~~~~~~~~~~~~~~~~~~~~~ BGM name :" + soundInfo.audioClipName + " | Category : " + soundInfo.soundCategory + " | frameCount : " + soundInfo.frameCount + "</color>");
            }
        }
        else
        {
            if (soundInfo.soundCategory != SoundCategory.Ui)
            {
                // The cap is read from the first m_SoundCategoryMaxCount entry whose Type matches
                // the category.
                if (m_PlayList.Where(x => x.soundInfo.soundCategory == soundInfo.soundCategory).Count() >= m_SoundCategoryMaxCount.FirstOrDefault(x => x.Type == soundInfo.soundCategory).MaxCount)
                {
                    return;
                }
            }

            if (m_PlayList.Where(x => x.soundInfo.audioClipName == soundInfo.audioClipName).Count() >= soundInfo.maxEqualSound)
            {
                //같은 소리가 Max Count 보다 많다면 가장 늦게 재생 되는 소리를 없앤다. 
                float highPlayTime = 0;
                Sound releaseTarget = null;

                for (int i = 0; i < m_PlayList.Count; i++)
                {
                    if (m_PlayList[i].soundInfo.audioClipName == soundInfo.audioClipName && m_PlayList[i].playTime > highPlayTime)
                    {
                        releaseTarget = m_PlayList[i];
                        highPlayTime = m_PlayList[i].playTime;
                    }
                }

                if (releaseTarget != null)
                {
                    // Clearing inPlayingOneShot before pooling keeps the evicted Sound in the same
                    // state that SoundRelease(Sound) checks for.
                    releaseTarget.inPlayingOneShot = false;
                    m_PlayList.Remove(releaseTarget);
                    m_EffectClips.Remove(releaseTarget.soundInfo.audioClipName);
                    RestoreSound(releaseTarget);
                }
            }
            
            if (m_DebugLog)
            {
                DebugFileLogger.Log("<color=green> ~~~~~~~~~~~~~~~~~~~~~~ NPC or UI name : " + soundInfo.audioClipName + " | Category : " + soundInfo.soundCategory + " | frameCount : " + soundInfo.frameCount + "</color>");
            }

            var mixGroup = GetMixGroup(soundInfo);
            // An equal-sound count of 0 means the only delay is soundInfo.delay when useDelay is
            // set; otherwise the sound starts at once.
            PlayEffectSoundNow(soundInfo, 0,mixGroup, clip);
        }
    }

    /// <summary>
    /// Treats a clip as loud when its name contains "s1", "s2", "s3" or "_StageClear_" anywhere,
    /// case-sensitively, so "Hit_s2_a" qualifies.
    /// </summary>
    private bool IsStrongVol(SoundInfo soundInfo)
    {
        if (soundInfo.audioClipName.Contains("s1"))
        {
            return true;
        }
        else if (soundInfo.audioClipName.Contains("s2"))
        {
            return true;
        }
        else if (soundInfo.audioClipName.Contains("s3"))
        {
            return true;
        }
        else if (soundInfo.audioClipName.Contains("_StageClear_"))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Chooses the mixer group from the category first and then the clip name. Example: Character_B
    /// with "Slash_s1" gives PC_E_S, with "Voice_01" gives PC_V_N, and with "Walk_Run_L" gives
    /// PC_E_W. A non-character, non-UI clip without "Voice" falls back to NPC_E.
    /// </summary>
    private Sound.MixerGroup GetMixGroup(SoundInfo soundInfo)
    {
        Sound.MixerGroup mixGroup = Sound.MixerGroup.NPC_E;
        
        if (soundInfo.soundCategory == SoundCategory.Character_A || soundInfo.soundCategory == SoundCategory.Character_B || soundInfo.soundCategory == SoundCategory.Character_C)
        {
            if (soundInfo.audioClipName.Contains("Voice"))
            {
                if (IsStrongVol(soundInfo))
                {
                    mixGroup = Sound.MixerGroup.PC_V_S;
                }
                else
                {
                    mixGroup = Sound.MixerGroup.PC_V_N;
                }
            }
            else if (IsStrongVol(soundInfo))
            {
                mixGroup = Sound.MixerGroup.PC_E_S;
            }
            else if (soundInfo.audioClipName.Contains("_Run_"))
            {
                mixGroup = Sound.MixerGroup.PC_E_W;
            }
            else
            {
                mixGroup = Sound.MixerGroup.PC_E_N;
            }
        }
        else if (soundInfo.soundCategory == SoundCategory.Ui)
        {
            mixGroup = Sound.MixerGroup.UI;
        }
        else if (soundInfo.audioClipName.Contains("Voice"))
        {
            mixGroup = Sound.MixerGroup.NPC_V;
        }

        return mixGroup;
    }

    /// <summary>
    /// Frame-stamped play. It writes frameCount into the caller's soundInfo, then counts copies of
    /// the same clip already stamped with that frame. Copies after the first are staggered: with
    /// maxEqualSound 3 and minEqualDiff 0.05, the delays are 0, 0.05 and 0.1, and a fourth copy is
    /// dropped. It skips the category cap and GetMixGroup, choosing only among PC_E_S, PC_E_W and
    /// PC_E_N from the clip name.
    /// </summary>
    public void PlaySound(SoundInfo soundInfo, int frameCount, AudioClip clip = null)
    {
        if (soundInfo == null)
        {
            DebugFileLogger.LogError("soundInfo == null");
            return;
        }

        soundInfo.frameCount = frameCount;

        var sameSoundCnt = m_PlayList.Where(x => x.soundInfo.frameCount == soundInfo.frameCount && x.soundInfo.audioClipName == soundInfo.audioClipName).Count();
        if ((sameSoundCnt + 1) <= soundInfo.maxEqualSound)
        {
            if (m_DebugLog)
            {
                DebugFileLogger.Log("<color=blue> ~~~~~~~~~~~~~~~~~~~~~~ PC name :" + soundInfo.audioClipName + " | Category : " + soundInfo.soundCategory + " | frameCount : " + soundInfo.frameCount + "</color>");
            }

            if (soundInfo.audioClipName.Contains("s1") || soundInfo.audioClipName.Contains("s2") || soundInfo.audioClipName.Contains("s3"))
            {
                PlayEffectSoundNow(soundInfo, sameSoundCnt, Sound.MixerGroup.PC_E_S);
            }
            else if (soundInfo.audioClipName.Contains("_Run_"))
            {
                PlayEffectSoundNow(soundInfo, sameSoundCnt, Sound.MixerGroup.PC_E_W);
            }
            else
            {
                PlayEffectSoundNow(soundInfo, sameSoundCnt, Sound.MixerGroup.PC_E_N);
            }
        }
    }

    /// <summary>
    /// Returns an effect object to the pool. The pool holds at most one object per clip name: if a
    /// pooled Sound already has a clip with the same name, the target is destroyed instead. A
    /// pooled object is reset, moved under the pool root, deactivated, and has its CoroutineUnit
    /// components cancelled.
    /// </summary>
    public void RestoreSound(Sound target)
    {
        for (int i = 0; i < m_RestoredSounds.Count; i++)
        {
            if (m_RestoredSounds[i].clip.name == target.clip.name)
            {
                Destroy(target.gameObject);
                return;
            }
        }

        m_RestoredSounds.Add(target);
        target.playTime = 0;
        target.delay = 0;
        target.transform.parent = m_RestoredSoundRoot.transform;
        target.gameObject.SetActive(false);
        CoroutineUnit[] childs = target.GetComponents<CoroutineUnit>();
        if (childs != null && childs.Length > 0)
        {
            for (int k = 0; k < childs.Length; ++k)
            {
                childs[k].Cancel();
            }
        }
    }

    /// <summary>
    /// Takes the first pooled object whose GameObject name equals the clip name, or creates a new
    /// one. It then adds the object to m_PlayList before playing, so later caps count it.
    /// </summary>
    private void PlayEffectSoundNow(SoundInfo soundInfo, int equalSoundCnt = 0, Sound.MixerGroup group = Sound.MixerGroup.UI, AudioClip clip = null)
    {
        GameObject obj = null;

        for (int i = 0; i < m_RestoredSounds.Count; i++)
        {
            if (m_RestoredSounds[i].gameObject.name == soundInfo.audioClipName)
            {
                obj = m_RestoredSounds[i].gameObject;
                m_RestoredSounds.RemoveAt(i);
                obj.SetActive(true);
                break;
            }
        }

        if (obj == null)
        {
            obj = new GameObject(soundInfo.audioClipName);
        }

        obj.transform.parent = m_EffectSoundRoot.transform;

        var sound = obj.GetComponent<Sound>();
        if (sound == null)
        {
            sound = obj.AddComponent<Sound>();
        }

        m_PlayList.Add(sound);

        // equalSoundCnt 0 with useDelay gives the requested delay; otherwise the delay is
        // minEqualDiff times the number of same-frame copies before this one.
        if (equalSoundCnt == 0 && soundInfo.useDelay)
        {
            sound.delay = soundInfo.delay;
        }
        else
        {
            sound.delay = soundInfo.minEqualDiff * equalSoundCnt;
        }

        if (m_DebugLog)
        {
            DebugFileLogger.Log(" Name : " + soundInfo.audioClipName + "  / Cnt : " + equalSoundCnt + " / Delay : " + sound.delay + " minEqaulDfif : " + soundInfo.minEqualDiff);
        }

        sound.Play(soundInfo, group, clip);
        sound.Set_Volume(MasterEffectVolume);

        // Records sound.clip as it stands after Play, and only the first time this name is seen.
        if (m_EffectClips.ContainsKey(soundInfo.audioClipName) == false)
        {
            m_EffectClips.Add(soundInfo.audioClipName, sound.clip);
        }
    }

    /// <summary>
    /// Returns null when no clip for that name has been cached.
    /// </summary>
    public AudioClip GetEffectClip(string audioName)
    {
        AudioClip clip = null;
        m_EffectClips.TryGetValue(audioName, out clip);

        return clip;
    }

    /// <summary>
    /// Destroys only the pooled, inactive objects; sounds in m_PlayList and BGM objects are kept.
    /// Clearing the clip cache lets UnloadUnusedAssets free clips that nothing else references.
    /// </summary>
    public void AllEffectSoundRelease()
    {
        for (int i = 0; i < m_RestoredSounds.Count; i++)
        {
            DestroyImmediate(m_RestoredSounds[i].gameObject);
        }

        m_RestoredSounds.Clear();
        m_EffectClips.Clear();

        Resources.UnloadUnusedAssets();
    }

    /// <summary>
    /// Releases the first playing sound with that clip name and pools it. Nothing happens if no
    /// sound has that name.
    /// </summary>
    public void SoundRelease(string audioClipName)
    {
        Sound sound = m_PlayList.FirstOrDefault(x => x.soundInfo.audioClipName == audioClipName);
        if (sound != null)
        {
            m_PlayList.Remove(sound);
            m_EffectClips.Remove(sound.soundInfo.audioClipName);
            RestoreSound(sound);
        }
    }

    /// <summary>
    /// Only pools the given sound if it is in m_PlayList, has a playTime above float.Epsilon and is
    /// not marked as a playing one-shot. Its clip-cache entry is removed even when it does not
    /// qualify, so sound must be non-null.
    /// </summary>
    public void SoundRelease(Sound sound)
    {
        Sound target = m_PlayList.FirstOrDefault(x => x == sound && x.playTime > float.Epsilon && x.inPlayingOneShot == false);
        m_PlayList.Remove(target);
        m_EffectClips.Remove(sound.soundInfo.audioClipName);
        if (target != null)
        {
            RestoreSound(target);
        }
    }

    /// <summary>
    /// Applies the new level to every BGM object, including stopped ones.
    /// </summary>
    public void Set_BGM_Volume(float value)
    {
        MasterBGMVolume = value;
        foreach (var item in m_BgmPlayDict)
        {
            item.Value.Set_Volume(MasterBGMVolume);
        }
    }

    /// <summary>
    /// Applies only to sounds in m_PlayList; pooled objects get the level when PlayEffectSoundNow
    /// plays them again.
    /// </summary>
    public void Set_Effect_Volume(float value)
    {
        MasterEffectVolume = value;
        for (int i = 0; i < m_PlayList.Count; ++i)
        {
            m_PlayList[i].Set_Volume(MasterEffectVolume);
        }
    }

    /// <summary>
    /// Requests only Normal_Lobby, so PlayBGM stops the battle and boss tracks. The start volume
    /// comes from the stored player preference.
    /// </summary>
    void PlayBgmLobby()
    {
        DebugFileLogger.Log("<color=green> PlayBgmLobby </color>");

        var playerPrefVol = PlayerPrefsManager.instance.GetBGMPlayerPrefs();

        SoundInfo[] soundInfo = new SoundInfo[]
        {
             new SoundInfo()
            {
                audioClipName = "Normal_Lobby",
                isBGM = true,
                isLoop = true,
                volume = playerPrefVol,
                mixerGroup = Sound.MixerGroup.BGM1
            },
        };

        instance.PlayBGM(soundInfo);
    }

    /// <summary>
    /// Always requests both battle tracks on separate groups (BGM1 and BGM2). stopAndPlay, passed
    /// by the boss event, restarts both instead of leaving running ones alone.
    /// </summary>
    void PlayBgmInGame(bool stopAndPlay = false)
    {
        DebugFileLogger.Log("<color=green> PlayBgmInGame </color>");

        var playerPrefVol = PlayerPrefsManager.instance.GetBGMPlayerPrefs();
        SoundInfo[] soundInfo = new SoundInfo[]
        {
            new SoundInfo()
            {
                audioClipName = "Battle_Stage",
                isBGM = true,
                isLoop = true,
                volume = playerPrefVol,
                mixerGroup = Sound.MixerGroup.BGM1
            },

              new SoundInfo()
            {
                audioClipName = "Boss_Stage",
                isBGM = true,
                isLoop = true,
                volume = playerPrefVol,
                mixerGroup = Sound.MixerGroup.BGM2
            },
        };
         
        instance.PlayBGM(soundInfo, stopAndPlay);
    }
}
