/*
 * Summarises which monsters a zone spawns. The zone constructor builds one per-wave object for
 * each wave in the preset, using the wave constructor. It adds up their totalCount and keeps, for
 * each enemy ID, the largest count seen in any single wave. For waves {A:3, B:1} and {A:2, C:4}
 * the result is {A:3, B:1, C:4} with totalCount 10.
 */
using UnityEngine;
using System.Collections.Generic;

public class CreateMonsterData
{
    public int ZoneIndex;
    public int WaveIndex;
    public Dictionary<string, int> MonsterCount;
    public int totalCount;

    public CreateMonsterData(int zoneIndex, PresetInfo Info)
    {
        ZoneIndex = zoneIndex;

        //dictionary 생성
        if(MonsterCount == null)
        {
            MonsterCount = new Dictionary<string, int>();
        }

        // These per-wave summaries are only folded into this zone's totals. The wave index passed
        // is the position in the list.
        List<CreateMonsterData> waveList = new List<CreateMonsterData>();

        //리스트등록
        for (int i = 0; i < Info.waveInfo.Count; i++)
        {
            waveList.Add(new CreateMonsterData(i, Info.waveInfo[i].EnemyTempList));
        }

        //리스트 중 가장 큰 수
        for (int i = 0; i < waveList.Count; i++)
        {
            totalCount += waveList[i].totalCount;

            Dictionary<string, int>.Enumerator enumerator = waveList[i].MonsterCount.GetEnumerator();
            while(enumerator.MoveNext())
            {
                //이미 등록된 몬스터면
                if (MonsterCount.ContainsKey(enumerator.Current.Key))
                {
                    //최대 값 비교
                    if(MonsterCount[enumerator.Current.Key] <enumerator.Current.Value)
                    {
                        // Keeping the maximum rather than the sum gives the most of one ID that
                        // any single wave needs at once.
                        MonsterCount[enumerator.Current.Key] = enumerator.Current.Value;
                    }
                }
                else //등록안된 몬스터면
                {
                    //새로 등록
                    MonsterCount.Add(enumerator.Current.Key, enumerator.Current.Value);
                }
            }
        }

    }

    public CreateMonsterData(int waveIndex, List<EnemyData> enemyList)
    {
        WaveIndex = waveIndex;
        //dictionary 생성
        if (MonsterCount == null)
        {
            MonsterCount = new Dictionary<string, int>();
        }

        // Each list entry counts once, so an ID listed three times ends at 3.
        for (int i = 0; i < enemyList.Count; i++)
        {
            totalCount++;

            //이미 등록된 몬스터면
            if (MonsterCount.ContainsKey(enemyList[i].enemyID))
            {
                MonsterCount[enemyList[i].enemyID] ++;
            }
            else //등록안된 몬스터면
            {
                //새로 등록
                MonsterCount.Add(enemyList[i].enemyID, 1);
            }
        }
    }
}
