/*
 * Plays effect prefabs by name and pools their clones for reuse. A singleton component kept across
 * scene loads holds two stores: m_ReserveList maps an effect name to its loaded prefab's Effect,
 * and m_RestoreList holds clones handed back through Restore. PlayEffect takes a pooled clone when
 * one of that name exists, otherwise it instantiates the cached or newly loaded prefab. Release
 * empties both stores. Level-up effects take a separate path that reuses a named child of the
 * target and hides it after a timed wait.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using dystopia.protocol;
using JsonFx.Json;

public class EffectManager : MonoBehaviour
{
    private static EffectManager m_Instance = null;
    public static EffectManager instacne
    {
        get
        {
            // Until an instance has run Awake, the getter logs an error and returns null.
            if (m_Instance == null)
            {
                DebugFileLogger.LogError("m_Instance == null");

                return null;
            }

            return m_Instance;
        }
    }

    private GameObject m_RestoredRoot;

    private Dictionary<string, Effect> m_ReserveList = new Dictionary<string, Effect>();
    private List<Effect> m_RestoreList = new List<Effect>();

    void Awake()
    {
        // Only the first instance registers. A later one leaves m_Instance and the restore root
        // untouched and is not destroyed here.
        if (m_Instance == null)
        {
            DontDestroyOnLoad(gameObject);

            m_Instance = this;

            // The root is a child of the persistent object, so pooled clones parented under it
            // survive scene loads too.
            m_RestoredRoot = new GameObject("RestoreEffects");
            m_RestoredRoot.transform.parent = this.transform;
        }
    }

    public Effect PlayEffect(EffectInfo effectInfo, Transform target = null)
    {
        if (effectInfo == null)
        {
            return null;
        }

        if (string.IsNullOrEmpty(effectInfo.effectName))
        {
            return null;
        }

        if (effectInfo.type == EffectAttachTypes.Target && target == null)
        {
            DebugFileLogger.LogError("Target Effect must input Target's Transform");
            return null;
        }

        GameObject effectPrefab = null;
        Effect effect = null;

        // A pooled clone is reused only when its name is already in m_ReserveList. Clones restored
        // after Release has cleared that store therefore wait until the same effect is loaded
        // again.
        if (m_ReserveList.ContainsKey(effectInfo.effectName))
        {
            if (m_RestoreList.Any(x => x.effectName == effectInfo.effectName))
            {
                // The match uses the Effect's effectName, not the GameObject name. The clone
                // leaves the pool before reuse so it cannot be handed out twice.
                effect = m_RestoreList.FirstOrDefault(x => x.effectName == effectInfo.effectName);

                m_RestoreList.Remove(effect);

                effect.gameObject.SetActive(true);

                effect.Intialize(effectInfo, target);

                return effect;
            }

            effectPrefab = m_ReserveList[effectInfo.effectName].gameObject;
        }
        else
        {
            // The first use of a name loads Effects/Prefabs/<name> from Resources. A missing asset
            // returns null and caches nothing, so each later call tries the load again.
            effectPrefab = Resources.Load(string.Format("Effects/Prefabs/{0}", effectInfo.effectName)) as GameObject;
            if (effectPrefab == null)
            {
                return null;
            }
            if (effectPrefab != null)
            {
                effect = effectPrefab.EnsureComponent(typeof(Effect)) as Effect;
                m_ReserveList.Add(effectInfo.effectName, effect);
            }
        }

        GameObject effectClone = null;
        effectClone = GameObject.Instantiate(effectPrefab) as GameObject;
        effect = effectClone.GetComponent<Effect>();
        effectClone.name = effectInfo.effectName;
        effect.Intialize(effectInfo, target);

        return effect;
    }

    /// <summary>
    /// Coroutine variant that loads the prefab from an asset bundle instead of Resources. Unlike
    /// PlayEffect, it never takes a clone from the pool and does not rename the clone.
    /// </summary>
    IEnumerator LoadEffect(EffectInfo effectInfo, Transform target)
    {
        GameObject effectPrefab = null;
        Effect effect = null;

        if (!m_ReserveList.ContainsKey(effectInfo.effectName))
        {
            yield return new WaitForLoadAssetBundle(effectInfo.effectName);

            effectPrefab = AssetBundleManager.instance.GetAsset(effectInfo.effectName) as GameObject;
            if (effectPrefab != null)
            {
                effect = effectPrefab.EnsureComponent(typeof(Effect)) as Effect;
                m_ReserveList.Add(effectInfo.effectName, effect);
            }
        }
        else
        {
            effectPrefab = m_ReserveList[effectInfo.effectName].gameObject;
        }

        GameObject effectClone = null;
        effectClone = GameObject.Instantiate(effectPrefab) as GameObject;
        effect = effectClone.GetComponent<Effect>();

        effect.Intialize(effectInfo, target);
    }

    /// <summary>
    /// 이펙트 재사용을 위해 보관함에 저장
    /// </summary>
    public void Restore(Effect effect)
    {
        // Only reparents and queues the effect. It is not deactivated here, and PlayEffect
        // reactivates it on reuse.
        effect.transform.parent = m_RestoredRoot.transform;

        m_RestoreList.Add(effect);
    }

    /// <summary>
    /// effect를 씬이나 프리팹을 나갈때 effect 리소스 해제
    /// </summary>
    public void Release()
    {
        // Pooled clones are released first, then every cached prefab Effect. Both stores are then
        // cleared, so the next PlayEffect of any name loads it again.
        for (int i = 0; i < m_RestoreList.Count; ++i)
        {
            m_RestoreList[i].Release();
        }
        m_RestoreList.Clear();

        var e = m_ReserveList.GetEnumerator();
        while (e.MoveNext())
        {
            e.Current.Value.Release();
        }
        m_ReserveList.Clear();
    }

    public void PlayLevelUpEffect(string effectName, Transform target = null)
    {
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }

        //target 오브젝트가 이펙트를 가지고 있으면 바로 활성화
        if (target != null && target.FindChild(effectName) != null)
        {
            GameObject effect = target.FindChild(effectName).gameObject;
            effect.SetActive(true);
            this.StartCoroutineEx("PlayLevUpEffect", new object[] { effect }, null, null);
            return;
        }

        GameObject effectPrefab = null;

        effectPrefab = Resources.Load(string.Format("Effects/Prefabs/{0}", effectName)) as GameObject;
        if (effectPrefab == null)
        {
            return;
        }

        GameObject effectClone = null;
        effectClone = GameObject.Instantiate(effectPrefab) as GameObject;
        effectClone.name = effectName;
        // With a null target, SetParent places the clone at the scene root, where the next call
        // cannot find it and instantiates a new one.
        effectClone.transform.SetParent(target);
        effectClone.SetActive(true);
        this.StartCoroutineEx("PlayLevUpEffect", new object[] { effectClone }, null, null);
    }

    /// <summary>
    /// Waits through WaitForSecond with 5 seconds, then only hides the object. It is never
    /// destroyed, so the next level-up call on the same target finds it by name and reuses it.
    /// </summary>
    IEnumerator PlayLevUpEffect(GameObject effectPrefab)
    {
        yield return new WaitForSecond(5f, true, false);
        effectPrefab.SetActive(false);
    }
}
