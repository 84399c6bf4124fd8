/*
 * Sets up the inventory scene: base initialization runs in Awake, then Start loads the UI named
 * after this object, and its callback shows the player's character model and calls DelXweapon.
 */
using UnityEngine;
using dystopia.protocol.constant;

public class InventorySceneMgr : SceneRootEx
{
    void Awake()
    {
        Initialize();
    }

    public override void Initialize()
    {
        base.Initialize();
    }

    void Start()
    {
        UIManager.instance.Load(gameObject.name, () =>
        {
            LoadCharacter();
        });
    }

    void LoadCharacter() {
        UICharacterManager.instance.LoadCharacter(GameGlobal.instance.userCharacter, new Vector3(0, 0, 0), new Vector3(0, 0, 0), true);
        UICharacterManager.instance.DelXweapon();
    }
}
