/*
 * Shows the PvP lobby. It switches to the PvP background and places each match member's character
 * with their name, level, attack, defence and weekly score. After a wait it starts a PvP duel in
 * the InGame scene. The member with the smallest key takes slot 0 and grp_user1, and every other
 * member takes slot 1 and grp_user2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using Nettention.Proud;

public class UI_pvplobby : UIRootEx {
    const string lobbyBg = "GUI/Textures/background/lobby_bg";
    const string pvpBg = "GUI/Textures/background/img_pvpbg";

    /// <summary>
    /// Indexes 0 and 1 pair each position with a rotation; the x offsets and the Y angles 325 and
    /// 35 mirror each other.
    /// </summary>
    Vector3[] pvpPos = new Vector3[] { new Vector3(0.55f, 0.065f, 0.00f), new Vector3(-0.55f, 0.065f, 0.00f) };
    Vector3[] pvpRot = new Vector3[] { new Vector3(0.00f, 325f, 0.00f), new Vector3(0.00f, 35f, 0.00f) };
    void Awake() {
        UIManager.instance.SetBackground(pvpBg, true);
    }

    // Use this for initialization
    void Start () {
        if(MultiNetworkMgr.instance.MultiHelper.GetMembers != null) {
            // Starts high so the first smaller key replaces it; the loop leaves the smallest key,
            // so keys 7 and 4 give 4.
            ulong leftUid = 999999999999;
            MultiNetworkMgr.instance.MultiHelper.GetMembers.Each(x => {
                if (leftUid > (ulong)(int)x.Key) {
                    leftUid = (ulong)(int)x.Key;
                }
            });

            MultiNetworkMgr.instance.MultiHelper.GetMembers.Each(x => {
                // The smallest key maps to index 0 and all others to 1, so with more than two
                // members several share slot 1.
                int index = (long)leftUid == (int)x.Key ? 0 : 1;
                UICharacterManager.instance.LoadPvPCharacter(x.Value, pvpPos[index], pvpRot[index], x.Key == MultiNetworkMgr.instance.HostId);
                // An empty DuelRecord is attached when missing so that .score can be read below.
                if(x.Value.duel_record == null) {
                    x.Value.duel_record = new dystopia.protocol.record.DuelRecord();
                }
                ShowUserInfo(string.Format("UI_pvplobby/Camera/anchor_center/grp_user{0}/{1}", index + 1, "{0}"), x.Value, x.Value.duel_record.score);
            });
        }

        // Started after the member setup; the scene switch happens inside InGameStart.
        CoroutineEx.StartCoroutineEx(this, "InGameStart", null, null);
    }

    void ShowUserInfo(string path, UserCharacter charInfo, int weekScore) {
        SetTexture(string.Format(path, "img_charatericon"), string.Empty);
        SetText(string.Format(path, "txt_name"), charInfo.nickName);
        SetText(string.Format(path, "txt_lvcount"), charInfo.level.ToString());

        // Called before GS_Attack and GS_Defence are read.
        charInfo.Initialize_Stat();
        SetText(string.Format(path, "grp_stat/txt_attackcount"), charInfo.GS_Attack.ToString());
        SetText(string.Format(path, "grp_stat/txt_defensecount"), charInfo.GS_Defence.ToString());
        SetText(string.Format(path, "grp_stat/txt_weekpvpscore_cnt"), weekScore.ToString());
    }

    IEnumerator InGameStart() {
        DebugFileLogger.Log("InGame Start!");
        yield return new WaitForSecond(5, true, true);
        // The duel selections are written to GameGlobal before the InGame scene is loaded.
        GameGlobal.instance.selectedWorldID = 0;
        GameGlobal.instance.selectedStageID = 1;
        GameGlobal.instance.selectedAreaID = 1;
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;

        // Restores the lobby background before leaving the scene.
        UIManager.instance.SetBackground(lobbyBg, false);
        SceneLoadingManager.Loading(GameScene.InGame);
    }
}
