/*
 * Drives a floating companion that hovers near the player and flies off to collect dropped items.
 * A coroutine waits for the player object and then turns on movement. Update runs the mode logic
 * and FixedUpdate does the moving. In player-follow mode the companion lerps toward a point offset
 * from the player in a compass direction and scans for the nearest item. Once an item is chosen,
 * it flies to a point 1 unit above it. On arrival two coroutines play the pickup, wait on timers
 * that Update advances, remove the item and return to following.
 */
using UnityEngine;
using System.Collections;

public class SmoothFollow : MonoBehaviour {
    /// <summary>
    /// The modes run in a cycle. PlayerFollowMode moves to ItemFollowMode when FindItem picks an
    /// item, then to ItemGetMode in ItemGetCheck, then to ItemRemoveMode after GetEffectShow, and
    /// back to PlayerFollowMode after RemoveEffectShow.
    /// </summary>
    private enum SamStatus
    {
        PlayerFollowMode,
        ItemFollowMode,
        ItemGetMode,
        ItemRemoveMode,
    }

    Transform player;
    CharacterObject m_Target;

    Vector3 jarvisPosition = Vector3.zero;
    /// <summary>
    /// Distance along the player's forward and right axes. WaitForPlayer overwrites the inspector
    /// value with 1, and RotateSam resets it to 1 when it finishes.
    /// </summary>
    public float jarvisOffset = 2.0f;
    public float jarvisHeight = 3.0f;
    /// <summary>
    /// Kept between frames. Only axes whose lookRotation flag is set are refreshed, so a disabled
    /// axis keeps its last value, zero from the start, and the facing ignores that axis.
    /// </summary>
    Vector3 positionDiff = Vector3.zero;
    /// <summary>
    /// Built once in Start. Later changes to jarvisHeight move the pivot used by GetRotateAroundVec
    /// but not the hover height.
    /// </summary>
    Vector3 heightVec = Vector3.zero;
    public DirectionType jarvisPosType = DirectionType.S;

    public float followSpeed;
    public bool lookRotationX = false;
    public bool lookRotationY = false;
    public bool lookRotationZ = false;
    public bool isActive = false;
    public bool isRotate = false;
    public float rotateDuration = 2.5f;
    public float rotateOffset = 3.0f;

    GameObject playerObj;

    private float prevOffset = 2;
    //jarvis ability
    SamStatus CurrentSamMode;
    IngameItem TargetCollectItem;
    /// <summary>
    /// Update advances these timers only in the matching mode. The pickup coroutines wait until
    /// they exceed the max values.
    /// </summary>
    private float getStartEffectCurrentTime = 0f;
    private float getStartEffectMaxTime = 0.3f;
    private float removeStartEffectCurrentTime = 0f;
    private float removeStartEffectMaxTime = 0.7f;
    public GameObject m_ItemGetStartEffect;
    public GameObject m_ItemGetEffect;

   
    void Start() {

        this.StartCoroutineEx("WaitForPlayer");

        heightVec = new Vector3(0, jarvisHeight, 0);

        prevOffset = jarvisOffset;

        CurrentSamMode = SamStatus.PlayerFollowMode;

        // Falls back to the first child carrying EffectReset, counting inactive children too.
        if (m_ItemGetEffect == null)
            m_ItemGetEffect = transform.GetComponentInChildren(typeof(EffectReset), true).gameObject;
    }

    /// <summary>
    /// Supplies the player outside the lobby, which releases the wait in WaitForPlayer, and
    /// registers this object as the player's SamObject.
    /// </summary>
    public void Set_SamMaster(GameObject master)
    {
        playerObj = master;
        playerObj.GetComponent<CharacterObject>().SamObject = this.gameObject;
    }

    IEnumerator WaitForPlayer()
    {
        if(GameGlobal.instance.CurrentScene == GameScene.Lobby)
        {
            playerObj = UICharacterManager.instance.GetCharacterObject();
        }
        // In the lobby the player is fetched once here. Elsewhere the wait ends only after
        // Set_SamMaster assigns playerObj.
        yield return new WaitForCondition(() => playerObj != null);

        {
            player = playerObj.transform;
            m_Target = player.GetComponent<CharacterObject>();

            jarvisOffset = rotateOffset;
            SetJarvisPos(jarvisPosType);
            transform.position = jarvisPosition;

            isActive = true;
            isRotate = false;

            // The placement at rotateOffset above is replaced in the same frame by this one at
            // offset 1, which is where following starts.
            jarvisOffset = 1.0f;
            SetJarvisPos(jarvisPosType);
            transform.position = jarvisPosition;

            if (lookRotationX) {
                positionDiff.x = player.position.x - transform.position.x;
            }

            if (lookRotationY) {
                positionDiff.y = player.position.y - transform.position.y;
            }

            if (lookRotationZ) {
                positionDiff.z = player.position.z - transform.position.z;
            }

            transform.rotation = Quaternion.LookRotation(positionDiff);
        }
    }

    /// <summary>
    /// Step grows by delta/duration each frame and the loop ends at step &gt;= duration. It
    /// therefore runs for duration² of accumulated delta while turning delta/duration·180 degrees
    /// per frame. With duration 2.5 that is 6.25 of delta and 450 degrees in all.
    /// </summary>
    IEnumerator RotateSam(float duration) {
        float step = 0.0f;

        isRotate = true;

        while (true) {
            step += TimeManager.delta / duration;

            if (step >= duration) {
                isActive = true;
                isRotate = false;
                break;
            }

            transform.position = GetRotateAroundVec(TimeManager.delta / duration * 180.0f);

            yield return null;
        }

        jarvisOffset = 1.0f;
    }

    /// <summary>
    /// Re-aims at the player, then orbits by delta degrees about an upward axis through the point
    /// jarvisHeight above the player.
    /// </summary>
    Vector3 GetRotateAroundVec(float delta) {
        SetJarvisPos(jarvisPosType);

        if (lookRotationX) {
            positionDiff.x = player.position.x - transform.position.x;
        }

        if (lookRotationY) {
            positionDiff.y = player.position.y - transform.position.y;
        }

        if (lookRotationZ) {
            positionDiff.z = player.position.z - transform.position.z;
        }

        transform.rotation = Quaternion.LookRotation(positionDiff);

        transform.RotateAround(player.position + player.up * jarvisHeight, player.up * jarvisHeight, delta);

        return transform.position;
    }

    /// <summary>
    /// Only the two pickup modes advance timers here. FixedUpdate does no moving in those modes.
    /// </summary>
    void Update()
    {
        switch(CurrentSamMode)
        {
            case SamStatus.PlayerFollowMode:
                {
                    FindItem();
                }
                break;
            case SamStatus.ItemFollowMode:
                {
                    ItemGetCheck();
                }
                break;
            case SamStatus.ItemGetMode:
                {
                    getStartEffectCurrentTime += Time.deltaTime;
                }
                break;
            case SamStatus.ItemRemoveMode:
                {
                    removeStartEffectCurrentTime += Time.deltaTime;
                }
                break;
        }
    }

    void FindItem()
    {
        // With an empty list nothing is chosen. Otherwise the nearest uncollected, ready item
        // within 100 units wins. Because the test is >=, an equally near later item replaces an
        // earlier one. If no item qualifies, the mode stays as it was.
        if (ItemManager.instance.spawnedItemList.Count > 0)
        {
            int targetItemIndex = 0;
            float distance = 100.0f;

            foreach (var item in ItemManager.instance.spawnedItemList)
            {
                if (item.Value.isGet == false) {
                    if (item.Value.isReadyToGet) {
                        if (distance >= Vector3.Distance(transform.position, item.Value.transform.position)) {
                            distance = Vector3.Distance(transform.position, item.Value.transform.position);
                            TargetCollectItem = item.Value;
                            CurrentSamMode = SamStatus.ItemFollowMode;
                        }
                    }
                }
            }
        }
        else
        {
            CurrentSamMode = SamStatus.PlayerFollowMode;
        }

    }

    /// <summary>
    /// Movement waits for WaitForPlayer to set isActive and player. In game it also stops while the
    /// followed character is paused.
    /// </summary>
    void FixedUpdate() {

        if (!isActive)
            return;

        if (player == null)
            return;
        if (GameGlobal.instance.CurrentScene == GameScene.InGame && m_Target.isPause)
            return;

        switch (CurrentSamMode) {
            case SamStatus.PlayerFollowMode:
                {
                    PlayerFollow();
                }
                break;
            case SamStatus.ItemFollowMode:
                {
                    ItemFollow();
                }
                break;
        }
    }

    IEnumerator RemoveEffectShow(float delay)
    {

        // Waits until Update has pushed removeStartEffectCurrentTime past delay, 0.7 by default,
        // before removing the item and refreshing the item UI.
        yield return new WaitForCondition(() => delay < removeStartEffectCurrentTime);
        ItemManager.instance.RemoveItem(TargetCollectItem);
        ItemManager.instance.RefreshUI();
        CurrentSamMode = SamStatus.PlayerFollowMode;
        if (m_ItemGetEffect != null)
            m_ItemGetEffect.SetActive(false);
    }

    IEnumerator GetEffectShow(float delay)
    {

        // GetItem runs at once, before the timed wait.
        TargetCollectItem.GetItem();
        SoundManager.instance.OnUIEvent(SoundManager.UIEvent.Efx_GetMoney);
        yield return new WaitForCondition(() => delay < getStartEffectCurrentTime);

        // Reset before starting RemoveEffectShow so that its wait counts from zero.
        removeStartEffectCurrentTime = 0.0f;
        this.StartCoroutineEx("RemoveEffectShow", new object[] { removeStartEffectMaxTime });
        CurrentSamMode = SamStatus.ItemRemoveMode;

        if (m_ItemGetEffect != null)
        {
            // Switching the effect off and back on re-enables it even if it was already active, so
            // its enable handlers run again.
            m_ItemGetEffect.SetActive(false);
            m_ItemGetEffect.SetActive(true);
        }
    }

    void ItemGetCheck()
    {
        // The goal is 1 unit above the item. Pickup needs a 3D distance under 0.8 and a horizontal
        // distance under 0.1. Hovering 1.5 directly above the item gives 0.5 and 0, which passes.
        Vector3 targetItemPos = new Vector3(TargetCollectItem.transform.position.x, TargetCollectItem.transform.position.y + 1.0f, TargetCollectItem.transform.position.z);
        float distance = Vector3.Distance(transform.position, targetItemPos);
        Vector2 jarvisPos2d = new Vector2(this.transform.position.x, this.transform.position.z);
        Vector2 itemPos2d = new Vector2(TargetCollectItem.transform.position.x, TargetCollectItem.transform.position.z);
        float d2 = Vector2.Distance(jarvisPos2d, itemPos2d);

        if (distance < 0.8f && d2 < 0.1f )
        {
            CurrentSamMode = SamStatus.ItemGetMode;
            // The timer is cleared before the coroutine starts so that its 0.3-second wait begins
            // now.
            getStartEffectCurrentTime = 0f;
            this.StartCoroutineEx("GetEffectShow", new object[] { getStartEffectMaxTime });
        }

    }

    void ItemFollow()
    {
        SetJarvisPosForItemCollect(jarvisPosType);

        Vector3 targetItemPos = new Vector3(TargetCollectItem.transform.position.x, TargetCollectItem.transform.position.y + 1.0f, TargetCollectItem.transform.position.z);

        // followSpeed is the fraction of the gap closed each physics step, so 0.1 closes 10%. The
        // goal is approached but not exactly reached, and the pickup check relies on its
        // tolerances.
        this.transform.position = Vector3.Lerp(transform.position, targetItemPos, followSpeed);

        if (lookRotationX)
        {
            positionDiff.x = targetItemPos.x - transform.position.x;
        }

        if (lookRotationY)
        {
            positionDiff.y = targetItemPos.y - transform.position.y;
        }

        if (lookRotationZ)
        {
            positionDiff.z = targetItemPos.z - transform.position.z;
        }

        transform.rotation = Quaternion.LookRotation(positionDiff);
    }

    void PlayerFollow()
    {
        SetJarvisPos(jarvisPosType);

        transform.position = Vector3.Lerp(transform.position, jarvisPosition, followSpeed);

        if (lookRotationX) {
            positionDiff.x = player.position.x - transform.position.x;
        }

        if (lookRotationY) {
            positionDiff.y = player.position.y - transform.position.y;
        }

        if (lookRotationZ) {
            positionDiff.z = player.position.z - transform.position.z;
        }

        transform.rotation = Quaternion.LookRotation(positionDiff);
    }

    /// <summary>
    /// The goal is the player position plus forward and right offsets for the direction, plus
    /// heightVec. S with offset 1 and height 3 gives position - forward + (0,3,0). Diagonals add
    /// both axes, so they sit offset·√2 away horizontally. None is treated as S.
    /// </summary>
    void SetJarvisPos(DirectionType dirType) {
        switch (dirType) {
            case DirectionType.N:
                jarvisPosition = player.position + player.forward * (jarvisOffset) + heightVec;
                break;
            case DirectionType.NW:
                jarvisPosition = player.position + player.forward * (jarvisOffset) + player.right * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.NE:
                jarvisPosition = player.position + player.forward * (jarvisOffset) + player.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.None:
            case DirectionType.S:
                jarvisPosition = player.position + player.forward * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.SW:
                jarvisPosition = player.position + player.forward * (-jarvisOffset) + player.right * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.SE:
                jarvisPosition = player.position + player.forward * (-jarvisOffset) + player.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.E:
                jarvisPosition = player.position + player.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.W:
                jarvisPosition = player.position + player.right * (-jarvisOffset) + heightVec;
                break;
        }
    }

    /// <summary>
    /// Same layout as SetJarvisPos, but built around the item's position and axes.
    /// </summary>
    void SetJarvisPosForItemCollect(DirectionType dirType) {
        switch (dirType) {
            case DirectionType.N:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (jarvisOffset) + heightVec;
                break;
            case DirectionType.NW:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (jarvisOffset) + TargetCollectItem.transform.right * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.NE:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (jarvisOffset) + TargetCollectItem.transform.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.None:
            case DirectionType.S:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.SW:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (-jarvisOffset) + TargetCollectItem.transform.right * (-jarvisOffset) + heightVec;
                break;
            case DirectionType.SE:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.forward * (-jarvisOffset) + TargetCollectItem.transform.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.E:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.right * (jarvisOffset) + heightVec;
                break;
            case DirectionType.W:
                jarvisPosition = TargetCollectItem.transform.position + TargetCollectItem.transform.right * (-jarvisOffset) + heightVec;
                break;
        }
    }

    /// <summary>
    /// Takes effect at the next SetJarvisPos call.
    /// </summary>
    public void JarvisMove(DirectionType type) {
        jarvisPosType = type;
    }

}
