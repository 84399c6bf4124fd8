using UnityEngine;

public class AggroSystem : MonoBehaviour 
{
	private static AggroSystem m_Instance = null;
	
	public float refreshTime;    			// 갱신 시간
	public float dataOwnMaxTime;				// 데이터 소유 시간
	
	public int FirstFindScore;    		// 처음 찾았을 때 부여하는 점수
	public int FirstAttackScore;			// 첫 타격 점수
	
	public int FirstDamageScore;			// FirstDamageScore, SecondDamageScore, ThirdDamageScore 피해 순위 점수
	public int SecondDamageScore;
	public int ThirdDamageScore;
	
	/// <summary>
	/// Returns the last AggroSystem that ran Awake. It is null before any has run, and a second
	/// instance replaces the first.
	/// </summary>
	public static AggroSystem instance
	{
		get
		{
			return m_Instance;
		}
	}

	void Awake() 
	{
		m_Instance = this;
	}

	void Start () 
	{
	}
}
