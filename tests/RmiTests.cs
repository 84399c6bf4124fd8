/*
 * Two xunit tests start a Proud NetServer with generated stubs and proxies attached, connect
 * clients through Peers.Connect and check that each call's arguments reach the receiving handler
 * unchanged. The chat test sends a logon client to server, and the server's handler answers with a
 * whisper back to that client. The PvP test sends a hit to the server, which echoes it back, then
 * forms a P2P group so one client can send a character straight to the other. Handlers only record
 * into captured locals, and Peers.Pump drives the clients until those locals fill. Each test
 * disconnects its clients and stops the server in a finally block.
 */
using System.Collections.Generic;
using Nettention.Proud;
using Xunit;

// RMI calls reach their stub. The tree's generated proxies write each call into a Proud
// message, the Proud stand-in carries it over loopback TCP, and the tree's stubs read it back and
// hand the arguments to their handler (Infiltrate.Marshaler for the project's own types).
public class RmiTests
{
    /// <summary>
    /// Stub and proxy are attached before Start. The protocol version Guid comes from
    /// Infiltrate.Vars.GetGuid(versionAdd), and the tests pass the same constant to Peers.Connect
    /// so both ends derive the same version.
    /// </summary>
    private static NetServer StartServer(uint versionAdd, RmiStub stub, RmiProxy proxy)
    {
        NetServer server = new NetServer();
        server.AttachStub(stub);
        server.AttachProxy(proxy);
        StartServerParameter start = new StartServerParameter();
        start.protocolVersion = new Nettention.Proud.Guid(Infiltrate.Vars.GetGuid(versionAdd));
        // Start reports failure through its bool, so a server that cannot start fails the test
        // here instead of at connect.
        Assert.True(server.Start(start, new ErrorInfo()));
        return server;
    }

    [Fact]
    public void ChatLogonReachesTheServersStubAndTheServersChatMessageReachesTheClientsStub()
    {
        ChatC2S.Stub serverStub = new ChatC2S.Stub();
        ChatS2C.Proxy serverProxy = new ChatS2C.Proxy();
        // Stays null until the server's handler runs, so the assertion at 57 also shows the logon
        // was handled.
        object[] logon = null;
        // The handler records the arguments except rmiContext, answers the caller through
        // serverProxy and returns true.
        serverStub.REQUEST_ChatLogon = (remote, rmiContext, useruid, sessionID, nickName, channel) =>
        {
            logon = new object[] { remote, useruid, sessionID, nickName, channel };
            ChatMessageParameter whisper = new ChatMessageParameter();
            whisper.m_chatType = ChatType.ChatType_Direct;
            whisper.m_chatMessage = "welcome, " + nickName;
            whisper.m_fromNickname = "server";
            whisper.m_fromServerHostID = HostID.HostID_Server;
            whisper.m_toNickname = nickName;
            // remote is the sender's HostID, so the client can check at 63 that it matches its own
            // GetLocalHostID.
            whisper.m_toServerHostID = remote;
            // The reply is sent from inside the logon handler, so the client can only receive it
            // after the logon was processed.
            serverProxy.NOTIFY_ChatMessage(remote, RmiContext.ReliableSend, whisper);
            return true;
        };
        NetServer server = StartServer(Peers.ChatVersion, serverStub, serverProxy);

        ChatC2S.Proxy clientProxy = new ChatC2S.Proxy();
        ChatS2C.Stub clientStub = new ChatS2C.Stub();
        ChatMessageParameter received = null;
        clientStub.NOTIFY_ChatMessage = (remote, rmiContext, chatMessage) =>
        {
            received = chatMessage;
            return true;
        };
        NetClient client = Peers.Connect(server.ServerPort, Peers.ChatVersion, clientProxy, clientStub);
        try
        {
            // A true return only means the call was sent. The handler has not run yet, which is
            // why the test pumps next.
            Assert.True(clientProxy.REQUEST_ChatLogon(HostID.HostID_Server, RmiContext.ReliableSend, 12345678901UL, "session-1", "tester", 7));
            // received is set last in the chain (logon handled, reply sent, reply read), so once
            // Pump sees it, logon is filled too.
            Assert.True(Peers.Pump(() => received != null, client));

            // Object arrays compare element by element with Equals, so the unmarshalled values
            // must keep their types. 12345678901UL is above the uint range, so it checks that the
            // full 64-bit value arrives.
            Assert.Equal(new object[] { client.GetLocalHostID(), 12345678901UL, "session-1", "tester", 7 }, logon);
            Assert.Equal(ChatType.ChatType_Direct, received.m_chatType);
            Assert.Equal("welcome, tester", received.m_chatMessage);
            Assert.Equal("server", received.m_fromNickname);
            Assert.Equal(HostID.HostID_Server, received.m_fromServerHostID);
            Assert.Equal("tester", received.m_toNickname);
            Assert.Equal(client.GetLocalHostID(), received.m_toServerHostID);
        }
        finally
        {
            client.Disconnect();
            server.Stop();
        }
    }

    /// <summary>
    /// The PvP server's stub gets a hit with its damage list, the hit comes back through the S2C
    /// stub, and a character's info goes peer to peer (relayed) through the C2C stub with its gear,
    /// skills, synapses and research.
    /// </summary>
    [Fact]
    public void PvpHitsAndCharacterInfoKeepTheirFieldsThroughTheMarshaler()
    {
        using (ClientHarness harness = new ClientHarness())
        {
            harness.LogInWithNewCharacter(dystopia.protocol.constant.CharacterId.Rogue, "sender");
            UserCharacter character = GameGlobal.instance.userCharacter;
            // A character's info carries its learned skills, so it needs a skill tree (a new
            // character has learned none).
            List<string> skills = new List<string>(JSonDataManager.instance.GetCharacterSkillTreeAllData(character.id).Keys);
            character.userSkillTree = new UserSkillTree(character.id);
            // Only skills[1] is marked learned, so the receiver must keep learned and unlearned
            // skills apart.
            character.userSkillTree.Set_UserSkillTree(skills[1]);
            // Each gear field gets its own distinct value so that a swapped or dropped field shows
            // up in the comparison at 183.
            Item weapon = new Item();
            weapon.item_id = 101;
            weapon.item_stat = 13;
            weapon.type = dystopia.protocol.constant.ItemType.Weapon;
            weapon.statType = dystopia.protocol.constant.StatName.Shield;
            weapon.reinforce_num = 4;
            weapon.subStat_id2 = 7;
            weapon.subStat2 = 2.5f;
            weapon.subStat_type2 = dystopia.protocol.constant.StatName.PvPShld;
            weapon.rarity = dystopia.protocol.constant.ItemGrade.A;
            character.equipItems = new List<Item> { weapon };
            character.applyResearch = new List<int> { 11, 12 };
            character.duel_record = new dystopia.protocol.record.DuelRecord();
            character.duel_record.score = 1234;
            Synapse synapse = new Synapse();
            synapse.id = 5;
            synapse.reinforceNum = 2;
            synapse.evolutionNum = 1;
            synapse.synapseCount = 3;
            synapse.ActiveSlotPosition = dystopia.protocol.constant.SynapseSlot.SynapseSlot_2;
            character.equipSynapses = new List<Synapse> { synapse };

            PvpC2S.Stub serverStub = new PvpC2S.Stub();
            PvpS2C.Proxy serverProxy = new PvpS2C.Proxy();
            MultiUserHitParameter serverHit = null;
            // The server records the hit and sends the same parameter back to the sender, so one
            // call covers both the C2S and S2C directions.
            serverStub.NOTIFY_HitUser = (remote, rmiContext, hitParameter) =>
            {
                serverHit = hitParameter;
                serverProxy.NOTIFY_HitUser(remote, RmiContext.ReliableSend, hitParameter);
                return true;
            };
            NetServer server = StartServer(Peers.PvpVersion, serverStub, serverProxy);

            PvpC2S.Proxy aC2S = new PvpC2S.Proxy();
            PvpS2C.Stub aS2C = new PvpS2C.Stub();
            PvpC2C.Proxy aC2C = new PvpC2C.Proxy();
            MultiUserHitParameter hitBack = null;
            aS2C.NOTIFY_HitUser = (remote, rmiContext, hitParameter) =>
            {
                hitBack = hitParameter;
                return true;
            };
            PvpC2C.Stub bC2C = new PvpC2C.Stub();
            UserCharacter peerCharacter = null;
            HostID peerHost = HostID.HostID_None;
            bC2C.NOTIFY_CharacterInfo = (remote, rmiContext, userHostID, userCharacterInfo) =>
            {
                peerHost = userHostID;
                peerCharacter = userCharacterInfo;
                return true;
            };
            NetClient a = Peers.Connect(server.ServerPort, Peers.PvpVersion, aC2S, aS2C, aC2C);
            // Client b gets throwaway C2S and S2C objects; only its C2C stub is used.
            NetClient b = Peers.Connect(server.ServerPort, Peers.PvpVersion, new PvpC2S.Proxy(), new PvpS2C.Stub(), bC2C);
            try
            {
                MultiUserHitParameter hit = new MultiUserHitParameter();
                hit.attackerID = a.GetLocalHostID();
                hit.actionTime = 987654321L;
                hit.skillName = "B_Attack_1";
                hit.skillIndex = 2;
                hit.damagePrams = new FastArray<MulitiUserDamageParamater>();
                MulitiUserDamageParamater damage = new MulitiUserDamageParamater();
                damage.targetID = b.GetLocalHostID();
                damage.damage = 321;
                damage.reminingHP = 679.5f;
                damage.isCritical = true;
                hit.damagePrams.Add(damage);
                // The hit goes to the server before any P2P group exists, since the server echo
                // does not need one.
                Assert.True(aC2S.NOTIFY_HitUser(HostID.HostID_Server, RmiContext.ReliableSend, hit));

                // The group joins a and b so that a's C2C call at 161 can reach b. HostID_None
                // would mean no group was created.
                HostID group = server.CreateP2PGroup(new[] { a.GetLocalHostID(), b.GetLocalHostID() }, null);
                Assert.NotEqual(HostID.HostID_None, group);
                // Both clients are pumped so each handles its incoming messages before the
                // peer-to-peer call.
                Assert.True(Peers.Pump(() => hitBack != null, a, b));
                // The third argument is a's own HostID. b's handler stores it, and 177 expects it
                // back unchanged.
                Assert.True(aC2C.NOTIFY_CharacterInfo(b.GetLocalHostID(), RmiContext.ReliableSend, a.GetLocalHostID(), character));
                Assert.True(Peers.Pump(() => peerCharacter != null, a, b));

                // The copy the server got and the copy echoed back to a are checked with the same
                // assertions.
                foreach (MultiUserHitParameter got in new[] { serverHit, hitBack })
                {
                    Assert.Equal(a.GetLocalHostID(), got.attackerID);
                    Assert.Equal(987654321L, got.actionTime);
                    Assert.Equal("B_Attack_1", got.skillName);
                    Assert.Equal(2, got.skillIndex);
                    Assert.Equal(1, got.damagePrams.Count);
                    Assert.Equal(b.GetLocalHostID(), got.damagePrams[0].targetID);
                    Assert.Equal(321, got.damagePrams[0].damage);
                    // 679.5 is exactly representable as a float, so an exact comparison is sound
                    // after the value crosses the wire.
                    Assert.Equal(679.5f, got.damagePrams[0].reminingHP);
                    Assert.True(got.damagePrams[0].isCritical);
                }

                Assert.Equal(a.GetLocalHostID(), peerHost);
                Assert.Equal(character.uid, peerCharacter.uid);
                Assert.Equal(dystopia.protocol.constant.CharacterId.Rogue, peerCharacter.id);
                Assert.Equal("sender", peerCharacter.nickName);
                Assert.Equal(character.level, peerCharacter.level);
                Item gear = Assert.Single(peerCharacter.equipItems);
                // The expected enum values are read from weapon itself, so only the transfer is
                // under test.
                Assert.Equal(new object[] { 101, 13, weapon.type, weapon.statType, 4, 7, 2.5f, weapon.subStat_type2, weapon.rarity },
                    new object[] { gear.item_id, gear.item_stat, gear.type, gear.statType, gear.reinforce_num, gear.subStat_id2, gear.subStat2, gear.subStat_type2, gear.rarity });
                Assert.True(peerCharacter.userSkillTree.Get_UserSkillTree()[skills[1]].AlreadyLearn);
                Assert.False(peerCharacter.userSkillTree.Get_UserSkillTree()[skills[0]].AlreadyLearn);
                Assert.Equal(1234, peerCharacter.duel_record.score);
                Assert.Equal(new List<int> { 11, 12 }, peerCharacter.applyResearch);
                Assert.Single(peerCharacter.equipSynapses);
                Assert.Equal(5, peerCharacter.equipSynapses[0].id);
                Assert.Equal(2, peerCharacter.equipSynapses[0].reinforceNum);
                Assert.Equal(1, peerCharacter.equipSynapses[0].evolutionNum);
                Assert.Equal(3, peerCharacter.equipSynapses[0].synapseCount);
                Assert.Equal(dystopia.protocol.constant.SynapseSlot.SynapseSlot_2, peerCharacter.equipSynapses[0].ActiveSlotPosition);
            }
            finally
            {
                // Runs even when an assertion fails, closing both clients before the server so the
                // next test starts from a stopped server.
                a.Disconnect();
                b.Disconnect();
                server.Stop();
            }
        }
    }
}
