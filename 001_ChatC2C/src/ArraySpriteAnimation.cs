using UnityEngine;

/// <summary>
/// Plays a CountX by CountY sprite sheet by moving this material's texture offset and scale. CountX
/// and CountY must be above zero.
/// </summary>
public class ArraySpriteAnimation : MonoBehaviour {
	public enum ePlayType
	{
		ePT_LOOP,
		ePT_PINGPONG,
		ePT_ONCE,
	}
	
	public int CountX;  // 총 행수
	public int CountY;  // 총 열수
	
	public int[] spriteArray;	// 스프라이트 번호를 갖고 있을 배열
	
	public int nowSprite;		// 실제 표현될 스프라이트의 배열 참조번호
	private float arrayNumber;	//스프라이트를 출력할 배열의 번호
	
	public float speed;
	public ePlayType playtype;
	
	public float m_fWaitTime;
	private float m_fCurrentTime;
	
	
	private Material mat;
	private MeshRenderer mr;
	
	// 핑퐁 재생시 배열을 돌리게 될 방향을 지정할 변수
	private int PlayFoward;
	
	public GameObject eventStartReceiver;
	public GameObject eventEndReceiver;
	
	void Awake()
	{		
		mr = GetComponent<MeshRenderer>();
		// Stays hidden until Update has picked a frame, so the whole sheet is never drawn.
		mr.enabled = false;
	}
	
	// Use this for initialization
	void Start () {		
		// Renderer.material gives this renderer its own material copy, so offset changes do not
		// reach other objects that share it.
		mat = GetComponent<Renderer>().material;
		
		if( eventStartReceiver != null )
			eventStartReceiver.SendMessage("SpriteStart");
		
		// Play order starts at the top row because texture row 0 is the bottom of the sheet. With
		// CountX=4 and CountY=2 the array is 4,5,6,7,0,1,2,3.
		spriteArray = new int[CountX * CountY];
		//동적으로 스프라이트 배열 생성
		int i=0;
		for(int Yloop = CountY-1 ; Yloop >= 0; Yloop--)
		{
			for(int Xloop = 0; Xloop < CountX; Xloop++)
			{
				spriteArray[i] = Yloop * CountX + Xloop; 
				i++;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// A wait of 0 skips the delay. Loop and pingpong reset the timer at each restart, so the
		// wait repeats between cycles.
		if(m_fWaitTime != 0 && m_fCurrentTime < m_fWaitTime)
		{ m_fCurrentTime += Time.deltaTime; return;}
		else
			mr.enabled = true;
		
		// 배열에 넣어준 스프라이트 번호를 실제 사용할 번호로 뽑아온다
		int MatchNum;

		if(spriteArray != null && spriteArray.Length != 0)
		{
			switch(playtype)
			{
			case ePlayType.ePT_LOOP:
				PlayFoward = 0;
				// speed is in frames per second. arrayNumber keeps the fraction, and the cast
				// truncates it to a frame index.
				arrayNumber += speed * Time.deltaTime;	
				// 반복 재생형일시 애니메이션의 마지막에서는 다시 초기화 시켜주여 무한루프!
				if(arrayNumber >= spriteArray.Length)
				{
					arrayNumber = 0;
					m_fCurrentTime = 0.0f;
				}
				MatchNum = spriteArray[(int)arrayNumber];
				setTextureNumber(MatchNum);
				break;
				
			case ePlayType.ePT_PINGPONG:
				// 배열에 담겼던 스프라이트가 앞으로 배열을 돌아야한다
				if(PlayFoward == 0)
				{
					arrayNumber += speed * Time.deltaTime;	
				}			// 배열에 담겼던 스프라이트가 뒤로 배열을 돌아야한다
				else if(PlayFoward == 1)
				{
					arrayNumber -= speed * Time.deltaTime;						
				}
				
				// 스프라이트의 마지막 번호에 다다르면 다시 앞으로 돌린다
				if(arrayNumber >= spriteArray.Length)
				{
					PlayFoward = 1;
					// Clamped to the last index so the cast below stays in range, then playback
					// reverses.
					arrayNumber = spriteArray.Length-1;
				}
				// 스프라이트의 첫번째 번호로 돌아가면 다시 뒤로 돌려준다
				// 뒤로 돌리는 도중 숫자가 0보다 작아질경우때문에 잡아준다
				else if(arrayNumber < 0)
				{
					PlayFoward = 0;
					arrayNumber = 0;
					m_fCurrentTime = 0.0f;
				}
				
				MatchNum = spriteArray[(int)arrayNumber];
				setTextureNumber(MatchNum);
				break;
				
			case ePlayType.ePT_ONCE:
				PlayFoward = 0;
				arrayNumber += speed * Time.deltaTime;	
				
				if(arrayNumber >= spriteArray.Length)
				{
					// SpriteEnd is sent before the object is destroyed.
					if( eventEndReceiver != null )
						eventEndReceiver.SendMessage("SpriteEnd");
					
					Destroy(this.gameObject);
				}
					
				else
				{
					MatchNum = spriteArray[(int)arrayNumber];
					setTextureNumber(MatchNum);
				}
				break;
			}
		}
		
	}
	
	/// <summary>
	/// number counts cells left to right, then bottom to top. With CountX=4 and CountY=2, number 5
	/// gives scale (0.25,0.5) and offset (0.25,0.5).
	/// </summary>
	public void setTextureNumber(int number)
	{
		Vector2 textureOffset = mat.mainTextureOffset;
		Vector2 textureScale = mat.mainTextureScale;
		
		textureScale.x = 1.0f / CountX;
		textureScale.y = 1.0f / CountY;
		
		textureOffset.x = textureScale.x * (number % CountX);
		textureOffset.y = textureScale.y * (number / CountX);
		
		mat.mainTextureOffset = textureOffset;
		mat.mainTextureScale = textureScale;		
	}
}
