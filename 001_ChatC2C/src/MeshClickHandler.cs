/*
 * Makes a world map mesh clickable. On every left mouse press it raycasts from the WorldmapCamera.
 * When the hit object's name equals this object's name, it notifies the callback and the parent
 * WorldMap, then stores world, area and stage ids as the global selected stage. The stage index is
 * the third underscore-separated part of the object name.
 */
using UnityEngine;
using System;

public class MeshClickHandler : MonoBehaviour {

	public delegate void clickEventCallback(GameObject obj);

	public Camera camera;
	public GameObject m_parent;
	public int index;

	private clickEventCallback callback;

	void Awake()
	{
		// The collider lets Physics.Raycast hit this mesh.
		if(GetComponent<MeshCollider>() == null) gameObject.AddComponent<MeshCollider>();

		m_parent = transform.parent.gameObject;
	}

	// Use this for initialization
	void Start () {
		camera = GameObject.Find ("WorldmapCamera").GetComponentInChildren<Camera> ();
		// A name such as "stage_btn_7" gives 7. A name with fewer than three parts makes the index
		// lookup throw.
		index = Convert.ToInt32(gameObject.name.Split('_')[2]);
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			Ray ray = camera.ScreenPointToRay (Input.mousePosition);


			if (Physics.Raycast (ray, out hit) && hit.collider != null) {
				// The hit is matched by name, so another object with the same name also triggers
				// this click.
				if(hit.transform.gameObject.name == gameObject.name)
				{
					OnClick();
				}
			}
		}
			
	}

	public void SetCallback( clickEventCallback callback)  //부모에서 호출되는 함수로 부모의 콜백함수를 채운다
	{
		this.callback = callback;
	}

	public void OnClick()
	{
		if(callback != null) callback(this.gameObject);

		DebugFileLogger.Log("MeshClickHandler Onclick : " + gameObject.name);

		SoundManager.instance.OnUIEvent (SoundManager.UIEvent.Btn_Select1, string.Empty);

		m_parent.GetComponentInParent<WorldMap>().OnSelectCallBack(index); 
		GameGlobal.instance.selectedStageInfo.world_id = GameGlobal.instance.selectedWorldID;
		GameGlobal.instance.selectedStageInfo.area_id = GameGlobal.instance.selectedAreaID;
		GameGlobal.instance.selectedStageInfo.stage_id = index;

	}
}
