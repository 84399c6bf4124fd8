/*
 * Bobs an object in local space between its starting position and a point moveHeight below it,
 * switching direction every moveDuration seconds. Start records both endpoints and starts
 * WaitForPlayer, which re-queries the lobby character or the stage player until one exists. In
 * game, Update holds still until that player is found and while it is paused. In the lobby it
 * always moves.
 */
using UnityEngine;
using System.Collections;

public class SmoothUpDown : MonoBehaviour {
    public float moveHeight; //이동하는 높이
    public float moveDuration;
    public float moveSpeed;

    Vector3 originalPosition;
    Vector3 modifiedPosition;
    float checkTime;
    bool timeChecked;
    /// <summary>
    /// down chooses the current goal. timeChecked marks that checkTime has been taken for the
    /// current leg.
    /// </summary>
    bool down;

    GameObject playerObj;

    Transform player;
    CharacterObject m_Target;

    void Start() {
        originalPosition = transform.localPosition;
        Vector3 height = Vector3.zero;
        height.y = moveHeight;
        modifiedPosition = originalPosition - height;
        timeChecked = false;
        down = true;

        this.StartCoroutineEx("WaitForPlayer");
	}

    IEnumerator WaitForPlayer()
    {
        if (GameGlobal.instance.CurrentScene == GameScene.Lobby)
        {
            playerObj = UICharacterManager.instance.GetCharacterObject();
        }
        else
        {
            playerObj = StageManager.instance.playerObj;
        }

        yield return new WaitForCondition(() => (playerObj = GameGlobal.instance.CurrentScene == GameScene.Lobby
            ? UICharacterManager.instance.GetCharacterObject()
            : StageManager.instance.playerObj) != null);

        {
            player = playerObj.transform;
            m_Target = player.GetComponent<CharacterObject>();
        }
    }

    // Update is called once per frame
    void Update () {

        //로비에서는 영향을 받지 않음
        if (GameGlobal.instance.CurrentScene == GameScene.InGame)
        {
            if (m_Target == null)
                return;
            if (m_Target.isPause)
                return;
        }

        if (down) {
            if (timeChecked == false) {
                timeChecked = true;
                checkTime = Time.time;
            }            

            // On the frame a leg's time runs out the direction flips, and the next frame restarts
            // the clock.
            if (Time.time - checkTime > moveDuration) {
                down = false;
                timeChecked = false;
            }

            // The Slerp factor grows with elapsed time and reaches the goal once
            // elapsed·moveSpeed/moveDuration hits 1. With moveDuration 1 and moveSpeed 2 the
            // object arrives after 0.5 s and rests for the other half. Slerp treats the points as
            // vectors from the local origin, so the path can curve.
            transform.localPosition = Vector3.Slerp(transform.localPosition,
                                      modifiedPosition,
                                      (Time.time - checkTime) / moveDuration * moveSpeed);
        } else {
            if (timeChecked == false) {
                timeChecked = true;
                checkTime = Time.time;
            }

            if (Time.time - checkTime > moveDuration) {
                down = true;
                timeChecked = false;
            }

            transform.localPosition = Vector3.Slerp(transform.localPosition,
                                      originalPosition,
                                      (Time.time - checkTime) / moveDuration * moveSpeed);
        }
	}
}
