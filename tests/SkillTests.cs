/*
 * Drives a Rogue's skill tree through the client's requests against the in-process server, then
 * reads learned flags and spent points back from the client's current character.
 * LogInWithSkillPoints fills the server catalog before the login, so the new character is created
 * with those points and the server charges each skill what the client's SkillTree table shows. The
 * projectile tests build a skill's master projectile by hand, fire it from a bare hand transform
 * and step the engine frame by frame. They read the private pooled copy and the trail's copies by
 * reflection. One test, with no harness, checks that stopping a ghost effect action hides the
 * ghost models.
 */
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;
using dystopia.protocol.constant;

// Skills - learn, reset. UI_skillupgrade's action button asks for the path to the chosen
// skill in its category; its reset buttons ask for a category's (or every) skill to be forgotten.
public class SkillTests
{
    /// <summary>
    /// Skill ids from the Rogue's tree. Base is the one a new character already knows. First and
    /// Second are a path in the first skill category, and Other sits in the second.
    /// </summary>
    const string Base = "rogue_base_a_1";
    const string First = "rogue_skill1_a_1";
    const string Second = "rogue_skill1_a_2";
    const string Other = "rogue_skill2_a_1";

    /// <summary>
    /// A Rogue with skill points, knowing its skill that costs nothing (the server gives it to a new
    /// character); the server prices skills as the SkillTree table does.
    /// </summary>
    static void LogInWithSkillPoints(ClientHarness client, int points)
    {
        // This is set before LogInWithNewCharacter, because the catalog is what the new character
        // starts from; setting it after the login would change nothing for this character.
        client.Server.Catalog.StartSkillPoints = points;
        // Every Rogue skill's server price is copied from the client's own table, so a learn
        // request costs exactly the skillPoint the client shows.
        foreach (SkillTreeData data in JSonDataManager.instance.GetCharacterSkillTreeAllData(CharacterId.Rogue).Values)
            client.Server.Catalog.SkillPoints[data.skillId] = data.skillPoint;
        HeldByServer.KnowFreeSkills(client, CharacterId.Rogue);
        client.LogInWithNewCharacter(CharacterId.Rogue);
    }

    /// <summary>
    /// This is read again on every use from whichever character is current, so after LoadMyInfo or
    /// a character switch it shows the newly loaded tree and not a stale one.
    /// </summary>
    static Dictionary<string, SkillTreeData> Tree
    {
        get { return GameGlobal.instance.GetCurrentCharacterInfo().userSkillTree.Get_UserSkillTree(); }
    }

    [Fact]
    public void LearnsAPathOfSkillsAndResetsThemForThePointsBack()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // Two points are enough for the First and Second path here, and again after the reset
            // gives them back.
            LogInWithSkillPoints(client, 2);

            // UI_skillupgrade shows a skill on the grid button at its position (btn_skilltree_11 to _55).
            foreach (CharacterId character in new[] { CharacterId.Rogue, CharacterId.Blade, CharacterId.Tank })
                foreach (SkillTreeData data in JSonDataManager.instance.GetCharacterSkillTreeAllData(character).Values)
                    Assert.NotNull(typeof(UI_skillupgrade).GetMethod("OnButton_btn_skilltree_" + data.skillPosition));

            // Both skills go in one request for the Skill1 category. learn_skill_point counts
            // points spent, so it becomes the sum of their two prices, 2.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { First, Second }, SkillCategory.Skill1, ok, fail)));
            Assert.Equal(2, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
            Assert.True(Tree[First].AlreadyLearn);
            Assert.True(Tree[Second].AlreadyLearn);

            // UI_skillupgrade.ResetAllTabSkill: free of charge.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillInit(SkillCategory.AllSkill, 0, ok, fail)));
            // The assertions below read the character as the server now holds it, reloaded here
            // after the reset.
            HeldByServer.LoadMyInfo(client);
            Assert.Equal(0, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
            // The free base skill survives a full reset, while the bought ones are forgotten and
            // their points come back (spent goes from 2 to 0).
            Assert.True(Tree[Base].AlreadyLearn);
            Assert.False(Tree[First].AlreadyLearn);

            // Learning the same path again spends 2 again, which shows the reset returned both
            // points and not just some of them.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { First, Second }, SkillCategory.Skill1, ok, fail)));
            Assert.Equal(2, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
        }
    }

    [Fact]
    public void ASecondCharacterOfTheSameKindKnowsOnlyItsOwnSkills()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // One point is enough for First, which the first character learns before a second
            // Rogue is made.
            LogInWithSkillPoints(client, 1);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { First }, SkillCategory.Skill1, ok, fail)));

            // The new Rogue goes to slot 2, and loading it makes it the current character, as
            // slotNum then shows.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestAddNewCharacter(CharacterId.Rogue, 2, ok, fail)));
            HeldByServer.LoadMyInfo(client);
            Assert.Equal(2, GameGlobal.instance.GetCurrentCharacterInfo().slotNum);
            // The second Rogue knows only the free base skill, so learned skills are held per
            // character, not per character kind.
            Assert.True(Tree[Base].AlreadyLearn);
            Assert.False(Tree[First].AlreadyLearn);

            // Going back to slot 1 and reloading shows First still learned there.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSelectCharacter(1, ok, fail)));
            HeldByServer.LoadMyInfo(client);
            Assert.True(Tree[First].AlreadyLearn);
        }
    }

    [Fact]
    public void ASkillThePointsDoNotCoverIsNotLearned()
    {
        using (ClientHarness client = new ClientHarness())
        {
            LogInWithSkillPoints(client, 1);

            // Other costs more than the single point held, so the server refuses the request and
            // Request returns false.
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { Other }, SkillCategory.Skill2, ok, fail)));

            // Neither the client's tree nor its spent count moves on the refusal, and the reload
            // below shows the server kept nothing either.
            Assert.False(Tree[Other].AlreadyLearn);
            Assert.Equal(0, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
            HeldByServer.LoadMyInfo(client);
            Assert.Equal(0, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
        }
    }

    [Fact]
    public void ResettingOneCategoryGivesBackOnlyItsPointsAndKeepsTheOthersLearned()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // Three points cover First and Other together; the spent total of 3 below is their two
            // prices added.
            LogInWithSkillPoints(client, 3);
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { First }, SkillCategory.Skill1, ok, fail)));
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { Other }, SkillCategory.Skill2, ok, fail)));
            Assert.Equal(3, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);

            // UI_skillupgrade.ResetCurrentTabSkill on the first skill tab.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillInit(SkillCategory.Skill1, 0, ok, fail)));
            HeldByServer.LoadMyInfo(client);

            // Only the Skill1 category was reset, so the spent count that remains is exactly
            // Other's price.
            Assert.Equal(Tree[Other].skillPoint, GameGlobal.instance.GetCurrentCharacterInfo().learn_skill_point);
            // First can be bought again with the points the reset freed. After that, First plus
            // Other again make the 3 points spent, and Other is still learned, so the request for
            // it is refused.
            Assert.True(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { First }, SkillCategory.Skill1, ok, fail)));
            Assert.False(client.Request((ok, fail) => NetworkManager.instance.RequestSkillUpgrade(new List<string> { Other }, SkillCategory.Skill2, ok, fail)));
        }
    }

    [Fact]
    public void StoppingAGhostEffectSkillHidesTheCharactersGhostModels()
    {
        // A character with its ghost effect manager and one ghost showing, and a skill of it that
        // runs the ghost effect action, bound as Character_Skill.SetOwner binds it.
        GameObject character = new GameObject("Character");
        // The ghost effect manager and the skill are both children of the character object.
        // Together with the skill's characterObject set to the owner, this matches how SetOwner
        // binds a skill.
        CharacterObject owner = character.AddComponent<CharacterObject>();
        GhostEffectManager ghosts = new GameObject("GhostEffect").AddComponent<GhostEffectManager>();
        ghosts.transform.parent = character.transform;
        GameObject ghost = new GameObject("Ghost");
        ghosts.Add_GhostModel(ghost);
        Character_Skill skill = new GameObject("Skill").AddComponent<Character_Skill>();
        skill.transform.parent = character.transform;
        skill.characterObject = owner;
        RunGhostEffect action = skill.gameObject.AddComponent<RunGhostEffect>();
        action.Initialize(skill);

        // Stopping the action is all the test does; the ghost added above must then be inactive.
        action.Stop();

        Assert.False(ghost.activeSelf);
        // No ClientHarness wraps this test, so it resets the engine itself before returning.
        Engine.Reset();
    }

    /// <summary>
    /// A skill's projectile as Character_Skill.SetOwner makes it: the master, with one pooled copy,
    /// a trail effect from the start of the flight and a hit effect. Returns the copy the master
    /// hands each shot to.
    /// </summary>
    static SimpleProjectile Projectile(ProjectileType type, CharacterObject owner, out SimpleProjectile master)
    {
        Character_Skill skill = new GameObject("Skill").AddComponent<Character_Skill>();
        master = new GameObject("Arrow").AddComponent<SimpleProjectile>();
        // Each shot's enabled flag on this collider is what the tests poll to know a flight has
        // ended.
        master.gameObject.AddComponent<SphereCollider>();
        master.Type = type;
        // With one pooled copy, every Fire reuses the same copy, so a test can keep following one
        // shot across several fires.
        master.MaxCount = 1;
        // A direct flight covers DistanceForDirect at SpeedForDirect: 10 / 5 gives the 2 s the
        // straight-shot test uses.
        master.SpeedForDirect = 5f;
        master.DistanceForDirect = 10f;
        master.SpeedForChase = 5f;
        master.RotateSpeedForChase = 10f;
        master.LiveTime = 5f;
        EffectReset trail = new GameObject("Trail").AddComponent<EffectReset>();
        // The trail keeps one copy, which TrailShows reads at index 0.
        trail.ShowMaxNum = 1;
        master.ProjectileEffects = new[] { new SimpleProjectile.ProjectileEffectStruct { ProjectileEffect = trail } };
        master.HitEffect = new GameObject("Spark").AddComponent<EffectReset>();
        master.HitEffect.ShowMaxNum = 1;
        skill.Projectiles = new[] { new Character_Skill.ProjectileStruct { simpleProjectile = master } };
        // Set_Master comes before Init_SimpleProjectile, and the pool it fills is then read from
        // the private m_ProjectileList.
        master.Set_Master();
        master.Init_SimpleProjectile(owner, skill);
        return ((SimpleProjectile[])typeof(SimpleProjectile).GetField("m_ProjectileList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(master))[0];
    }

    /// <summary>Whether the projectile's trail is showing (its one copy is out).</summary>
    static bool TrailShows(SimpleProjectile projectile)
    {
        // The trail's copies are held in the private EffectCopyList field. The one copy's active
        // flag stands for the trail showing.
        EffectReset[] copies = (EffectReset[])typeof(EffectReset).GetField("EffectCopyList", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(projectile.ProjectileEffects[0].ProjectileEffect);
        return copies[0].gameObject.activeSelf;
    }

    [Fact]
    public void AChaseShotFiredWithNoTargetFliesStraightAndNotAtTheLastShotsTarget()
    {
        using (ClientHarness client = new ClientHarness())
        {
            CharacterObject player = new GameObject("Player").AddComponent<CharacterObject>();
            player.IsPlayer = true;
            // The player gets a camera transform, and the enemy stands 10 units along x so that a
            // shot turned toward it would leave x = 0.
            player.CameraTransform = new GameObject("Main Camera").transform;
            CharacterObject enemy = new GameObject("Enemy").AddComponent<CharacterObject>();
            enemy.transform.position = new Vector3(10f, 0f, 0f);
            Transform hand = new GameObject("Hand").transform;
            SimpleProjectile master;
            SimpleProjectile shot = Projectile(ProjectileType.Target_Chase, player, out master);
            // The copy's short life makes its first flight end within the run below.
            shot.LiveTime = 0.25f;

            // The first shot goes for the enemy, and its flight ends.
            player.MainTarget = enemy;
            master.Fire(hand);
            // The run stops once the shot's collider is switched off, which ends the first flight
            // before the second fire.
            Assert.True(client.Run(() => shot.GetComponent<Collider>().enabled == false, 10));

            // The enemy is no longer the target: the next shot goes the way the hand points.
            player.MainTarget = null;
            master.Fire(hand);
            for (int i = 0; i < 2; i++)
                Engine.Frame();

            // After two frames x is still 0, so the shot did not turn toward the enemy at x = 10.
            // z has grown along the unrotated hand's forward.
            Assert.Equal(0f, shot.transform.position.x);
            Assert.True(shot.transform.position.z > 0f);
        }
    }

    [Fact]
    public void AnEnemysStraightShotAtThePlayerFliesAtItsSpeed()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // checkSemiTargetingRotation2 is false for anyone but the player, so an enemy's shot
            // keeps the way its hand points.
            CharacterObject enemy = new GameObject("Enemy").AddComponent<CharacterObject>();
            // The player stands 30 units straight ahead of the hand along z, and x stays 20 on
            // both.
            CharacterObject player = new GameObject("Player").AddComponent<CharacterObject>();
            player.IsPlayer = true;
            player.transform.position = new Vector3(20f, 0f, 30f);
            enemy.MainTarget = player;
            Transform hand = new GameObject("Hand").transform;
            hand.position = new Vector3(20f, 0f, 0f);
            SimpleProjectile master;
            SimpleProjectile shot = Projectile(ProjectileType.Target_Direct, enemy, out master);

            master.Fire(hand);
            Engine.Frame();

            // 10 to go in 2 s: after the first 0.1 s frame, the rest at 10 / 1.9 a second.
            Assert.Equal(20f, shot.transform.position.x);
            // 10 / 1.9 × 0.1 is about 0.526, checked to four decimals. x stays at the hand's 20.
            Assert.Equal(10f / 1.9f * 0.1f, shot.transform.position.z, 4);
        }
    }

    [Fact]
    public void AShotWhoseTimeRunsOutShowsNoTrail()
    {
        using (ClientHarness client = new ClientHarness())
        {
            CharacterObject player = new GameObject("Player").AddComponent<CharacterObject>();
            player.IsPlayer = true;
            Transform hand = new GameObject("Hand").transform;
            SimpleProjectile master;
            SimpleProjectile shot = Projectile(ProjectileType.Non_Target_Direct, player, out master);
            shot.LiveTime = 0.25f;

            master.Fire(hand);
            Engine.Frame();
            // The trail copy is active once the shot has flown one frame.
            Assert.True(TrailShows(shot));
            Assert.True(client.Run(() => shot.GetComponent<Collider>().enabled == false, 10));

            // Once the short life runs out and the collider goes off, the trail copy is inactive
            // again.
            Assert.False(TrailShows(shot));
        }
    }

    [Fact]
    public void AShotThatHitsTheOtherPlayerStopsThereWithItsTrailEnded()
    {
        using (ClientHarness client = new ClientHarness())
        {
            // The play mode is set to a PvP duel before the two players are made.
            GameGlobal.instance.curSelectPlayMode = GamePlayMode.PvP_Duel;
            CharacterObject player = new GameObject("Player").AddComponent<CharacterObject>();
            player.IsPlayer = true;
            CharacterObject rival = new GameObject("Rival").AddComponent<CharacterObject>();
            rival.IsPlayer = true;
            // It stands still: its own updates need the fight's scene.
            rival.enabled = false;
            ActionController actions = rival.gameObject.AddComponent<ActionController>();
            // The rival's private CurrentActionController is given the controller added above by
            // reflection, as the disabled rival does not run its own updates.
            typeof(CharacterObject).GetField("CurrentActionController", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(rival, actions);
            Collider body = rival.gameObject.AddComponent<CapsuleCollider>();
            Transform hand = new GameObject("Hand").transform;
            SimpleProjectile master;
            SimpleProjectile shot = Projectile(ProjectileType.Non_Target_Direct, player, out master);

            master.Fire(hand);
            Engine.Frame();
            // The shot's trigger handler is called directly with the rival's body, as a collision
            // with it would call it.
            shot.SendMessage("OnTriggerEnter", body);
            Vector3 hit = shot.transform.position;
            // The hit effect lasts a second.
            for (int i = 0; i < 3; i++)
                Engine.Frame();

            // Three more frames later the shot is still where it hit and its trail is off.
            Assert.Equal(hit, shot.transform.position);
            Assert.False(TrailShows(shot));
        }
    }
}
