using UnityEngine;

public class PlayerStatusForEditScene : MonoBehaviour {
    public Character_Status_Type_Basic.PlayerStatus CustomStatus;
    public int PlayerLevel;

    public GameObject PlayerGameObject;
	public GameObject SuitGameObject;
	public GameObject HeadGameObject;
	public GameObject WeaponGameObject;
	// Use this for initialization
	void Start () {
        // Spawns the player as soon as the scene starts, passing HostID_None rather than a host's
        // ID.
        StageManager.instance.SpawnPlayer(Nettention.Proud.HostID.HostID_None);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
