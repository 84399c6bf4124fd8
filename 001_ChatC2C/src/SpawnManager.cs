/*
 * Spawns enemy units, either by reusing a deactivated unit from a pool or by loading its prefab
 * through AssetBundleManager, then places, orients, activates and registers them with
 * StageManager. There are two spawn entry points: a delayed coroutine that positions the unit
 * relative to a target transform, and an immediate one that uses the position in EnemyData and can
 * report the unit to a callback. RestoreEnemy parks units in the pool, GetRestoredEnemy takes them
 * back out by name, and Release destroys whatever remains. Each spawned unit is subscribed to
 * OnDeadEnemy, which passes deaths on to StageManager.
 */
using UnityEngine;
using System.Collections;
using System;
using LitJson;
using System.Collections.Generic;
using AppearPositionType = AppearType;

public class SpawnManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so instance is null until this component has woken.
    /// </summary>
    private static SpawnManager m_Instance = null;

    public static SpawnManager instance { get { return m_Instance; } }

    private GameObject m_RestoreRoot;                                            // 비활성화되는 유닛들의 상위 Root
    private List<CharacterObject> m_RestoreList = new List<CharacterObject>();  // 비활성화되는 유닛들 Manage

    private void Awake()
    {
        m_Instance = this;

        // The pool root is created once and parented under this manager, so pooled units live
        // beneath it in the hierarchy.
        if (m_RestoreRoot == null)
        {
            m_RestoreRoot = new GameObject("Restored");
            m_RestoreRoot.transform.parent = transform;
        }
    }

    /// <summary>
    /// 모든 비활성화된 Unit들을 파괴한다.
    /// </summary>
    public void Release()
    {
        // Each pooled unit is destroyed at once, and the list is then cleared so no references to
        // destroyed objects remain.
        for (int i = 0; i < m_RestoreList.Count; i++)
            DestroyImmediate(m_RestoreList[i].gameObject);

        m_RestoreList.Clear();
    }

    public void RunSpawn(Transform target, DieSpawnInfo dieSpawnInfo)
    {
        // The coroutine is started by name, so the argument array must keep the parameter order of
        // RunSpawnNow: target first, then dieSpawnInfo.
        CoroutineEx.StartCoroutineEx(this, "RunSpawnNow", new object[] { target, dieSpawnInfo });
    }
    
    IEnumerator RunSpawnNow(Transform target, DieSpawnInfo dieSpawnInfo)
    {
        // Nothing is looked up or spawned until startTime has passed.
        yield return new WaitForSecond(dieSpawnInfo.startTime);

        GameObject unit = null;
        Vector3 tempVec = Vector3.zero;

        NPCData npcData = JSonDataManager.instance.GetNPCData(dieSpawnInfo.enemyId);

        // The pool is checked first, matching on the prefab name, and the prefab is loaded only on
        // a miss.
        unit = GetRestoredEnemy(npcData.prefabName);
        if (unit == null)
        {
            AssetBundleManager.instance.LoadNPC(string.Format("Character/Prefabs/{0}", npcData.prefabName), (obj, values) =>
            {
                // The offset is measured in the target's local axes, and spawnOffset.y is not
                // used: for an offset of (1, 0, 2), the unit is placed 2 units along
                // target.forward and 1 unit along target.right.
                obj.transform.position = target.position + target.forward * dieSpawnInfo.spawnOffset.z + target.right * dieSpawnInfo.spawnOffset.x;
                // The spawn rotation is added to the target's Euler angles, so (0, 90, 0) turns
                // the unit 90 degrees from the target's facing.
                obj.transform.eulerAngles = dieSpawnInfo.spawnRot + target.eulerAngles;

                obj.SetActive(true);
                obj.GetComponent<ActionController>().SetSpawnAnim();
                obj.transform.parent = transform;

                CharacterObject temp = obj.GetComponent<CharacterObject>();
                temp.npcData = npcData;
                // A unit that comes back flagged as dead is revived before it is registered.
                if (temp.Get_IsDead())
                    temp.ReUse();

                temp.ADD_OnDeadEventHander(OnDeadEnemy);
                StageManager.instance.AddIndicator(temp);
                HpObject hpObj = StageManager.instance.AddHpObject(temp);
                temp.RegistHpObj(hpObj);

                // EnsureComponent gives the unit an Enemy component if it lacks one, so the id can
                // always be set.
                Enemy enemy = temp.gameObject.EnsureComponent(typeof(Enemy)) as Enemy;
                enemy.enemyID = dieSpawnInfo.enemyId;

                EnemyData enemyInfo = new EnemyData();
                enemyInfo.SetData(enemy);

                temp.SetEnemyInfo(-1, -1, enemyInfo, true);
            });

            yield return "break";
        }

        if (unit == null)
        {
            DebugFileLogger.LogError("unit == null : " + npcData.prefabName);
            yield return "break";
        }

        // This uses the same target-relative placement as the loader callback above.
        unit.transform.position = target.position + target.forward * dieSpawnInfo.spawnOffset.z + target.right * dieSpawnInfo.spawnOffset.x;
        unit.transform.eulerAngles = dieSpawnInfo.spawnRot + target.eulerAngles;

        unit.SetActive(true);
        unit.transform.parent = transform;

        CharacterObject enemyObj = unit.GetComponent<CharacterObject>();

        enemyObj.npcData = npcData;

        if (enemyObj.Get_IsDead())
            enemyObj.ReUse();

        unit.GetComponent<ActionController>().SetSpawnAnim();

        enemyObj.ADD_OnDeadEventHander(OnDeadEnemy);
        StageManager.instance.AddIndicator(enemyObj);
        HpObject hpObj1 = StageManager.instance.AddHpObject(enemyObj);
        enemyObj.RegistHpObj(hpObj1);

        Enemy temp1 = unit.EnsureComponent(typeof(Enemy)) as Enemy;
        temp1.enemyID = dieSpawnInfo.enemyId;

        EnemyData enemyData = new EnemyData();
        enemyData.SetData(temp1);

        enemyObj.SetEnemyInfo(-1, -1, enemyData, true);
    }

    /// <summary>
    /// The immediate variant has no delay. Both the pooled path and the loaded path go through
    /// SpawnSetCallback and then hand the unit to the callback with a null second argument.
    /// </summary>
    public void RunSpawn(EnemyData enemyInfo, AssetBundleManager.LoadAfterCallback callback)
    {
        GameObject unit = null;
        Vector3 tempVec = Vector3.zero;

        NPCData npcData = JSonDataManager.instance.GetNPCData(enemyInfo.enemyID);

        unit = GetRestoredEnemy(npcData.prefabName);

        if (unit == null)
        {
            AssetBundleManager.instance.LoadNPC(string.Format("Character/Prefabs/{0}", npcData.prefabName), (obj, values) =>
            {
                SpawnSetCallback(obj, npcData, enemyInfo);

                if (callback != null)
                    callback(obj, null);

                return;
            });

            return;
        }

        if (unit == null)
        {
            DebugFileLogger.LogError("unit == null : " + npcData.prefabName);
            return;
        }

        SpawnSetCallback(unit, npcData, enemyInfo);

        if (callback != null)
            callback(unit, null);
    }

    /// <summary>
    /// Copies the preset, prefab and appear type onto the Enemy component, marks bosses, places the
    /// unit and pushes it clear of the player, then orients, activates and subscribes it.
    /// </summary>
    void SpawnSetCallback(GameObject unit, NPCData npcData, EnemyData enemyInfo)
    {
        Enemy enemy = unit.EnsureComponent(typeof(Enemy)) as Enemy;
        enemy.presetId = enemyInfo.presetId;
        enemy.prefabName = enemyInfo.prefabName;
        enemy.appearType = enemyInfo.appearType;
        enemy.presetId = enemyInfo.presetId;

        if (npcData == null)
            DebugFileLogger.Log("EnemyData is Null");
        else
        {
            // MossNPC and BossNPC both make the unit a Boss. Any other boss type leaves
            // enemyInfo.type unchanged.
            switch (npcData.bossType)
            {
                case dystopia.protocol.constant.BossType.MossNPC:
                case dystopia.protocol.constant.BossType.BossNPC:
                    enemyInfo.type = EnemyType.Boss;
                    break;
            }
        }

        unit.transform.position = enemyInfo.spawnPosition;

        CharacterObject enemyObj = unit.GetComponent<CharacterObject>();

        enemyObj.npcData = npcData;
        // This runs after the spawn position is set and before the facing is computed, so the
        // facing uses the pushed-out position.
        SpawnCrushPlayer(enemyObj);

        Vector3 temp = StageManager.instance.playerObj.transform.position - unit.transform.position;
        // Zeroing y keeps the facing level, so the unit turns toward the player only around the
        // vertical axis.
        temp.y = 0;
        // FRONT units face the player, and every other appear type uses the stored spawnRotation.
        if (enemyInfo.appearType == AppearPositionType.FRONT)
            unit.transform.rotation = Quaternion.LookRotation(temp);
        else
            unit.transform.eulerAngles = enemyInfo.spawnRotation;

        unit.SetActive(true);
        unit.transform.parent = transform;

        enemyObj.ADD_OnDeadEventHander(OnDeadEnemy);

        // A dead unit is only revived here. Only a live unit that is not a boss gets a new HP bar.
        if (enemyObj.Get_IsDead())
            enemyObj.ReUse();
        else
        {
            if (enemyInfo.type != EnemyType.Boss)
            {
                HpObject hpObj = StageManager.instance.AddHpObject(enemyObj);
                enemyObj.RegistHpObj(hpObj);
            }
        }

        // If actionCtrl is unset, the first ActionController found on the unit or its children is
        // used instead.
        if (enemyObj.actionCtrl != null)
            enemyObj.actionCtrl.SetSpawnAnim();
        else
            enemyObj.GetComponentInChildren<ActionController>().SetSpawnAnim();
    }

    /// <summary>
    /// The handler removes itself from the dying character first, so it runs once per spawn. Player
    /// deaths clear attacks and boss deaths call OnBossDead, and every death then reaches
    /// StageManager.OnDeadEnemy.
    /// </summary>
    public void OnDeadEnemy(Ev.Event e)
    {
        if (e == null)
        {
            DebugFileLogger.LogError("e == null");
            return;
        }

        Ev.CharacterEvent temp = e as Ev.CharacterEvent;

        if (temp.target == null)
        {
            DebugFileLogger.LogError("e.target == null");
            return;
        }
        temp.target.Remove_OnDeadEventHander(OnDeadEnemy);

        if (temp.target.IsPlayer)
        {
            StageManager.instance.playerInfo.actionCtrl.ClearAttack();
        }
        else if (temp.target.enemyInfo.Enemy.type == EnemyType.Boss)
        {
            StageManager.instance.OnBossDead();
        }

         StageManager.instance.OnDeadEnemy(temp.target);
    }

    /// <summary>
    /// 비활성화될 Unit들을 관리한다.
    /// </summary>
    /// <param name="enemyObj"> 비활성화될 Unit GameObject</param>
    public void RestoreEnemy(CharacterObject enemyObj)
    {
        // Without the root, the unit is not pooled and stays active where it is.
        if(m_RestoreRoot == null)
        {
            DebugFileLogger.LogError("m_RestoreRoot == null");
            return;
        }

        m_RestoreList.Add(enemyObj);
        enemyObj.gameObject.SetActive(false);
        enemyObj.transform.parent = m_RestoreRoot.transform;
    }

    /// <summary>
    /// 비활성화된 Unit 중 이름 값으로 활성화 시킬 Unit을 찾는다.
    /// </summary>
    /// <param name="prefabName">활성화 시킬 Unit 이름 값</param>
    /// <returns>활성화 시킬 Unit이 있다면 GameObject, 없다면 null</returns>
    public GameObject GetRestoredEnemy(string prefabName)
    {
        // This is a linear scan that takes the first unit whose name equals prefabName.
        int find = -1;
        for (int i = 0; i < m_RestoreList.Count; i++)
        {
            if (m_RestoreList[i].name.Equals(prefabName))
            {
                find = i;
                break;
            }
        }

        if(find >= 0)
        {
            GameObject temp = m_RestoreList[find].gameObject;
            // Removing the unit from the list keeps the same pooled unit from being handed out
            // twice.
            m_RestoreList.RemoveAt(find);
            return temp;
        }

        // A miss is also logged as an error, and the null return tells both RunSpawn callers to
        // load the prefab instead.
        DebugFileLogger.LogError("Not Found RestoreEnemy : " + prefabName);
        return null;
    }

    /// <summary>
    /// 생성되는 Unit이 Player를 밀어내도 걸리지않도록 처리한다.
    /// </summary>
    /// <param name="enemyObj"> Player를 밀어낼 Unit </param>
    public void SpawnCrushPlayer(CharacterObject enemyObj)
    {
        CharacterController enemyController = enemyObj.GetComponent<CharacterController>();
        if (enemyController == null)
        {
            DebugFileLogger.LogError("Enemy CharacterController is Null");
            return;
        }

        if (StageManager.instance == null || StageManager.instance.playerObj == null)
        {
            DebugFileLogger.LogError("StageManager is Nulll or StageManager.playerObj is Null");
            return;
        }

        CharacterController playerController = StageManager.instance.playerObj.GetComponent<CharacterController>();
        if (playerController == null)
        {
            DebugFileLogger.LogError("Player CharacterController Is Null");
            return;
        }

        // Two controllers touch when their centres are this far apart: with radii of 0.5 and 0.5,
        // the threshold is 1.
        float radius = enemyController.radius + playerController.radius;

        // The check uses the full 3D distance, but the push below works on the XZ plane only.
        if (Vector3.Distance(enemyController.transform.position, playerController.transform.position) < radius)
        {
            Vector3 dir = new Vector3(enemyController.transform.position.x - playerController.transform.position.x, 0, 
                enemyController.transform.position.z - playerController.transform.position.z).normalized;

            // The unit ends up exactly radius away from the player and takes the player's height:
            // at a distance of 0.6 with radius 1, it moves out to 1 along dir. If both share the
            // same XZ point, dir is zero and the unit lands on the player's position.
            enemyObj.transform.position = playerController.transform.position + (radius * dir);
        }
    }
}
