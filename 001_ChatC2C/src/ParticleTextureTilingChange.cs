using UnityEngine;

public class ParticleTextureTilingChange : MonoBehaviour 
{
	public float TilingChangeSpeed = 1.0f;
	public float TilingResultValueX = 1.0f;
	public float TilingResultValueY = 1.0f;
	
	/// <summary>
	/// The delay is counted from StartTiling, not from Start.
	/// </summary>
	public float TilingStartTime;					// 텍스쳐 타일링 변경 시작까지의 딜레이
	
	float TilingCurrentTime;						// 타일링 의 시작 시간을 체크하기 위한 현재 체크 하는 타일링 시간
	float TilingStartX;								// 타일링 변경 작업의 시작 텍스쳐 타일링 X
	float TilingStartY;								// 타일링 변경 작업의 시작 텍스쳐 타일링 Y
																	
	Material MainMaterial; 

	bool IsStart;									// 타일링을 시키는지 안시키는지 체크하는 값
	float ResetTilingStartX;						// 타일링 변경을 시작하기 전 초기화 해줄 값
	float ResetTilingStartY;						// 타일링 변경을 시작하기 전 초기화 해줄 값	
	
	void Start () 
	{
		// Accessing material gives this renderer its own copy; objects sharing the asset keep
		// their tiling.
		MainMaterial = this.GetComponent<MeshRenderer>().material;
		TilingStartX = MainMaterial.GetTextureScale("_MainTex").x;
		TilingStartY = MainMaterial.GetTextureScale("_MainTex").y;
		
		// Kept from Start so Reset returns to the original tiling.
		ResetTilingStartX = TilingStartX;
		ResetTilingStartY = TilingStartY;
		
		TilingCurrentTime = 0;	
	}
	
	void Update () 
	{
		if(IsStart)
		{
			TilingCurrentTime += Time.deltaTime;
			
			if(TilingCurrentTime >= TilingStartTime)
			{
				// Moves a fraction of the remaining gap each frame: speed 1, dt 0.02, from 1
				// toward 3 gives 1.04.
				TilingStartX += (TilingResultValueX - TilingStartX) * TilingChangeSpeed * Time.deltaTime;
				TilingStartY += (TilingResultValueY - TilingStartY) * TilingChangeSpeed * Time.deltaTime;
				
				MainMaterial.SetTextureScale("_MainTex", new Vector2(TilingStartX, TilingStartY));
			}
		}
	}
	
	/// <summary>
	/// 타일링 변경을 시작하기 전 초기화 해주는 함수
	/// </summary>
	public void Reset()
	{
		TilingCurrentTime = 0;
		TilingStartX = ResetTilingStartX;
		TilingStartY = ResetTilingStartY;
	}
	
	public void StartTiling() // 접두사는 프로젝터와의 텍스쳐 타일링 용어 통일을 위한 것
	{
		Reset();
		IsStart = true;
	}
	
	public void EndTiling()
	{
		Reset();
		IsStart = false;
	}
}
