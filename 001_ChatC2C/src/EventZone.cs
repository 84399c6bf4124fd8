using UnityEngine;

public class EventZone : MonoBehaviour
{
    // 플레이어가 지나가면 이벤트 발생
    // Enemy 활성화
    public GameObject[] EnemyList;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
    }
    private void OnTriggerEnter(Collider other)
    {

        // Any collider entering activates every listed enemy, since there is no tag or layer
        // check.
        for(int i = 0; i< EnemyList.Length; i++)
            EnemyList[i].SetActive(true);

        
    }
    private void OnTriggerExit(Collider other)
    {
        
    }

    public GameObject[] Get_EnemyList()
    {
        return EnemyList;
    }
}
