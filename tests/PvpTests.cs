using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GameServerStandIn;
using Nettention.Proud;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;

// The PvP duel, and the AI duel when no match is found. The duel starts on UI_specialmode
// (its enter button: QPrepareDuel, then the match request 4005 through ChatNetworkMgr); a match
// (5015) starts MultiNetworkMgr on the PvP server (7001, 7002, character info peer to peer, 8005)
// and loads the PvP lobby; no match (5016) turns into an AI duel (QMatchingAiDuel). The other
// player is a plain Proud client (ChatPeer, PvpPeer).
public class PvpTests
{
    /// <summary>
    /// The player on the special mode screen with the duel chosen, after logging in and joining chat.
    /// A character's info carries its learned skills (a new character knows its free ones).
    /// </summary>
    private static UI_specialmode DuelScreen(ClientHarness client)
    {
        HeldByServer.KnowFreeSkills(client, CharacterId.Rogue);
        client.LogInWithNewCharacter(CharacterId.Rogue, "tester");
        ChatTests.JoinChat(client);

        Fight.ResourcesChecked();
        GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
        SceneLoadingManager.Loading(GameScene.SpecialMode);
        // The scene's UI is its screen class on a blank object (the prefab is art, so its
        // Initialize stops where the prefab's parts are missing).
        UI_specialmode screen = null;
        Assert.True(client.Run(() => (screen = UIManager.instance.GetComponentInChildren<UI_specialmode>()) != null, 50));
        // What its Initialize shows of the duel (the mode's three description lines), and
        // POPUP_pvp_select, where UI_common's PvP button picks the duel, naming its stage.
        typeof(UI_specialmode).GetMethod("SetInfoScreenByGameMode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { string.Empty, JSonDataManager.instance.GetDuelModeDescriptionIdList() });
        typeof(POPUP_pvp_select).GetMethod("SetMode", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new GameObject("POPUP_pvp_select").AddComponent<POPUP_pvp_select>(), null);
        return screen;
    }

    [Fact]
    public void TwoPlayersMatchedByChatMeetInThePvpLobbyAndGetReady()
    {
        using (ClientHarness client = new ClientHarness())
        {
            UI_specialmode screen = DuelScreen(client);
            using (ChatPeer rival = new ChatPeer(client.Server, "rival"))
            {
                rival.Proxy.REQUEST_PvpMatchJoin(HostID.HostID_Server, RmiContext.ReliableSend, 1, 0);
                screen.OnButton_btn_enter(null);
                Assert.True(Peers.Run(client, () => rival.PvpRoom != System.Guid.Empty, rival.Client), "no match");

                UserCharacter rivalCharacter = new UserCharacter(GameGlobal.instance.userCharacter);
                rivalCharacter.uid = rival.Uid;
                rivalCharacter.nickName = "rival";
                using (PvpPeer rivalPvp = new PvpPeer(rival.PvpServer, rival.Uid, rival.PvpRoom, rivalCharacter))
                {
                    Assert.True(Peers.Run(client, () => SceneLoadingManager.m_CurrentSceneName == GameScene.PvpLobby && rivalPvp.Members.Count == 1, rival.Client, rivalPvp.Client), "no PvP lobby");

                    lock (client.Server.State.Gate)
                        Assert.Equal(4, client.Server.State.FindByNickname("tester").Wallet.DuelTicket.last_value);
                    Assert.Equal(PvpRoomStatus.PvpRoomStatus_WaitComplete, MultiNetworkMgr.instance.m_PvpRoomStatus);
                    Dictionary<HostID, UserCharacter> members = MultiNetworkMgr.instance.MultiHelper.GetMembers;
                    Assert.Equal(new[] { "rival", "tester" }, members.Values.Select(m => m.nickName).OrderBy(n => n));
                    Assert.Equal(new List<HostID> { rivalPvp.Client.GetLocalHostID() }, MultiNetworkMgr.instance.MultiHelper.OtherPlayerIds);
                    Assert.Equal("tester", rivalPvp.Members[MultiNetworkMgr.instance.HostId].nickName);

                    // In the fight each side tells its HP (UI_ingame); the match is then ready.
                    MultiNetworkMgr.instance.Notify_PvpCharacterHp(500.7f);
                    rivalPvp.C2S.NOTIFY_CharacterInfo(HostID.HostID_Server, RmiContext.ReliableSend, 1, 480f);
                    Assert.True(Peers.Run(client, () => MultiNetworkMgr.instance.m_PvpRoomStatus == PvpRoomStatus.PvpRoomStatus_MatchReady, rival.Client, rivalPvp.Client));
                }
            }
        }
    }

    [Fact]
    public void WithNoOpponentInTimeTheDuelIsPlayedAgainstAnAiModelledOnAnotherPlayer()
    {
        ServerCatalog catalog = new ServerCatalog();
        catalog.PvpMatchWaitSeconds = 1;
        using (ClientHarness client = new ClientHarness(catalog))
        {
            lock (client.Server.State.Gate)
            {
                Account other = client.Server.State.CreateAccount("veteran");
                CharacterState veteran = new CharacterState();
                veteran.Character = new dystopia.protocol.character.Character();
                veteran.Character.character_id = CharacterId.Blade;
                veteran.Character.level = 1;
                other.Characters[1] = veteran;
            }
            UI_specialmode screen = DuelScreen(client);
            screen.OnButton_btn_enter(null);
            Assert.True(client.Run(() => SceneLoadingManager.m_CurrentSceneName == GameScene.PvpLobby, 20000), "no AI duel");

            Assert.True(GameGlobal.instance.IsPvpDuelAi);
            Dictionary<HostID, UserCharacter> members = MultiNetworkMgr.instance.MultiHelper.GetMembers;
            Assert.Equal("tester", members[(HostID)0].nickName);
            UserCharacter ai = members[(HostID)100];
            Assert.Equal("veteran", ai.nickName);
            Assert.Equal(100UL, ai.uid);
            Assert.Equal(CharacterId.Blade, ai.id);
            Assert.Equal(new List<HostID> { (HostID)100 }, MultiNetworkMgr.instance.MultiHelper.OtherPlayerIds);

            // StageManager reports the won duel.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestPvpDuelResult(PvpResult.Win, ok, fail)));
            Assert.Equal(1, GameGlobal.instance.pvpDuelResult.win);
            Assert.Equal(10, GameGlobal.instance.pvpDuelResult.score);
            Assert.Equal(1010, GameGlobal.instance.pvpDuelResult.totalScore);
            Assert.Equal(1010, GameGlobal.instance.userCharacter.duel_record.score);
        }
    }

    [Fact]
    public void EachDuelStageGetsItsOwnRewardFromTheDuelRewardTable()
    {
        // The shipped duel tables: stage 1 rewards 100 gold, stage 2 200 gold.
        using (new ClientHarness())
        {
            List<DuelStageData> stages = JSonDataManager.instance.GetDuelStageData();
            Assert.Equal(new[] { 100, 200 }, stages.Select(stage => stage.reward.GetValueOrDefault(WalletType.Gold)));
        }
    }

    [Fact]
    public void AProjectileOrMeleeHitOnTheOtherPlayerInABlockTakesTheBlockOffTheDuelDamage()
    {
        using (ClientHarness client = new ClientHarness())
        {
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
            CharacterObject attacker = new GameObject("tester").AddComponent<CharacterObject>();
            CharacterObject rival = new GameObject("rival").AddComponent<CharacterObject>();
            rival.IsPlayer = true;
            rival.m_CurrentPlayerStatus.Defence.Block = 40;
            // The rival's skill in play is a block (raising the block once).
            ActionController actions = rival.gameObject.AddComponent<ActionController>();
            actions.prevSkill = new GameObject("block").AddComponent<Character_Skill>();
            actions.prevSkill.BlockState = true;
            actions.prevSkill.DefenceUp = 1f;
            typeof(CharacterObject).GetField("CurrentActionController", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rival, actions);

            // A hit of 100 that the duel records for Multi_DamageSender.
            SimpleProjectile projectile = new GameObject("projectile").AddComponent<SimpleProjectile>();
            projectile.Reset_MultiDamagePrams();
            typeof(SimpleProjectile).GetMethod("GetDamage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(projectile, new object[] { attacker, rival, null, 100f, null, false, false });
            MulitiUserDamageParamater hit = (MulitiUserDamageParamater)typeof(SimpleProjectile).GetField("tempMultiDamagePram", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(projectile);
            Assert.Equal(60, hit.damage);

            // A melee skill's hit is recorded the same way.
            RunDamage melee = new RunDamage();
            typeof(RunDamage).GetMethod("GetDamage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(melee, new object[] { attacker, rival, null, 100f, null, false, false });
            hit = (MulitiUserDamageParamater)typeof(RunDamage).GetField("tempMultiDamagePram", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(melee);
            Assert.Equal(60, hit.damage);
        }
    }
}
