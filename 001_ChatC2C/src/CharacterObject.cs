/*
 * Sets up a combat character and runs its frame-by-frame behaviour. Initialize clones the
 * character's skill and effect lists from the stage, applies learned passives, and loads stats,
 * ghost copies, dummies, trails and AI before raising IsLoadComplete. Update handles player stick
 * movement and target choice, and FixedUpdate applies gravity, EP and shield regeneration, enemy
 * facing and the timed death effects. Hits pass through Get_Damage, which accepts or rejects the
 * hit, tints the model, computes the final value, updates HUD and damage numbers, then takes
 * shield or HP and picks a reaction. When HP and shield are both gone, SetDead switches layers,
 * restores effects and spawns drops, and ReUse brings a dead character back.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using dystopia.protocol.constant;
using System;
using DarkTonic.MasterAudio;
using dystopia.protocol.character;
using dystopia.protocol.stage;

/// <summary>
/// 캐릭터 오브젝트의 초기화, 상태, 이동, 피격 처리 부분을 구직화한 partial class
/// </summary>
public partial class CharacterObject : MonoBehaviour
{
    /// <summary>
    /// Builds the character's skill objects from stage templates and, for players, applies the
    /// learned skill tree. IsLoadComplete stays false from here until Initialize finishes. Template
    /// names come from the object name. When the name has no underscore, or the character is not a
    /// player, the whole name is used; otherwise only the text before the first underscore. A
    /// player named "Hero_2" therefore reads "Effects/Hero_Skills_Effect" and "Skills/Hero_Skills".
    /// </summary>
    public void Set_Skills()
    {
        IsLoadComplete = false;

        //플레이어 캐릭터 캐릭터당 보유중인 스킬 Effect 리스트를 가져온다.
        System.Text.StringBuilder mainPath = new System.Text.StringBuilder();
        mainPath.Append("Effects/");

        // The skill path below uses the same name rule, so the effect list and the skill list come
        // from the same prefix.
        if (!name.Contains("_") || !IsPlayer)
        {
            mainPath.Append(name);
        }
        else
        {
            mainPath.Append(name.Split('_')[0]);
        }

        mainPath.Append("_Skills_Effect");

        // Find returns null when no child has this path, and the .gameObject access then throws,
        // so the stage must hold the template before a character is initialized. The template is
        // cloned rather than moved, so several characters of the same kind can each own a copy.
        GameObject actionEffectListObject = StageManager.instance.transform.Find(mainPath.ToString()).gameObject;
        var cloneActionEffectList = Instantiate(actionEffectListObject);
        cloneActionEffectList.name = actionEffectListObject.name;
        actionEffectListObject = cloneActionEffectList;

        // The clone first receives the template's name and is then renamed, so its final name is
        // "ActionEffectList". It is parented at the character's origin with no local rotation, and
        // it is activated even if the template was inactive.
        actionEffectListObject.name = "ActionEffectList";
        actionEffectListObject.transform.parent = transform;
        actionEffectListObject.transform.localPosition = Vector3.zero;
        actionEffectListObject.transform.localRotation = Quaternion.identity;
        actionEffectListObject.SetActive(true);

        //캐릭터당 보유중인 스킬 리스트를 가져온다.
        System.Text.StringBuilder mainPath2 = new System.Text.StringBuilder();
        mainPath2.Append("Skills/");

        if (!name.Contains("_") || !IsPlayer)
        {
            mainPath2.Append(name);
        }
        else
        {
            mainPath2.Append(name.Split('_')[0]);
        }

        mainPath2.Append("_Skills");

        // The skill list goes through the same clone-and-parent step and ends up as the child
        // "ActionList". The Character_Skill components gathered below come from this clone, not
        // from the shared template.
        GameObject skillListObject = StageManager.instance.transform.FindChild(mainPath2.ToString()).gameObject;
        var cloneskillListObject = Instantiate(skillListObject);
        cloneskillListObject.name = skillListObject.name;
        skillListObject = cloneskillListObject;

        skillListObject.name = "ActionList";
        skillListObject.transform.parent = transform;
        skillListObject.transform.localPosition = Vector3.zero;
        skillListObject.transform.localRotation = Quaternion.identity;
        skillListObject.SetActive(true);

        // Skill-tree handling runs only for players. Enemies keep the cloned skill list exactly as
        // it was cloned.
        if (IsPlayer)
        {
            //패시브를 가져온다.
            Character_Skill_Passive[] Passives = GetComponentsInChildren<Character_Skill_Passive>();
            // Passives are searched under the whole character, which now includes both clones,
            // while skills are taken from the skill clone alone. The skills array is gathered
            // before any skill is switched off, so it still holds the skills deactivated below.
            Character_Skill[] skills = skillListObject.GetComponentsInChildren<Character_Skill>();

            //무조건 보유하는 스킬리스트를 비활성화 시킨다.
            for (int i = 0; i < Passives.Length; i++)
            {
                // Any skill named in a passive's OpenSkills is switched off first, matched by
                // GameObject name. Learned passives reopen their own skills later through
                // Set_OpenSkill. A skill listed by two passives is switched off once per match,
                // which has the same effect.
                for (int j = 0; j < Passives[i].OpenSkills.Length; j++)//기본 Open 리스트를 꺼놓는다.
                {
                    for (int k = 0; k < skills.Length; k++)
                    {
                        if (Passives[i].OpenSkills[j].name == skills[k].name)
                        {
                            skills[k].gameObject.SetActive(false);
                        }
                    }
                }
            }

            // GetUserSkillTree chooses the tree by play mode. In PvP it returns null when no
            // network member matches hostID, and the foreach below needs a dictionary.
            Dictionary<string, SkillTreeData> strSkillList = null;

            strSkillList = GetUserSkillTree();

            // These are ten running maxima, one per slot: Common holds BasicCombo, AddCombo and
            // AddCombo2; Guard holds BackDash, AddCombo and AddCombo2; Skill1 and Skill2 each hold
            // AddCombo and AddCombo2. Each slot keeps the learned entry with the highest
            // skillPosition % 10. After the loop, only passives named like these winners receive
            // Set_PassiveEffect.
            SkillTreeData maxBasicCombo = new SkillTreeData();
            SkillTreeData maxAddCombo_BasicCombo = new SkillTreeData();
            SkillTreeData maxAddCombo2_BasicCombo = new SkillTreeData();
            SkillTreeData maxBackDash = new SkillTreeData();
            SkillTreeData maxAddCombo_BackDash = new SkillTreeData();
            SkillTreeData maxAddCombo2_BackDash = new SkillTreeData();
            SkillTreeData maxAddCombo_QSkill1 = new SkillTreeData();
            SkillTreeData maxAddCombo2_QSkill1 = new SkillTreeData();
            SkillTreeData maxAddCombo_QSkill2 = new SkillTreeData();
            SkillTreeData maxAddCombo2_QSkill2 = new SkillTreeData();
            //기본평타 가장 높은 거,
            //기본평타 연계 중에 가장 높은거 1개
            //substitue skill 중에 가장 높은거 1개

            //퀵슬롯 연결된것 중에 가장 높은거
            //quick skill 중의 연결된 연계기

            foreach (var item in strSkillList)
            {
                // The third '_' segment of skillId picks the slot, so every learned skillId in
                // these categories needs at least three segments, or str[2] throws. Only the last
                // digit of skillPosition is compared. Positions 23 and 25 compare as 3 and 5, so
                // 25 wins, while 19 beats 21 because 9 > 1. The test is strict, so on equal digits
                // the entry seen first stays.
                switch (item.Value.skillCategory)
                {
                    case SkillCategory.Common:
                        //기본평타
                        if (item.Value.AlreadyLearn == true)
                        {
                            string[] str = item.Value.skillId.Split('_');

                            if (str[2].Equals("BasicCombo"))
                            {
                                if (maxBasicCombo.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxBasicCombo = item.Value;

                                }

                            }
                            else if (str[2].Equals("AddCombo"))
                            {

                                if (maxAddCombo_BasicCombo.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo_BasicCombo = item.Value;
                                }
                            }
                            else if (str[2].Equals("AddCombo2"))
                            {
                                if (maxAddCombo2_BasicCombo.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo2_BasicCombo = item.Value;
                                }
                            }
                        }

                        break;
                    // Guard entries fill their own maxima. An AddCombo in this category lands in
                    // the Guard AddCombo slot, not the Common one, because the category is checked
                    // before the segment.
                    case SkillCategory.Guard:
                        //SubstituteAttack
                        if (item.Value.AlreadyLearn == true)
                        {
                            string[] str = item.Value.skillId.Split('_');

                            if (str[2].Equals("BackDash"))
                            {

                                if (maxBackDash.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxBackDash = item.Value;

                                }

                            }
                            else if (str[2].Equals("AddCombo"))
                            {

                                if (maxAddCombo_BackDash.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo_BackDash = item.Value;
                                }
                            }
                            else if (str[2].Equals("AddCombo2"))
                            {
                                if (maxAddCombo2_BackDash.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo2_BackDash = item.Value;
                                }
                            }
                        }
                        break;
                    // Skill1 and Skill2 have no base slot here; only their AddCombo and AddCombo2
                    // upgrades are tracked.
                    case SkillCategory.Skill1:
                        //QuickSkill_1
                        if (item.Value.AlreadyLearn == true)
                        {
                            string[] str = item.Value.skillId.Split('_');

                            if (str[2].Equals("AddCombo"))
                            {

                                if (maxAddCombo_QSkill1.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo_QSkill1 = item.Value;

                                }

                            }
                            else if (str[2].Equals("AddCombo2"))
                            {

                                if (maxAddCombo2_QSkill1.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo2_QSkill1 = item.Value;
                                }
                            }
                        }
                        break;
                    case SkillCategory.Skill2:
                        //QuickSkill_2

                        if (item.Value.AlreadyLearn == true)
                        {
                            string[] str = item.Value.skillId.Split('_');

                            if (str[2].Equals("AddCombo"))
                            {

                                if (maxAddCombo_QSkill2.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo_QSkill2 = item.Value;

                                }

                            }
                            else if (str[2].Equals("AddCombo2"))
                            {

                                if (maxAddCombo2_QSkill2.skillPosition % 10 < item.Value.skillPosition % 10)
                                {
                                    maxAddCombo2_QSkill2 = item.Value;
                                }
                            }

                        }
                        break;
                    default:
                        break;
                }

                //스킬에 할당된 패시브 가져옴 예외처리.
                if (item.Value.AlreadyLearn == true)
                {
                    // This runs for each learned entry whatever its category, including entries
                    // the switch ignored. A passive whose GameObject name equals the skillId
                    // reopens its OpenSkills, which undoes the earlier deactivation for that
                    // passive.
                    for (int i = 0; i < Passives.Length; i++)
                    {
                        if (item.Value.skillId == Passives[i].name)
                        {
                            Passives[i].Set_OpenSkill(true);
                        }
                    }
                }
            }
            //맨위에서 Data처리 한건 다르게 맨 아래에서 한다.
            for (int i = 0; i < Passives.Length; i++)
            {
                // Passive effects are applied only after the whole tree has been scanned, so only
                // the highest tier in each slot takes effect; applying them during the scan would
                // also trigger lower tiers that were briefly the maximum. The ten checks are
                // independent, so a passive that matches two winners is applied twice.
                if (Passives[i].name == maxBasicCombo.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo_BasicCombo.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo2_BasicCombo.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxBackDash.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo_BackDash.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo2_BackDash.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo_QSkill1.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo2_QSkill1.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo_QSkill2.skillId)
                    Passives[i].Set_PassiveEffect();
                if (Passives[i].name == maxAddCombo2_QSkill2.skillId)
                    Passives[i].Set_PassiveEffect();
            }

            // This runs after the Set_PassiveEffect calls, so each skill computes its values from
            // passives that are already applied. It also reaches skills switched off above,
            // because the array was gathered before they were deactivated.
            for (int i = 0; i < skills.Length; i++)
            {
                //스킬불러오면서 패시브 연산이 필요한 부분 call한다.
                skills[i].Set_PassiveVal();
            }
        }

    }

    /// <summary>
    /// 객체 초기화 함수
    /// </summary>
    public void Initialize()
    {
        // The UI root is captured first because the regeneration and damage code report to it.
        // Set_Skills must run before Create_GhostEffect, which sizes the ghost pool from the
        // Character_Skill components the skill clone brings in.
        m_IngameRoot = UIManager.instance.GetCurrentRoot() as UI_ingame;

        Set_Skills();

        // The MES controller is created only when none exists, so a character that is initialized
        // again keeps its existing controller.
        if (mesCtrl == null)
        {
            GameObject mesControllerObject = new GameObject("MesController");
            mesControllerObject.transform.parent = transform;
            mesCtrl = mesControllerObject.EnsureComponent(typeof(MesController)) as MesController;
            mesCtrl.Initialize(this);
        }

        // Stats are set before the action controller is initialized below. For players this also
        // fills HP, shield and EP to their maxima through SetPlayerInfo.
        Set_Status();

        // A missing CharacterDummys is only logged here, but the Set_Dummy call further down uses
        // it without a check, so the component has to be present.
        charDummys = GetComponent<CharacterDummys>();
        if (charDummys == null)
        {
            DebugFileLogger.LogError("charDummys == null");
        }
        // The scene must contain an object named "Main Camera", and for the local player also
        // "CameraParent". Find returns null otherwise, and the member accesses that follow would
        // throw.
        CameraTransform = GameObject.Find("Main Camera").transform;
        MoveController = GetComponentInChildren<MoveController>();
        // The action controller is initialized with this character before any later step uses
        // actionCtrl, such as Init_ExtraCollider and the Infiltrate aggro setup.
        CurrentActionController = gameObject.GetComponentInChildren<ActionController>();
        CurrentActionController.Initialize(this);

        // The controller radius is cached because targeting subtracts it from distances and the
        // enemy NavMeshObstacle uses half of it. A radius of 0.6 gives an obstacle radius of 0.3.
        // Carving starts off, and SetNavCurve toggles it later.
        m_CapsuleCol = GetComponent<CharacterController>();
        m_CapsuleColliderRadiusSize = m_CapsuleCol.radius;

        if (!IsPlayer)
        {
            navMeshObstacle = gameObject.GetComponent<NavMeshObstacle>();
            navMeshObstacle.shape = NavMeshObstacleShape.Capsule;
            navMeshObstacle.radius = m_CapsuleColliderRadiusSize / 2f;
            navMeshObstacle.carving = false;
        }

        if (IsPlayer)
        {
            // Player joystick input starts paused here. Only the local player, not a party member,
            // becomes the camera rig's follow target and resets the camera position.
            JoystickBase = VCAnalogJoystickBase.GetInstance("Joystick");
            JoystickBase.isPause = true;

            if (isPartyPlayer == false)
            {
                GameObject.Find("CameraParent").GetComponent<CameraLockPlayer>().Player = transform;
                GameObject.Find("Main Camera").GetComponent<MainCameraEffect>().InitializeCameraPosition();
            }
        }

        if (!IsPlayer)
        {
            // Each enemy keeps an inactive copy of its Model, named "OriginalModel", made before
            // anything changes the live model.
            OriginalModel = Instantiate(transform.FindChild("Model").GetComponent<Animator>().gameObject) as GameObject;
            OriginalModel.transform.parent = transform;
            OriginalModel.name = "OriginalModel";
            OriginalModel.SetActive(false);
        }

        // Players load their AI prefab here from AItype, while enemies load theirs in
        // SetEnemyInfo. The prefab name is "InGame/AI/AI_" followed by the enum name, and
        // LoadAICallback stores the AIInfo and parents the object.
        if (aiInfo == null)
        {
            if (IsPlayer == true)
            {
                AssetBundleManager.instance.LoadPrefabResoruce(string.Format("{0}_{1}", "InGame/AI/AI", AItype.ToString()), LoadAICallback);
            }
        }

        if (shaderCtrl == null)
        {
            shaderCtrl = GetComponentInChildren<ShaderController>();
        }

        // The shader controller's dissolve delay becomes the wait that FixedUpdate_DieEffect
        // observes before starting the dead effect.
        if (shaderCtrl != null)
        {
            shaderCtrl.Initialize(this);
            DieEffectEnableTime = shaderCtrl.dissolveDelay;
        }

        Create_GhostEffect();

        // Shield effects are created here once, and only when a ShieldManager child exists. Later
        // shield display changes go through Set_MainShield and Set_ShieldON.
        CurrentShieldManager = GetComponentInChildren<ShieldManager>();

        if (CurrentShieldManager != null)
        {
            CurrentShieldManager.Create_ShieldEffect();
            CurrentShieldManager.Create_MainShieldEffect();
        }

        // Death-effect timers and flags are cleared so that the death state machine starts from
        // zero. IsDead itself is not touched here.
        CanDelete = false;
        DieEffectEnableCurrentTime = 0f;
        DieEffectEnable = false;

        RunDieAnimation = false;
        RunDieAnimationDelayCurrent = 0f;

        Init_ExtraCollider();

        string _modelName = string.Empty;
        // Players use the "IngameModel" child and destroy their "Model" child. Unity destroys the
        // object at the end of the frame, and the ghost copies made above were already taken from
        // IngameModel. Enemies keep using "Model".
        if (IsPlayer)
        {
            _modelName = "IngameModel";

            if (transform.FindChild("Model") != null)
                Destroy(transform.FindChild("Model").gameObject);
        }
        else
        {
            _modelName = "Model";
        }

        // Set_Dummy fills the dummy transforms from the chosen model. For players, each non-null
        // dummy is then replaced with the first descendant of IngameModel that has the same name,
        // found by the depth-first Search. A dummy whose name is not found becomes null.
        charDummys.Set_Dummy(transform.FindChild(_modelName), transform);

        if (IsPlayer)
        {
            if (charDummys.headDummy != null)
            {
                charDummys.headDummy = Search(transform.FindChild(_modelName), charDummys.headDummy.name);
            }

            if (charDummys.rightHand1Dummy != null)
            {
                charDummys.rightHand1Dummy = Search(transform.FindChild(_modelName), charDummys.rightHand1Dummy.name);
            }

            if (charDummys.rightHand2Dummy != null)
            {
                charDummys.rightHand2Dummy = Search(transform.FindChild(_modelName), charDummys.rightHand2Dummy.name);
            }

            if (charDummys.leftHand1Dummy != null)
            {
                charDummys.leftHand1Dummy = Search(transform.FindChild(_modelName), charDummys.leftHand1Dummy.name);
            }

            if (charDummys.leftHand2Dummy != null)
            {
                charDummys.leftHand2Dummy = Search(transform.FindChild(_modelName), charDummys.leftHand2Dummy.name);
            }

            if (charDummys.rightLeg1Dummy != null)
            {
                charDummys.rightLeg1Dummy = Search(transform.FindChild(_modelName), charDummys.rightLeg1Dummy.name);
            }

            if (charDummys.rightLeg2Dummy != null)
            {
                charDummys.rightLeg2Dummy = Search(transform.FindChild(_modelName), charDummys.rightLeg2Dummy.name);
            }

            if (charDummys.leftLeg1Dummy != null)
            {
                charDummys.leftLeg1Dummy = Search(transform.FindChild(_modelName), charDummys.leftLeg1Dummy.name);
            }

            if (charDummys.leftLeg2Dummy != null)
            {
                charDummys.leftLeg2Dummy = Search(transform.FindChild(_modelName), charDummys.leftLeg2Dummy.name);
            }

            if (charDummys.weapon1Dummy != null)
            {
                charDummys.weapon1Dummy = Search(transform.FindChild(_modelName), charDummys.weapon1Dummy.name);
            }

            if (charDummys.weapon2Dummy != null)
            {
                charDummys.weapon2Dummy = Search(transform.FindChild(_modelName), charDummys.weapon2Dummy.name);
            }

            if (charDummys.chestDummy != null)
            {
                charDummys.chestDummy = Search(transform.FindChild(_modelName), charDummys.chestDummy.name);
            }

            // Weapon trails are collected in two passes: first the objects tagged "AddWeaponSpot"
            // under the model, then, below each spot, the objects tagged "InvenWeapon" that carry
            // an XWeaponTrail.
            List<GameObject> add_borns = new List<GameObject>();
            transform.FindChild(_modelName).DoRecursively((x) =>
            {
                if (x == null)
                {
                    return;
                }

                if (x.tag.Equals("AddWeaponSpot"))
                {
                    add_borns.Add(x.gameObject);
                }
            });

            weaponTrails = new List<Xft.XWeaponTrail> { };
            weaponTrails.Clear();

            //궤적 이펙트 리스트
            for (int i = 0; i < add_borns.Count; i++)
            {
                add_borns[i].transform.DoRecursively((x) =>
                {
                    if (x == null)
                    {
                        return;
                    }
                    if (x.tag.Equals("InvenWeapon") && x.GetComponent<Xft.XWeaponTrail>() != null)
                    {
                        weaponTrails.Add(x.GetComponent<Xft.XWeaponTrail>());
                    }
                });
            }

            // Trails start deactivated; Start_WeaponTrail turns them on together with a colour
            // ramp.
            End_WeaponTrail();
        }

        if (IsPlayer)
        {
            // The MeshRenderers and SkinnedMeshRenderers under the player model are stored so that
            // Start_Invisibility and End_Invisibility can switch them as one set.
            MeshRenderer[] meshs = transform.FindChild(_modelName).GetComponentsInChildren<MeshRenderer>();
            SkinnedMeshRenderer[] skinMeshs = transform.FindChild(_modelName).GetComponentsInChildren<SkinnedMeshRenderer>();

            if (meshs == null)
            {
                InvisibilitybleObjects = null;
            }
            else
            {
                InvisibilitybleObjects = new List<MeshRenderer> { };
                InvisibilitybleObjects.Clear();
            }

            if (skinMeshs == null)
            {
                InvisibilitybleObjects2 = null;
            }
            else
            {
                InvisibilitybleObjects2 = new List<SkinnedMeshRenderer> { };
                InvisibilitybleObjects2.Clear();
            }

            for (int i = 0; i < meshs.Length; i++)
            {
                InvisibilitybleObjects.Add(meshs[i]);
            }

            for (int i = 0; i < skinMeshs.Length; i++)
            {
                InvisibilitybleObjects2.Add(skinMeshs[i]);
            }

        }

        // In Infiltrate mode the aggro table is reset and filled: the nearest living player is
        // added first, then each spawned player in list order.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
        {
            //어그로 테이블 0으로 초기화. 10000이 최대
            actionCtrl.Init_AggroData();
            actionCtrl.Add_Target(Get_FindMostNearPlayer());
            for (int i = 0; i < StageManager.instance.spawnPlayers.Count; i++)
            {
                actionCtrl.Add_Target(StageManager.instance.spawnPlayers[i]);
            }

        }


        m_FirstAttacked = false;

        //auto mcs data start
        m_AutoPlayMCSRate = new List<dystopia.protocol.character.AutoPlayMCSRate>();
        m_AutoPlayMCSRate.Clear();
        m_AutoPlayMCSRateResult = new List<dystopia.protocol.character.AutoPlayMCSRate>();
        m_AutoPlayMCSRateResult.Clear();
        // Two separate objects are built from each stored auto-play record. m_AutoPlayMCSRate
        // stays as loaded and is what the Get_AutoMCS readers use. m_AutoPlayMCSRateResult is the
        // list that Add_AutoMCSRate changes. Because the fields are copied into new objects,
        // updates to the result list touch neither the baseline list nor the global user data.
        if (IsPlayer)
        {
            for (int i = 0; i < GameGlobal.instance.userCharacter.autoPlayMCSRate.Count; i++)
            {
                dystopia.protocol.character.AutoPlayMCSRate autopPlay = new dystopia.protocol.character.AutoPlayMCSRate();
                autopPlay.fail = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail;
                autopPlay.susscess = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess;
                autopPlay.startSkillName = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].startSkillName;
                autopPlay.mcsName = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].mcsName;
                autopPlay.afterInstatnPlayTime = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].afterInstatnPlayTime;
                autopPlay.afterInstatnPlayTimeSum = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].afterInstatnPlayTimeSum;
                autopPlay.beforeInstatnPlayTime = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].beforeInstatnPlayTime;

                dystopia.protocol.character.AutoPlayMCSRate autopPlayResult = new dystopia.protocol.character.AutoPlayMCSRate();
                autopPlayResult.fail = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].fail;
                autopPlayResult.susscess = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].susscess;
                autopPlayResult.startSkillName = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].startSkillName;
                autopPlayResult.mcsName = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].mcsName;
                autopPlayResult.afterInstatnPlayTime = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].afterInstatnPlayTime;
                autopPlayResult.afterInstatnPlayTimeSum = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].afterInstatnPlayTimeSum;
                autopPlayResult.beforeInstatnPlayTime = GameGlobal.instance.userCharacter.autoPlayMCSRate[i].beforeInstatnPlayTime;

                m_AutoPlayMCSRate.Add(autopPlay);
                m_AutoPlayMCSRateResult.Add(autopPlayResult);
            }
        }

        // The current height is recorded as the fixed Y position.
        Set_FixPostion();

        if (IsPlayer)
        {
            // ActManager is added at runtime for players only; Get_DamageUI reports special-skill
            // act counts to it.
            actManager = gameObject.AddComponent<ActManager>();
            actManager.CurrentCharacterObject = this;
        }

        if (IsPlayer)
        {
            // The ACT buff effect arrives through a callback, so m_ActBuffEffect stays null until
            // the load completes. When it arrives, its particle system is parented at the
            // character's origin and stopped.
            AssetBundleManager.instance.LoadAllType(string.Format("Effects/Prefabs/ACT_Buff_Effect"), (actBuffEffectObj, values) =>
            {
                actBuffEffectObj.transform.parent = transform;
                actBuffEffectObj.transform.localPosition = Vector3.zero;
                m_ActBuffEffect = actBuffEffectObj.transform.GetComponentInChildren<ParticleSystem>();
                m_ActBuffEffect.Stop();
            });
        }

        // StageManager preloads the effects this character uses.
        StageManager.instance.PreLoadEffect(this);

        //1 프레임 조기실행 방지.
        IsBossDirect = false;

        // This is set last so that code polling IsLoadComplete sees true only after every step
        // above has run or been started, including the boss-direct flag reset.
        IsLoadComplete = true;
    }

    /// <summary>
    /// 다단 소환 오브젝트의 첫번째 Child를 Search하는 함수
    /// </summary>
    /// <param name="target">Search대상</param>
    /// <param name="name">찾고자 하는 이름</param>
    /// <returns></returns>
    public Transform Search(Transform target, string name)
    {
        // Depth-first pre-order search: the target itself is checked first, then each child
        // subtree in index order. The first name match is returned, and null when nothing matches.
        if (target.name == name) return target;

        for (int i = 0; i < target.childCount; i++)
        {
            Transform found = Search(target.GetChild(i), name);
            if (found != null) return found;
        }
        return null;
    }

    /// <summary>
    /// Nav상의 폐지역에 지나가기를 통해 폐지역을 정리하는 함수
    /// </summary>
    /// <param name="value"></param>
    public void SetNavCurve(bool value)
    {
        // Carving is the inverse of value: true turns carving off and false turns it on. Players
        // get no obstacle in Initialize, so for them the call does nothing.
        if (navMeshObstacle != null)
        {
            navMeshObstacle.carving = !value;
        }
    }

    /// <summary>
    /// 캐릭터 스탯 설정
    /// </summary>
    public void Set_Status()
    {
        // Players read the scene's stat object named after the character plus "Stat". Infiltrate
        // and PvP_Duel build the status with this character passed in; other modes build it
        // without. SetPlayerInfo then derives maxima and buffs, and a non-zero CustomMoveSpeed
        // replaces the starting walk speed. Enemies only look up a fixed stat object, because
        // their numbers come from SetEnemyInfo.
        if (IsPlayer == true)
        {
            string filePath = string.Format("{0}Stat", GameGlobal.instance.userCharacter.Name);

            CharacterStatusTypeBasic = GameObject.Find(filePath).GetComponent<Character_Status_Type_Basic>();

            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate || GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
            {
                m_CurrentPlayerStatus = CharacterStatusTypeBasic.Initialize_PlayerStatusForInfiltrate(this);

            }
            else
            {
                m_CurrentPlayerStatus = CharacterStatusTypeBasic.Initialize_PlayerStatus();
            }

            SetPlayerInfo();

            CharacterWalkSpeed = CharacterStatusTypeBasic.StartMoveSpeed;

            if (CustomMoveSpeed != 0)
            {
                CharacterWalkSpeed = CustomMoveSpeed;
            }
        }
        else
        {
            CharacterStatusTypeBasic = GameObject.Find("Character_Status_Type_Basic:PlayerA").GetComponent<Character_Status_Type_Basic>();
        }
    }

    public void Change_GhostEffectModel()
    {
        // Rebuilds the ghost copies: the manager releases its current set, and Create_GhostEffect
        // builds a new one from the model as it is now.
        GhostEffectManager changeGhostEffectModel = GetComponentInChildren<GhostEffectManager>();
        changeGhostEffectModel.Release();

        Create_GhostEffect();
    }

    private void Create_GhostEffect()
    {
        // The pool size is the longest GhostEffectList among the character's skills. Skills with
        // lists of 2, 5 and 3 entries produce 5 copies, and no skills or only empty lists produce
        // none.
        int GhostMaxParts = 0;
        Character_Skill[] AllSkillsInCharacter = GetComponentsInChildren<Character_Skill>();

        for (int i = 0; i < AllSkillsInCharacter.Length; i++)
        {
            if (GhostMaxParts < AllSkillsInCharacter[i].GhostEffectList.Length)
            {
                GhostMaxParts = AllSkillsInCharacter[i].GhostEffectList.Length;
            }
        }

        GhostEffectManager ghostEffect = GetComponentInChildren<GhostEffectManager>();

        for (int i = 0; i < GhostMaxParts; i++)
        {
            GameObject GhostCharacter;

            if (IsPlayer)
            {
                GhostCharacter = Instantiate(transform.FindChild("IngameModel").GetComponentInChildren<Animator>().gameObject);
            }
            else
            {
                GhostCharacter = Instantiate(transform.FindChild("Model").GetComponent<Animator>().gameObject) as GameObject;
            }

            // Each copy is parented under the ghost manager, and every material gets the manager's
            // shader, so the copy draws with the ghost look instead of the normal one.
            GhostCharacter.transform.parent = ghostEffect.gameObject.transform;

            Renderer[] SkinnedMesh = GhostCharacter.GetComponentsInChildren<Renderer>();

            for (int j = 0; j < SkinnedMesh.Length; j++)
            {
                for (int ii = 0; ii < SkinnedMesh[j].materials.Length; ii++)
                {
                    SkinnedMesh[j].materials[ii].shader = ghostEffect.ShaderObject;

                    if (SkinnedMesh[j].gameObject.GetComponentInChildren<Xft.XWeaponTrail>() != null)//무기에 트레일이 달려있어서 지움.
                    {
                        Destroy(SkinnedMesh[j].gameObject.GetComponentInChildren<Xft.XWeaponTrail>().gameObject);
                    }
                }
            }

            // Objects on the TransparentFX layer and objects named "Weapon_Effect" are disabled,
            // so those parts stay hidden on the copies.
            GhostCharacter.transform.DoRecursively((x) =>
            {
                if (x.gameObject.layer == LayerMask.NameToLayer("TransparentFX"))
                {
                    x.gameObject.SetActive(false);
                }

                if (x.gameObject.name == "Weapon_Effect")
                {
                    x.gameObject.SetActive(false);
                }
            });

            // Each copy is registered with the manager and then hidden until it is used.
            ghostEffect.Add_GhostModel(GhostCharacter);
            GhostCharacter.SetActive(false);
        }
    }

    /// <summary>
    /// HP UI 오브젝트 등록
    /// </summary>
    /// <param name="hpObj"></param>
    public void RegistHpObj(HpObject hpObj)
    {
        m_HpObject = hpObj;
    }

    /// <summary>
    /// 객체의 재사용을 위한 method
    /// </summary>
    public void ReUse(System.Action afterCallback = null)
    {
        // Only a dead character is revived; calling this on a living one does nothing.
        if (IsDead == false)
        {
            return;
        }

        // The layer goes back from "DeadBody", which SetDead set, to "Player" or "Enemy".
        string layerStr = IsPlayer ? "Player" : "Enemy";
        gameObject.layer = LayerMask.NameToLayer(layerStr);

        // Enemies reinitialize their action controller and shader controller; players keep the
        // ones they already have.
        if (IsPlayer == false)
        {
            CurrentActionController.Initialize(this);

            if (shaderCtrl == null)
            {
                shaderCtrl = GetComponentInChildren<ShaderController>();
            }

            if (shaderCtrl != null)
            {
                shaderCtrl.Initialize(this);
            }
        }

        Reset_RegDoll();

        CurrentActionController.animator.enabled = true;
        m_MoveController.ResetNavMeshPath();
        IsDead = false;

        if (shaderCtrl != null)
        {
            shaderCtrl.RevertDeadEffect();
        }

        DieEffectEnableCurrentTime = 0f;
        DieEffectEnable = false;

        RunDieAnimation = false;

        m_CapsuleCol.enabled = true;

        // Resources refill to the maxima computed at setup, so buffs that raised maxShield remain
        // applied.
        CharacterShield = maxShield;
        CharacterHP = maxHp;
        CharacterEP = maxEp;

        AttackTryDistance tryAttack = GetComponentInChildren<AttackTryDistance>();
        if(tryAttack != null)
        {
            tryAttack.SetTryAttack(false);
        }

        CurrentActionController.ReUse();

        // Enemies retarget the main player. Unless they are bosses, they also get a new floating
        // HP bar, because SetDead restored the old bar and dropped the reference.
        if (IsPlayer == false)
        {
            MainTarget = StageManager.instance.playerInfo;

            if (enemyInfo != null)
            {
                //빛나는 UI HP 출력
                if (enemyInfo.Enemy.type != EnemyType.Boss)
                {
                    m_HpObject = StageManager.instance.AddHpObject(this);
                }
            }
        }

        CanDelete = false;

        // In Infiltrate mode a revived party member counts one retry, the aggro table is rebuilt
        // as in Initialize, and the character is moved beside the first living party member. That
        // return skips the m_FirstAttacked reset at the end, which runs only outside Infiltrate or
        // when no party member is alive.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
        {
            if (isPartyPlayer == true)
            {
                partyPlayerRetryCount += 1;
            }

            //어그로 테이블 0으로 초기화. 10000이 최대
            actionCtrl.Init_AggroData();
            actionCtrl.Add_Target(Get_FindMostNearPlayer());
            for (int i = 0; i < StageManager.instance.spawnPlayers.Count; i++)
            {
                actionCtrl.Add_Target(StageManager.instance.spawnPlayers[i]);
            }

            foreach (KeyValuePair<Nettention.Proud.HostID, CharacterObject> item in StageManager.instance.partyPlayers)//죽은 파티원 리밸 포지션 변경.
            {
                if (item.Value.IsDead == false)
                {
                    transform.localPosition = InfiltratePosition(item.Value.transform);
                    return;
                }
            }
        }

        m_FirstAttacked = false;
    }

    Vector3 InfiltratePosition(Transform characterTrans)
    {
        Vector3 linePos = characterTrans.localPosition;
        float fLenth = Mathf.Cos(Mathf.PI / 4);

        // The four unit directions point along x, along the 45-degree diagonal (cos(π/4) ≈ 0.707
        // on both x and z), along z, and along the opposite diagonal. Indices 4 to 7 stand for
        // their negatives.
        Vector3[] vLinePos = new Vector3[4];
        vLinePos[0] = new Vector3(1, 0, 0);
        vLinePos[1] = new Vector3(fLenth, 0, fLenth);
        vLinePos[2] = new Vector3(0, 0, 1);
        vLinePos[3] = new Vector3(fLenth, 0, -fLenth);

        Vector3 returnVector3 = Vector3.zero;

        for (int i = 1; i < 5; i++)
        {
            for (int x = 0; x < 8; x++)       // 2(앞 뒤) *  4(0행 90도 회전) = 8
            {
                returnVector3 = x < 4 ? vLinePos[x] : -vLinePos[x - 4];
                return linePos + (i * returnVector3);
            }
        }

        return linePos;
    }


    public void Move(float initSpeed, float addSpeed, float duration, bool isMove)
    {
        MoveController.Move(initSpeed, addSpeed, duration, true);
    }

    public void RequestRotate(Vector3 direction)
    {
        transform.rotation = Quaternion.LookRotation(direction);
    }    

    /// <summary>
    /// Handles player movement and target choice each frame. With stick input, it turns the
    /// character, drives MoveController unless a skill is running, and picks the nearest enemy
    /// inside the semi-targeting cone as MainTarget. Without input, it returns from manual to auto
    /// mode and picks the nearest enemy from the whole target list. Both paths relock onto the
    /// target when the action controller watches enemies first.
    /// </summary>
    void Update_RotateAndMove()
    {
        // A pending network end-of-move is processed before the input checks below.
        if(MultiPlayerIsLastMove == true)
        {
            RequestMultiPlayerLastMove();
        }

        DPadPressed = false;

        if (Get_IsInputMoving())
        {
            // The current action can forbid walking; returning here also skips target selection
            // for this frame.
            if(actionCtrl.Check_CanUseSkillCategory(actionCtrl.WalkAction) == false)
            {
                //walk 금지
                return;
            }

            // Touching the stick during auto play switches to manual control. IsAutoManualMove
            // records that auto should resume when the stick is released, and the previous skill's
            // button press is cleared.
            if(isAuto == true)
            {
                IsAutoManualMove = true;
                isAuto = false;

                //수동조종을 시작하면 수동조종을 Loop한다.
                if (CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().CurrentButtonEventHandler != null)
                {
                    CurrentActionController.Get_PrevSkill().CurrentButtonEventHandler.buttonPressed = false;
                }
            }           

            DPadPressed = true; //수동조작

            // While no skill runs, the character faces the stick direction. In the walk animation
            // it turns unless it is a party member; in other states it also needs lockRotate off
            // and no active push line.
            if (CurrentActionController.UseSkill == false)
            {
                if (ForceLook == false)
                {
                    if (CurrentActionController.Get_CurrentStateAnimationIsWalk())
                    {
                        if (isPartyPlayer == false)
                        {
                            transform.rotation = Quaternion.LookRotation(MoveDirection);
                        }
                    }
                    else if (lockRotate == false && currentPushPointLine == null && isPartyPlayer == false)
                    {
                        transform.rotation = Quaternion.LookRotation(MoveDirection);
                    }
                }

                // Moving uses the walk speed plus the stat object's extra speed and moving time,
                // and the main shield is switched off while the player walks.
                if (actionCtrl.Check_CanUseSkillCategory(actionCtrl.WalkAction) == false)
                {
                    return;
                }

                MoveController.Move(CharacterWalkSpeed, CharacterStatusTypeBasic.AddMoveSpeed, CharacterStatusTypeBasic.MovingTime, true);

                Set_MainShield(false);
            }
            else
            {
                //움직일 수 없는 skill일 경우
                if (CurrentActionController.Get_PrevSkill() != null)
                {
                    // During a skill that does not use attack range, the character keeps turning
                    // toward its target rather than following the stick.
                    if (!CurrentActionController.Get_PrevSkill().UseToAttackRange)
                    {
                        //메인타겟이 있으면 버튼이 눌리지 않았어도 메인타겟 방향으로 회전
                        if (MainTarget != null && checkSemiTargetingRotation2(MainTarget.transform) == true)
                        {
                            lookNearestTarget(false);
                        }

                        if (IsPlayer)
                        {
                            lockTarget(true);
                            lookNearestTarget(false);
                        }
                    }
                }
            }

            // Only targets inside the cone of checkSemiTargetingRotation2 are kept. The Where is
            // deferred, so the filter runs again for Count and for MinBy, and each run also
            // rewrites MoveDirection and semiTargetingMaxAngle as a side effect.
            IEnumerable<CharacterObject> charList2 = StageManager.instance.GetTargetList(this);

            if (charList2.Count() <= 0)
            {
                return;
            }

            charList2 = charList2.Where((x) =>
            {
                bool ret = true;
                return checkSemiTargetingRotation2(x.transform) == ret;
            });

            if (charList2.Count() <= 0)
            {
                return;
            }

            //관통기 사용시 끼어드는 놈들에 대한 조건 삭제.
            MainTarget = charList2.MinBy((x) =>
            {
                // The score is the squared distance minus both capsule radii. A squared distance
                // of 16 with radii 0.5 and 0.5 scores 15, and the lowest score becomes MainTarget.
                return Vector3.SqrMagnitude(transform.position - x.transform.position) - m_CapsuleColliderRadiusSize - x.m_CapsuleColliderRadiusSize;
            });

            if(actionCtrl.EnemyWatchingFirst == true)
            {
                lockTarget(true);
                lookNearestTarget(false);
            }
        }
        else//입력상에 아무것도 눌리지 않을 경우.
        {
            // Releasing the stick after a manual override returns to auto mode and clears the main
            // player's attack state, so auto play restarts from scratch.
            if(isAuto == false && IsAutoManualMove == true)
            {
                //수동 조작이 끝나기 때문에 오토로 한번 돌려놔준다.
                IsAutoManualMove = false;
                isAuto = true;

                StageManager.instance.playerInfo.actionCtrl.ClearAttack();
            }

			// Players relock here unless the controller watches enemies first; in that case the
			// relock happens after the new target is chosen below.
			if (IsPlayer && CurrentActionController.EnemyWatchingFirst == false)
			{
				lockTarget(true);
				lookNearestTarget(false);
			}

            DPadPressed = false;

            IEnumerable<CharacterObject> charList = StageManager.instance.GetTargetList(this);
            if (charList == null || charList.Count() <= 0)
            {
                return;
            }

            //거리차가 짧은 놈이 메인타겟이 된다.
            MainTarget = charList.MinBy((x) =>
            {
                return Vector3.SqrMagnitude(transform.position - x.transform.position) - m_CapsuleColliderRadiusSize - x.m_CapsuleColliderRadiusSize;
            });

            // If the nearest candidate is this character itself, no target is kept.
            if (MainTarget == (CharacterObject)this)
            {
                MainTarget = null;
            }

            if(actionCtrl.EnemyWatchingFirst == true)
            {
                lockTarget(true);
                lookNearestTarget(false);
            }
        }
    }

    /// <summary>
    /// Fades the weapon trail colours from start to end over m_MaxWeaponTrailTime. The timer
    /// advances once per frame, through the first trail only, and stops at the maximum, so the
    /// fraction reaches 1 and stays there. With a run time of 0.4 s, 0.1 s in gives a colour a
    /// quarter of the way along. Inactive trails are skipped, and when trail 0 is inactive the
    /// timer does not advance.
    /// </summary>
    void Update_Trail()
    {
        if (weaponTrails != null)
        {
            for (int i = 0; i < weaponTrails.Count; i++)
            {
                if (weaponTrails[i].isActiveAndEnabled == false)
                {
                    continue;
                }

                if (i == 0)
                {
                    m_CurrentWeaponTrailTime += Time.deltaTime;

                    if (m_CurrentWeaponTrailTime > m_MaxWeaponTrailTime)
                    {
                        m_CurrentWeaponTrailTime = m_MaxWeaponTrailTime;
                    }
                }

                Color result = Color.Lerp(m_StartWeaponTrailColor, m_EndWeaponTrailColor, m_CurrentWeaponTrailTime / m_MaxWeaponTrailTime);
                weaponTrails[i].MyColor = result;
            }
        }
    }

    /// <summary>
    /// Frame work is skipped until the action controller exists, and again once the stage-clear
    /// action is running.
    /// </summary>
    void Update()
    {
        if (actionCtrl == null)
        {
            return;
        }

        if (actionCtrl.Get_StageClearAction() == true)
        {
            return;
        }
		
		//타겟이 투명했다가 풀리지 않고 이벤트가 꼬일 경우 타게팅을 초기화한다.
		if (IsPlayer == false && MainTarget != null && MainTarget.Get_Invisibility() == true )
        {
            // An enemy drops a target that has turned invisible only if that target is targeting
            // this enemy back. It then stops moving and returns to "Stand" unless a skill is
            // running.
            if (MainTarget.MainTarget == this)
            {
                MainTarget = null;
                m_MoveController.Stop();

                if (CurrentActionController.UseSkill == false)
                {
                    CurrentActionController.SetAction("Stand");
                }
            }
		}

        // A stun skips player movement, trails and this character's invisibility timer, so the
        // invisibility window lasts longer while stunned.
        if (actionCtrl.Get_StunCheck() == true)
        {
            return;
        }

        if (IsPlayer)
        {
            // Player input is ignored while the character is force-stopped or while the boss
            // camera plays.
            if (ForceStop == false)
            {
                if (BossCameraEffectOn == false)
                {
                    Update_RotateAndMove();
                }
            }

            Update_Trail();
        }

        Update_Invisibility();
    }

    /// <summary>
    /// 죽었을 때 상대적 안정을 위한 작업
    /// </summary>
    void FixedUpdate_DieAnimationCheck()
    {
        // For players, the dead animation starts once, RunDieAnimationDelayMax seconds of fixed
        // time (0.01 by default) after HP and shield both reach zero. SetDead arms RunDieAnimation
        // and resets the delay counter. Enemies start their dead action directly in SetDead.
        if (IsPlayer)
        {
            if (CharacterHP <= 0 && CharacterShield <= 0f)
            {
                RunDieAnimationDelayCurrent += Time.fixedDeltaTime;

                if (RunDieAnimationDelayCurrent >= RunDieAnimationDelayMax)
                {
                    if (RunDieAnimation == true)
                    {
                        RunDieAnimation = false;
                        CurrentActionController.Set_Dead(true);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 죽었을 때 다르게 보여지는 부분에 대한 이펙트.
    /// </summary>
    void FixedUpdate_DieEffect()
    {
        // With the Dissolve type, the shader dead effect starts after DieEffectEnableTime of fixed
        // time and is then updated on every fixed step. The DieAnimation type does nothing here.
        if (dieType == DieType.Dissolve)
        {
            if (DieEffectEnable == false)
            {
                DieEffectEnableCurrentTime += Time.fixedDeltaTime;

                if (DieEffectEnableCurrentTime >= DieEffectEnableTime)
                {
                    shaderCtrl.DeadEffect_Init();
                    DieEffectEnable = true;
                }
            }
            else
            {
                shaderCtrl.DeadEffect_Update();
            }
        }
    }

    /// <summary>
    /// 캐릭터 고정 및 입력 관련 처리
    /// </summary>
    void FixedUpdate_PlayerInput()
    {
        // Stick sampling stops while ForceLook holds the character, so MoveV and MoveH keep
        // whatever values they last had.
        if (ForceLook == false)
        {
            Update_Input();
        }
    }

    /// <summary>
    /// enemy 회전
    /// </summary>
    void FixedUpdate_EnemyRotate()
    {
        // This runs for enemies, and for players during a boss direction. npcMovePause starts true
        // and is set to true again on death, which stops the turning.
        if (npcMovePause == false)
        {
            lockTarget(true);
            lookNearestTarget(true);
        }
    }

    /// <summary>
    /// 중력계산
    /// </summary>
    void FixedUpdate_Gravity()
    {
        // Pulls the controller down by 4.8 units per second of fixed time, which is 0.096 per step
        // at a 0.02 s step. Players skip the pull while their skill uses attack range or is
        // Passable. Enemies, and players with no current skill, are pulled on every call.
        if (IsPlayer)
        {
            if (CurrentActionController.Get_PrevSkill() != null)
            {
                if (CurrentActionController.Get_PrevSkill().UseToAttackRange)
                {
                    //중력 Off
                }
                else if (!CurrentActionController.Get_PrevSkill().Passable)
                {
                    m_CapsuleCol.Move(new Vector3(0, -(Time.fixedDeltaTime * 4.8f), 0));
                }
            }
            else
            {
                m_CapsuleCol.Move(new Vector3(0, -(Time.fixedDeltaTime * 4.8f), 0));
            }
        }
        else
        {
            m_CapsuleCol.Move(new Vector3(0, -(Time.fixedDeltaTime * 4.8f), 0));
        }
    }

    void FixedUpdate_PlayerForceLock()
    {
        // ForceLook ends by itself as soon as the action controller's current skill is no longer
        // the skill that set it.
        if (ForceLook == true)
        {
            //강제 입력 고정
            if (ForceLookSkill != CurrentActionController.Get_PrevSkill())
            {
                ForceLook = false;
            }
        }

    }

    /// <summary>
    /// MonoBehavior
    /// </summary>
    void FixedUpdate()
    {
        // Order matters here. A depleted target is dropped before the lobby, pause and death
        // checks. Dead characters run only the death steps, and party members only gravity and
        // regeneration. A stunned character gets no input, no turning and no regeneration.
        if(actionCtrl == null)
        {
            return;
        }
        
        if (actionCtrl.Get_StageClearAction() == true)
        {
            return;
        }

        // The depleted-target check runs even while paused or dead, so targeting and UI code see
        // null rather than a dead body.
        if(MainTarget != null)
        {
            if(MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
                MainTarget = null;
        }

        if (GameGlobal.instance.CurrentScene == GameScene.Lobby)
        {
            //로비 씬에서는 중단
            return;
        }

        if (m_IsPause == true)
        {
            return;
        }

        if (IsDead == true)
        {
            FixedUpdate_DieAnimationCheck();
            FixedUpdate_DieEffect();
            return;
        }

        if (isPartyPlayer == true)
        {
            //파티원의 경우 위치 선정만 해준 후 모두 리턴 처리
            FixedUpdate_Gravity();
            FixedUpdate_EPRegen();
            FixedUpdate_ShieldRegen();
            return;
        }

        if (actionCtrl.Get_StunCheck() == true)
        {
            return;
        }

        if (IsPlayer && IsBossDirect == false)
        {
            FixedUpdate_PlayerInput();
            FixedUpdate_PlayerForceLock();
        }
        else
        {
            FixedUpdate_EnemyRotate();
        }

        FixedUpdate_Gravity();
        FixedUpdate_EPRegen();
        FixedUpdate_ShieldRegen();
    }

    /// <summary>
    /// 사망시 캐릭터 카메라 전환시 사용함. 기존 postFx 와 연계
    /// </summary>
    /// <param name="presetId"></param>
    public void SetDeadCameraPreset(int presetId)
    {
        // Loads camera presets from "cam_preset_<id>.xml" in the persistent data path, so preset 3
        // reads cam_preset_3.xml. A missing or unreadable file is logged and leaves both lists
        // unchanged. presetInfos is rebuilt, while each preset's time-scale entry is appended to
        // timescaleList, which SetDead and StageEndDead use to change time scale when this
        // character dies.
        camera_PresetId = presetId;

        string xmlFileName = string.Format("cam_preset_{0}.xml", presetId.ToString());
        DebugFileLogger.Log(string.Format("preset xml load file : {0}", xmlFileName));

        if (System.IO.File.Exists(PathManager.GetPersistantPath(xmlFileName)) == false)
        {
            DebugFileLogger.LogError("Not Found Preset File : " + xmlFileName);
            return;
        }

        var presets = XmlManager.LoadStream<CameraPresetContainer>(xmlFileName);

        if (presets == null)
        {
            DebugFileLogger.LogError("Not Found Camera_Preset_Xml : " + xmlFileName);
            return;
        }
        presetInfos.Clear();

        for (int count = 0; count < presets.cam_Presets.Count; count++)
        {
            CameraPresetInfo post = new CameraPresetInfo();

            post.distPos = presets.cam_Presets[count].distPos;
            post.distRotation = presets.cam_Presets[count].distRotation;
            post.duration = presets.cam_Presets[count].duration;
            post.stayTime = presets.cam_Presets[count].stayTime;
            post.startTime = presets.cam_Presets[count].startTime;
            post.timeScaleCtrl = presets.cam_Presets[count].timeScaleCtrl;

            timescaleList.Add(presets.cam_Presets[count].timeScaleCtrl);
            presetInfos.Add(post);
        }
    }

    /// <summary>
    /// 캐릭터의 레벨 및 아이템 장착 현황에 따라서 연산되는 캐릭터 예상 스텟을 가져와서 Set한다.
    /// </summary>
    void SetPlayerInfo()
    {
        // Derives max HP, shield and EP and the attack and defence values from the current status.
        // It then applies up to three stage buffs enabled in PlayerPrefs for this play mode and
        // finally fills the current values to the maxima. For players, maxShield is scaled by
        // ShieldUpSkill_Learn and truncated, so a shield of 1000 at 1.25 gives 1250.
        maxHp = m_CurrentPlayerStatus.Basic.HP;

        if (IsPlayer)
        {
            maxShield = (int)(m_CurrentPlayerStatus.Basic.Shield * ShieldUpSkill_Learn);
        }
        else
        {
            maxShield = m_CurrentPlayerStatus.Basic.Shield;
        }

        maxEp = m_CurrentPlayerStatus.Basic.EP;
        attackPower = m_CurrentPlayerStatus.Attack.Attack;
        defencePower = m_CurrentPlayerStatus.Defence.Defence;

        // Buff slot i reads buffList[i] from the current mode's data; modes other than the five
        // listed get no buffs. Percentages stack multiplicatively: attack 200 with a 10 percent
        // and then a 5 percent AP buff becomes 220 and then 231. The HP buff raises maxShield, not
        // maxHp, truncated to int, so 1000 with 15 percent becomes 1150.
        for (int i = 0; i < 3; i++)
        {
            if (PlayerPrefsManager.instance.GetBuffPlayerPrefs(GameGlobal.instance.curSelectPlayMode.ToString(), (i + 1)) == true)
            {
                if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
                {
                    // The stage key is the three IDs written one after another, so world 1, area
                    // 2, stage 3 gives "123". The Infiltrate key below uses 11 in the stage
                    // position.
                    string key = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, GameGlobal.instance.selectedStageID);

                    switch (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetStageData(key).buffList[i]).b_Type)
                    {
                        case BuffType.BuffAP:
                            attackPower += attackPower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetStageData(key).buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffDP:
                            defencePower += defencePower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetStageData(key).buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffHP:
                            maxShield += (int)(maxShield * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetStageData(key).buffList[i]).amount / 100f));
                            break;

                        case BuffType.BuffAuto:
                            m_IsAutoSkill = true;
                            break;
                    }
                }
                else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate)
                {
                    string key = string.Format("{0}{1}{2}", GameGlobal.instance.selectedWorldID, GameGlobal.instance.selectedAreaID, 11);

                    switch (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetInfiltrateStageData(key).buffList[i]).b_Type)
                    {
                        case BuffType.BuffAP:
                            attackPower += attackPower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetInfiltrateStageData(key).buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffDP:
                            defencePower += defencePower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetInfiltrateStageData(key).buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffHP:
                            maxShield += (int)(maxShield * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetInfiltrateStageData(key).buffList[i]).amount / 100f));
                            break;

                        case BuffType.BuffAuto:
                            m_IsAutoSkill = true;
                            break;
                    }
                }
                else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Gold)
                {
                    switch (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetGoldenData().buffList[i]).b_Type)
                    {
                        case BuffType.BuffAP:
                            attackPower += attackPower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetGoldenData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffDP:
                            defencePower += defencePower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetGoldenData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffHP:
                            maxShield += (int)(maxShield * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetGoldenData().buffList[i]).amount / 100f));
                            break;

                        case BuffType.BuffAuto:
                            m_IsAutoSkill = true;
                            break;
                    }
                }
                else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Challenge)
                {
                    switch (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetChallengeData().buffList[i]).b_Type)
                    {
                        case BuffType.BuffAP:
                            attackPower += attackPower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetChallengeData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffDP:
                            defencePower += defencePower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetChallengeData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffHP:
                            maxShield += (int)(maxShield * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetChallengeData().buffList[i]).amount / 100f));
                            break;

                        case BuffType.BuffAuto:
                            m_IsAutoSkill = true;
                            break;
                    }
                }
                else if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Nonstop)
                {
                    switch (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetNonStopData().buffList[i]).b_Type)
                    {
                        case BuffType.BuffAP:
                            attackPower += attackPower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetNonStopData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffDP:
                            defencePower += defencePower * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetNonStopData().buffList[i]).amount / 100f);
                            break;

                        case BuffType.BuffHP:
                            maxShield += (int)(maxShield * (JSonDataManager.instance.GetBuffData(JSonDataManager.instance.GetNonStopData().buffList[i]).amount / 100f));
                            break;

                        case BuffType.BuffAuto:
                            m_IsAutoSkill = true;
                            break;
                    }
                }
            }
        }

        CharacterHP = maxHp;
        CharacterShield = maxShield;
        CharacterEP = maxEp;
    }

    /// <summary>
    /// Tests whether two circles on the ground plane overlap, without a square root. Centres 3 and
    /// 4 apart on the two axes are 5 apart, so radii 2 and 3 (sum 5) do not collide because the
    /// comparison is strict, while radii summing to 5.1 do.
    /// </summary>
    bool circlesColliding(float x1, float y1, float radius1, float x2, float y2, float radius2)
    {
        float dx = x2 - x1;
        float dy = y2 - y1;
        float radii = radius1 + radius2;
        if ((dx * dx) + (dy * dy) < radii * radii)
        {
            return true;
        }
        return false;
    }

    void EnemyPostionChange()
    {
        circlesColliding(StageManager.instance.playerObj.transform.position.x, StageManager.instance.playerObj.transform.position.z, StageManager.instance.playerInfo.m_CapsuleColliderRadiusSize, transform.position.x, transform.position.y, m_CapsuleColliderRadiusSize);
    }

    /// <summary>
    /// 에네미 초기 셋팅 함수(에네미 data 가져오기)
    /// </summary>
    /// <param name="zoneIndex">구역번호</param>
    /// <param name="waveIndex">wave index</param>
    /// <param name="enemy">에네미 변수</param>
    public void SetEnemyInfo(int zoneIndex, int waveIndex, EnemyData enemy, bool isSetReward = true)
    {
        // Fills an enemy from its NPC data, loads its AI prefab, any death camera preset and its
        // rewards, and numbers it with StageManager's running spawn index. HP and maxHp are set to
        // the NPC value; this method does not set shield or EP.
        npcData = JSonDataManager.instance.GetNPCData(enemy.enemyID);
        spawnBounds = GetComponent<CharacterController>().bounds;
        attackPower = npcData.attack;
        defencePower = npcData.defence;
        CharacterHP = npcData.hp;
        maxHp = npcData.hp;

        // Enum.Parse throws when aiType is not the name of an AIType member.
        AItype = (AIType)System.Enum.Parse(typeof(AIType), npcData.aiType);
        AssetBundleManager.instance.LoadPrefabResoruce(string.Format("{0}_{1}", "InGame/AI/AI", AItype.ToString()), LoadAICallback);

        CharacterSight = npcData.sight;
        CharacterWalkSpeed = npcData.speed;

        if (CustomMoveSpeed != 0)
        {
            CharacterWalkSpeed = CustomMoveSpeed;
        }

        CharacterAtkSpeed = npcData.atk_speed;

		//몬스터별 카메라 이펙트
		if (enemy.presetId > 0)
		{
            SetDeadCameraPreset(enemy.presetId);
		}

        // The enemy takes the current spawn index before the index is advanced below, so rewards
        // keyed by that index belong to this enemy.
        enemyInfo = new EnemyInfo()
        {
            enemyIndex = StageManager.instance.curSpawnEnemyIndex,
            zoneIndex = zoneIndex,
            waveIndex = waveIndex,
            Enemy = enemy
        };

        // Gold mode matches gold rewards by npcId and calls SetReward for each match, then falls
        // back to an empty item list. Other modes look the gold up by spawn index and use 0 when
        // it is absent. In both cases the item rewards are those whose idx equals this enemy's
        // index.
        switch (GameGlobal.instance.curSelectPlayMode)
        {
            //골든 일 때
            case GamePlayMode.Gold:

                foreach (KeyValuePair<int, InGameDropGold> item in GameGlobal.instance.currentRewardGolds)
                {
                    if (npcData.npcId == item.Value.npcId)
                    {
                        enemyInfo.SetReward(item.Value.goldValue, GameGlobal.instance.currentRewardItems.Where(x => x.idx == enemyInfo.enemyIndex).AsEnumerable());
                    }
                }

                if (enemyInfo.rewardItems == null)
                {
                    enemyInfo.rewardItems = new List<EnemyDropReward>();
                }

                break;

            default:

                //실제 에네미가 드랍시키도록 설정
                enemyInfo.SetReward(GameGlobal.instance.currentRewardGolds.ContainsKey(StageManager.instance.curSpawnEnemyIndex) ? GameGlobal.instance.currentRewardGolds[StageManager.instance.curSpawnEnemyIndex].goldValue : 0,
                    GameGlobal.instance.currentRewardItems.Where(x => x.idx == enemyInfo.enemyIndex).AsEnumerable());

                break;
        }

        // When isSetReward is false the spawn index stays the same, so the next enemy gets the
        // same index and the same rewards.
        if (isSetReward == true)
        {
           StageManager.instance.curSpawnEnemyIndex += 1;
        }
		//에너미 보스 포지션 체크 무조건 활성화. 
		EnemyPostionChange();
     }

    /// <summary>
    /// EP 회복을 위한 fixedUpdate
    /// </summary>
    void FixedUpdate_EPRegen()
    {
		// EP grows by 1.5 times the status regeneration per second: with EPRegen 10 it gains 15
		// per second, or 0.3 per 0.02 s step. The cap compares the value truncated to int, so EP
		// can sit up to just under one point above maxEp before it is clamped. The HUD ratio is
		// sent at most once per 0.1 s of fixed time.
		if (IsPlayer)
		{
		    EpUIChangeCurrentTime += Time.fixedDeltaTime;
		    //현재 EP에 (초당 EP리젠 * 1.5 ) * Time.Delta
		    CharacterEP += Time.fixedDeltaTime * (m_CurrentPlayerStatus.Basic.EPRegen * 1.5f);

		    if ((int)CharacterEP > maxEp)
		    {
		        CharacterEP = maxEp;
		    }

		    if (EpUIChangeCurrentTime > EpUIChangeTime)
		    {
		        m_IngameRoot.OnEpUsed(CharacterEP / maxEp, this);
		        EpUIChangeCurrentTime = 0;
		    }
		}
    }

    /// <summary>
    /// 쉴드 회복을 위한 코루틴
    /// </summary>
    /// <returns></returns>
    IEnumerator shieldRegenDelay()
    {
        // delayEnd stays false while the wait runs, which pauses shield regeneration.
        // Get_DamageChangeState stops and restarts this coroutine on each player hit, so
        // regeneration resumes shieldRegen_DelayTime after the last hit (1.5 s by default).
        delayEnd = false;
        yield return new WaitForSecond(shieldRegen_DelayTime, true, false);
        delayEnd = true;
    }

    /// <summary>
    /// 쉴드 회복을 위한 fixed
    /// </summary>
    void FixedUpdate_ShieldRegen()
    {
        // There is no shield regeneration in PvP_Duel. Players regain ShldRegen per second once
        // the post-hit delay has ended; 20 per second gives 0.4 per 0.02 s step. The same
        // truncated cap as EP applies, and the HUD ratio is sent at most once per 0.1 s.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.PvP_Duel)
        {
            return;
        }

        if (IsPlayer)
        {
            if (!delayEnd)
            {
                return;
            }

            HpUIChangeCurrentTime += Time.fixedDeltaTime;

            if(CharacterShield >= 0)
            {
                CharacterShield += Time.fixedDeltaTime * m_CurrentPlayerStatus.Basic.ShldRegen;
            }            

            if ((int)CharacterShield > maxShield)
            {
                CharacterShield = maxShield;
            }

            if (HpUIChangeCurrentTime > HpUIChangeTime)
            {
                m_IngameRoot.OnHpRegen(CharacterShield / maxShield, this);
                HpUIChangeCurrentTime = 0;
            }
        }
    }

    /// <summary>
    /// 캐릭터 이동처리 및 입력 처리에 대해서 처리한다.
    /// </summary>
    void Update_Input()
    {
        // Samples the joystick and keyboard into MoveV and MoveH and turns them into a
        // camera-relative MoveDirection on the ground plane. A hidden joystick panel or the
        // stage-clear input stop zeroes all three.
        if (JoystickBase == null)
        {
            JoystickBase = VCAnalogJoystickBase.GetInstance("Joystick");
        }

        if (JoystickBase.transform.parent.gameObject.activeSelf == false)
        {
            MoveV = 0;
            MoveH = 0;
            MoveDirection = Vector3.zero;
            return;
        }

        if(actionCtrl.m_IsStageClearInputStop == true)
        {
            MoveV = 0;
            MoveH = 0;
            MoveDirection = Vector3.zero;
            return;
        }

        // Axes are scaled by 10000 before the dead-zone test, so MoveMinimumLimit is in those
        // units: an axis of 0.02 becomes 200 and is dropped when the limit is above 200.
        // Get_IsInputMoving later compares the same scaled values with dPadSensitivity.
        MoveV = JoystickBase.AxisY;
        MoveH = JoystickBase.AxisX;
        MoveV *= 10000;
        MoveH *= 10000;

        if (Mathf.Abs(MoveV) < JoystickBase.MoveMinimumLimit)
        {
            MoveV = 0;
        }

        if (Mathf.Abs(MoveH) < JoystickBase.MoveMinimumLimit)
        {
            MoveH = 0;
        }

        // Keys replace the stick values with 100 × deltaTime, about 1.7 at 60 fps. Within each
        // axis the key checked later wins, so S overrides W and D overrides A. Normalization keeps
        // only the direction, but this small magnitude still has to pass dPadSensitivity in
        // Get_IsInputMoving.
        if (Input.GetKey(KeyCode.W))
        {
            MoveV = 100f * Time.deltaTime;
        }

        if (Input.GetKey(KeyCode.S))
        {
            MoveV = 100f * Time.deltaTime;
            MoveV = -MoveV;
        }

        if (Input.GetKey(KeyCode.A))
        {
            MoveH = 100f * Time.deltaTime;
            MoveH = -MoveH;
        }

        if (Input.GetKey(KeyCode.D))
        {
            MoveH = 100f * Time.deltaTime;
        }

        // The camera's forward vector flattened to the ground gives vA, and (z, 0, -x) rotates it
        // 90 degrees to the right. With the camera facing +z, pushing the stick right maps to +x.
        // With no input vC is zero and its normalized value is zero.
        Vector3 vA = CameraTransform.TransformDirection(Vector3.forward);
        vA.y = 0f;
        vA = vA.normalized;
        Vector3 vB = new Vector3(vA.z, 0, -vA.x);
        Vector3 vC = MoveH * vB + MoveV * vA;
        MoveDirection = vC.normalized;
    }

    public float Get_JoystickV()
    {
        return MoveV;
    }

    public float Get_JoystickH()
    {
        return MoveH;
    }

    public float Get_dPadSensitivity()
    {
        return dPadSensitivity;
    }

    public void Set_DPadPressed(bool press)
    {
        DPadPressed = press;
    }

    public bool Get_DPadPressed()
    {
        return DPadPressed;
    }

    public CharacterObject MainTarget
    {
        get
        {
            return m_MainTarget;
        }
        set
        {
            if(IsPlayer == false)
            {
                m_MainTarget = value;
            }
            else
            {
                m_MainTarget = value;
            }
        }
    }

    /// <summary>
    /// Returns null for a target whose HP and shield are both at or below zero, even while
    /// MainTarget still refers to it.
    /// </summary>
    public GameObject Get_MainTarget()
    {
        if (MainTarget == null)
        {
            return null;
        }

        if (MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
        {
            return null;
        }

        return MainTarget.gameObject;
    }

    public void Set_EnemyPostion(GameObject playerObject)
    {
    }

    /// <summary>
    /// 해당 캐릭터의 타겟을 LoadUp
    /// </summary>
    /// <param name="first"></param>
    public void lockTarget(bool first)
    {
		// Updates lookRotation and lookDirection toward the target on the ground plane. Skills
		// that do not watch attacked enemies (while watching-first is on), or that ignore targets,
		// leave both unchanged. With first true, the target's live position is used and cached in
		// targetPosition; with first false, the cached position is reused, so movement since then
		// is not followed. Without a target the current facing is used, and a depleted target
		// leaves everything as it was.
		if(CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().watchingAttackEnemy == false && CurrentActionController.EnemyWatchingFirst == true)//공격스킬을 주시하지 않도록 지정된 스킬일 경우.
		{
			return;
		}
		
		if(CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().ignoreTarget == true)//타게팅을 하지 않도록 지정된 스킬일 경우.
		{
			return;
		}

        if (first)
        {
            if (MainTarget != null)
            {
                if (MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
                {
                    return;
                }

                Vector3 result = Vector3.zero;
                result.x = MainTarget.transform.position.x - transform.position.x;
                result.z = MainTarget.transform.position.z - transform.position.z;

                lookRotation = Quaternion.LookRotation(result);

                // The yaw is in degrees, and 0.0174532924 converts it to radians. A yaw of 90
                // gives lookDirection x = sin = 1 and z = cos = 0.
                lookDirection.z = Mathf.Cos(lookRotation.eulerAngles.y * 0.0174532924F);
                lookDirection.x = Mathf.Sin(lookRotation.eulerAngles.y * 0.0174532924F);
                targetPosition = MainTarget.transform.position;
            }
            else
            {
                lookRotation = transform.rotation;

                lookDirection.z = Mathf.Cos(lookRotation.eulerAngles.y * 0.0174532924F);
                lookDirection.x = Mathf.Sin(lookRotation.eulerAngles.y * 0.0174532924F);
            }
        }
        else
        {
            if (MainTarget != null)
            {
                if (MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
                {
                    return;
                }

                Vector3 result = Vector3.zero;
                result.x = targetPosition.x - transform.position.x;
                result.z = targetPosition.z - transform.position.z;
                lookRotation = Quaternion.LookRotation(result);

                lookDirection.z = Mathf.Cos(lookRotation.eulerAngles.y * 0.0174532924F);
                lookDirection.x = Mathf.Sin(lookRotation.eulerAngles.y * 0.0174532924F);
            }
            else
            {
                lookRotation = transform.rotation;

                lookDirection.z = Mathf.Cos(lookRotation.eulerAngles.y * 0.0174532924F);
                lookDirection.x = Mathf.Sin(lookRotation.eulerAngles.y * 0.0174532924F);
            }
        }
    }

    /// <summary>
    /// 해당 캐릭터의 타겟을 가장 가까운 대상으로 설정
    /// </summary>
    /// <param name="force"></param>
    public void lookNearestTarget(bool force)
    {
		// Uses the same skill guards as lockTarget, except that watching stays on while the
		// previous skill's button still reports a press. The non-forced path refreshes
		// targetPosition from the live target and, while the stick is pressed, calls
		// checkSemiTargetingRotation2 for its side effect on MoveDirection. The method itself
		// never rotates the transform.
		if(CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().watchingAttackEnemy == false && CurrentActionController.EnemyWatchingFirst == true && CurrentActionController.Get_PrevSkill().ButtonPostion != null && CurrentActionController.Get_PrevSkill().ButtonPostion.GetComponent<ButtonEventHandler>().buttonPressedFromPrevSkill == false)//공격스킬을 주시하지 않도록 지정된 스킬일 경우.
		{
			return;
		}

		if(CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().ignoreTarget == true)//타게팅을 하지 않도록 지정된 스킬일 경우.
		{
			return;
		}	
		
		if (force == true)
        {
            if (MainTarget == null)
            {
                return;
            }

            if (MainTarget.GetComponent<CharacterObject>().Get_IsDead() == true)
            {
                return;
            }

            if (MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
            {
                return;
            }

            Vector3 result = Vector3.zero;
            result.x = MainTarget.transform.position.x - transform.position.x;
            result.z = MainTarget.transform.position.z - transform.position.z;
        }
        else
        {
            if (MainTarget != null)
            {
                if (MainTarget.CharacterHP <= 0f && MainTarget.CharacterShield <= 0f)
                {
                    return;
                }

                Vector3 result = Vector3.zero;
                result.x = MainTarget.transform.position.x - transform.position.x;
                result.z = MainTarget.transform.position.z - transform.position.z;

                if (DPadPressed == true)
                {
                    checkSemiTargetingRotation2(MainTarget.transform);
                }

                targetPosition = MainTarget.transform.position;
            }
        }
    }

    /// <summary>
    /// Tells whether trans lies within half of semiTargetingMaxAngle of the intended direction, and
    /// writes that direction into MoveDirection as a side effect. With no stick input the direction
    /// points at trans and the cone is 360 degrees, so the check passes. With input the cone is 90
    /// degrees: a target 30 degrees off the stick direction passes and one at 50 does not. Enemies
    /// get false and change nothing.
    /// </summary>
    public bool checkSemiTargetingRotation2(Transform trans)
    {
        if (IsPlayer == false)
        {
            return false;
        }

        Vector3 cameraForward = CameraTransform.TransformDirection(Vector3.forward);
        cameraForward.y = 0f;
        cameraForward = cameraForward.normalized;
        Vector3 cameraRight = new Vector3(cameraForward.z, 0, -cameraForward.x);

        Vector3 result;

        if (MoveH == 0 && MoveV == 0) //움직이는 값이 없을 경우 대상 찾고 360도 돌리는 방식
        {
            semiTargetingMaxAngle = 360;

            Vector3 pos = Vector3.zero;
            pos.x = trans.transform.position.x - transform.position.x;
            pos.z = trans.transform.position.z - transform.position.z;
            result = pos;
        }
        else
        {
            semiTargetingMaxAngle = 90;

            result = MoveH * cameraRight + MoveV * cameraForward;
        }

        //result : 적의 위치, rot_to: 이동 방향
        MoveDirection = result.normalized;
        Vector3 transResult = trans.position - transform.position;
        float check = Vector3.Angle(transResult, MoveDirection);

        //반각이 semiTargetingMaxAngle(90도)보다 작으면 타겟 리셋 방지
        if (check < semiTargetingMaxAngle * 0.5f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// spawnObjectSystem에서 활용할 수 있는 Transform Position Set
    /// </summary>
    /// <param name="type">현재 캐릭터 트랜스폼 타입</param>
    public Vector3 GetDummyPos(DummyTypes type)
    {
        // Without dummies this logs and returns the world origin, so objects placed at a dummy
        // position appear at (0, 0, 0) rather than throwing.
        if (charDummys == null)
        {
            DebugFileLogger.LogError(string.Format("charDummys == null : {0}", gameObject.name));
            return Vector3.zero;
        }

        return charDummys.GetDummyPos(type);
    }

    /// <summary>
    /// spawnObjectSystem에서 활용할 수 있는 Transform Set
    /// </summary>
    /// <param name="type">현재 캐릭터 트랜스폼 타입</param>
    /// <returns></returns>
    public Transform GetDummyTransform(DummyTypes type)
    {
        // Without dummies this logs and returns null, so callers have to handle a missing
        // transform.
        if (charDummys == null)
        {
            DebugFileLogger.LogError(string.Format("charDummys == null : {0}", gameObject.name));
            return null;
        }

        return charDummys.GetDummyTransform(type);
    }

    /// <summary>
    /// 공격 성공 처리
    /// </summary>
    /// <param name="victim"></param>
    public void AttackSuccess(CharacterObject victim)
    {
        if (null == CurrentActionController)
            return;

        CurrentActionController.AttackTheEnemySuccess(victim);
    }

    /// <summary>
    /// Called from Get_DamageChangeState when a victim dies; the kill resets the attacker's
    /// enemy-watching-first state.
    /// </summary>
    public void Set_CheckKillEnemy(CharacterObject deadman)
    {
        CurrentActionController.Reset_EnemyWatchingFirst();        
    }

    public void ApplyMes(CharacterObject attacker, MesInfo mesInfo)
    {
        if (mesCtrl == null)
            return;

        mesCtrl.ApplyMes(attacker, mesInfo);
    }

    public void DieHpCheck()
    {
    }

    private int GetElementsResist(int index)
    {
        // Recapture takes the resistance by index from the current stage data. Other modes read
        // the Alpha, Beta or Gamma resist from this character's status for indices 0, 1 and 2, and
        // 0 for any other index. The aElementResist-style properties cache the result on first
        // use.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Recapture)
        {
            return GameGlobal.instance.CurrentStageData.Resistance[index];
        }

        int returnElementResist = 0;

        switch (index)
        {
            case 0:
                returnElementResist = m_CurrentPlayerStatus.Element.AlphaResist;
                break;

            case 1:
                returnElementResist = m_CurrentPlayerStatus.Element.BetaResist;
                break;

            case 2:
                returnElementResist = m_CurrentPlayerStatus.Element.GammaResist;
                break;
        }

        return returnElementResist;
    }

    public float ElementCalculation(float damage, int ElPower, int ElResist)
    {
        float ElementDamage = 0f;

        // Only the power above the resistance counts, scaled by 0.00033 and by 0.15 of the base
        // damage. Damage 100 with power 1000 and resist 400 gives 100 × 600 × 0.00033 × 0.15 ≈
        // 2.97. Power at or below the resistance, or zero power, adds nothing.
        if (ElPower > 0 && ElPower > ElResist)
        {
            ///원소 데미지.
            ElementDamage = (float)damage * (((ElPower - ElResist) * 0.00033f)) * 0.15f;
        }

        return ElementDamage;
    }

    bool IsGet_Damage(Character_Skill attackerSkill, MesInfo mesinfo, float damage)
    {
        // Checks run in order. Pending virtual input skills are validated first, even when the hit
        // is rejected afterwards. The hit is rejected during the stage-clear input stop, inside a
        // dodge window, when HP and shield are both depleted, when MES info and skill are both
        // missing, and when damage is negative without a skill.
        if (CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().VirtualInputSkillList != null)
        {
            //가상 연동 예약 스킬 중 끊어 칠 수 있는 놈이 유효한지 확인
            CurrentActionController.Set_VirtualInputSkill();
        }

        if (actionCtrl.m_IsStageClearInputStop == true)
        {
            return false;
        }

        if (CurrentActionController.Get_PrevSkill() != null)
        {
            // The dodge window is open while i_invincible_dodge exceeds the skill's realTime.
            // Get_DamageIsInvincibleDodge applies the same test and also treats a value of 0 as
            // dodging for the whole skill.
            if (CurrentActionController.Get_PrevSkill().i_invincible_dodge > CurrentActionController.Get_PrevSkill().realTime)
            {
                return false;
            }
        }

        if (Get_DamageIsInvincibleDodge() == true)
        {
            return false;
        }

        if (CharacterHP <= 0 && CharacterShield <= 0f)
        {
            return false;
        }

        if (mesinfo == null)
        {
            if (attackerSkill == null)
            {
                DebugFileLogger.LogError("mesinfo == null && attackerSkill == null");
                return false;
            }
        }

        if (damage < 0 && attackerSkill == null)
        {
            DebugFileLogger.LogError("mesinfo == null && attackerSkill == null");
            return false;
        }

        return true;
    }

    void Get_DamageEffect(MesInfo mesinfo)
    {
        // Enemies flash with the ghost shader in damagedShaderColor for damagedShaderDuration. MES
        // hits then apply a white solid colour, which players also receive, so a player hit by MES
        // needs a shader controller.
        if (IsPlayer == false)
        {
            shaderCtrl.ApplyShader(new ShaderData() { shaderName = "Character/Ghost Shader", shaderColor = damagedShaderColor }, damagedShaderDuration);
        }

        if (mesinfo != null)
        {
            shaderCtrl.ApplyShader(new ShaderData() { shaderName = "Custom/SolidColor", shaderColor = Color.white }, damagedShaderDuration);
        }
    }

    /// <summary>
    /// Turns raw skill damage into the final value in a fixed order. An invincible-defence state
    /// returns 0 at once. Otherwise defence-through for non-MES hits, block, ranged reduction and
    /// the boss or common bonus are applied first, and the elemental extras are computed from that
    /// running value. Then come the skill factor, ACT buff, critical multiplier, fixed bonus and
    /// damage reduction, and the elemental extras are added last. Reordering the steps changes
    /// results, because terms added before the factor are multiplied and later ones are not.
    /// </summary>
    public float Get_DamageCalculation(bool isInvincibleDefence, bool isDefenceSuccess, CharacterObject attacker, float damage, MesInfo mesInfo, bool isRangeDmg, bool isCritical, Character_Skill attacker_Skill)
    {
        //공격중에는 제외처리
        if (isInvincibleDefence == true)
        {
            return 0f;
        }

        if (mesInfo == null)
        {
            damage += attacker.m_CurrentPlayerStatus.Attack.DefThru;
        }

        //데미지 계산공식 : 적용할 스킬 데미지 + (공격력 보정 + 관통 or 방어력 보정값 - 방어력 or 관통보정 값) + 원소데미지 + 원거리 보정치
        if (isDefenceSuccess == true)
        {
            // isDefenceSuccess comes from Get_DamageIsDefence, which returns true only when there
            // is a previous skill, so Get_PrevSkill is not null here. Block is scaled by that
            // skill's DefenceUp: Block 50 with DefenceUp 2 removes 100.
            damage -= m_CurrentPlayerStatus.Defence.Block * CurrentActionController.Get_PrevSkill().DefenceUp;
        }

        if (isRangeDmg)
        {
            //피격감소
            damage -= m_CurrentPlayerStatus.Defence.RangeDmg;
        }

        // Damage against enemies gets the attacker's BossDmg for boss-type enemies and CommonDmg
        // otherwise. Enemies without enemyInfo get neither bonus.
        if (IsPlayer == false)
        {
            if (enemyInfo != null)
            {
                if (enemyInfo.Enemy.type == EnemyType.Boss)
                {
                    //보스 데미지 증가
                    damage += attacker.m_CurrentPlayerStatus.Attack.BossDmg;
                }
                else
                {
                    //일반 몬스터 데미지 증가
                    damage += attacker.m_CurrentPlayerStatus.Attack.CommonDmg;
                }
            }
        }

        // Elemental extras are computed before the skill factor and the critical multiplier, so
        // they scale only with the damage before the factor. Resistances come from the cached
        // properties.
        aDamage = ElementCalculation(damage, attacker.m_CurrentPlayerStatus.Element.AlphaPower, aElementResist);
        bDamage = ElementCalculation(damage, attacker.m_CurrentPlayerStatus.Element.BetaPower, bElementResist);
        cDamage = ElementCalculation(damage, attacker.m_CurrentPlayerStatus.Element.GammaPower, cElementResist);

        if (attacker_Skill != null)//스킬은 충전형 데미지 계산 및 일반 데미지 계산
        {
            // The charging factor is the max factor times the charged fraction, plus the min
            // factor, each multiplied by DamageFactor. Max 2, a charge of 0.5 out of a range of 1,
            // DamageFactor 1.5 and min 0.5 give 2 × 0.5 × 1.5 + 0.5 × 1.5 = 2.25.
            if (attacker_Skill.IsChargingSkill == true)
            {
                float Damagefactor = ((attacker_Skill.ChargingDamageMaxFactor * (attacker_Skill.ChargingTime / attacker_Skill.ChargingRange)) * attacker_Skill.DamageFactor) + (attacker_Skill.ChargingDamageMinFactor * attacker_Skill.DamageFactor);
                damage *= Damagefactor;
            }
            else
            {
                damage *= attacker_Skill.DamageFactor;
            }

            // ActBuffAmount is a percentage taken from the attacking skill's owner: an amount of
            // 20 turns 100 damage into 120.
            if (attacker_Skill.characterObject.ActBuffAmount > 0)
            {
                damage += damage * 0.01f * attacker_Skill.characterObject.ActBuffAmount;
            }
        }

        if (isCritical)
        {
            damage *= attacker.m_CurrentPlayerStatus.Attack.CritDmg;
        }

        damage += attacker.m_CurrentPlayerStatus.Attack.FixedDmg;
        damage -= m_CurrentPlayerStatus.Defence.ReduceDmg;

        damage += aDamage + bDamage + cDamage;

        // The local player's screen vignette is driven by the damage-to-shield ratio before the
        // minimum-damage floor below is applied.
        if (mesInfo == null && isPartyPlayer == false && StageManager.instance.playerInfo == this && m_IngameRoot != null)
        {
            m_IngameRoot.CheckVignet2(damage / maxShield);
        }

        //최소 데미지는 최대 쉴드의 2/1000
        if (IsPlayer)
        {
            // Players take at least 0.2 percent of maxShield, which is 10 for a shield of 5000.
            // For enemies a zero or negative result is raised to 1.
            if (damage <= maxShield * 0.002f)
            {
                damage = (maxShield * 0.002f);
            }
        }
        else if (damage <= 0)
        {
            damage = 1;
        }

        return damage;
    }

    public bool Get_DamageIsInvincibleDefence()
    {
        // A previous skill whose i_invincible_defance is exactly 0 counts as invincible for its
        // whole run. A positive value means invincible until the skill's realTime reaches it, so
        // 0.3 guards the first 0.3 of realTime. A negative value, or no previous skill, means no
        // invincibility.
        if (CurrentActionController.Get_PrevSkill() != null)
        {
            if (CurrentActionController.Get_PrevSkill().i_invincible_defance == 0f)
            {
                return true;
            }
            
            if (CurrentActionController.Get_PrevSkill().i_invincible_defance > CurrentActionController.Get_PrevSkill().realTime &&
                CurrentActionController.Get_PrevSkill().i_invincible_defance > 0f)
            {
                return true;
            }
        }

        return false;
    }

    public bool Get_DamageIsInvincibleDodge()
    {
        // Uses the same rule as the defence check, with i_invincible_dodge. When this returns
        // true, IsGet_Damage rejects the hit.
        if (CurrentActionController.Get_PrevSkill() != null)
        {
            if (CurrentActionController.Get_PrevSkill().i_invincible_dodge == 0f)
            {
                return true;
            }

            if (CurrentActionController.Get_PrevSkill().i_invincible_dodge > CurrentActionController.Get_PrevSkill().realTime &&
                CurrentActionController.Get_PrevSkill().i_invincible_dodge > 0f)
            {
                return true;
            }
        }

        return false;
    }

    public bool Get_DamageIsDefence()
    {
        // True only while the previous skill is in its block state.
        bool _tempBool = true;
        if (CurrentActionController.Get_PrevSkill() != null && CurrentActionController.Get_PrevSkill().BlockState == _tempBool)
        {
            return true;
        }

        return false;
    }

    public int prevActCount
    {
        get
        {
            return m_prevActCount;
        }
        set
        {
            m_prevActCount = value;
        }
    }

    void Get_DamageUI(CharacterObject attacker, Character_Skill attackerSkill, MesInfo mesinfo, float damage)
    {
        // Each hit on an enemy adds to the global combo count.
        if (IsPlayer == false)
        {
            GameGlobal.instance.AddComboCnt();
        }

        // For the local player's first hit with a special skill, this finds the skill's 1-based
        // position in its chain (act) and the chain's length (MaxAct) and reports both to the
        // ActManager. FirstHitCheck limits this to one report per skill.
        if (mesinfo == null)
        {
            // Party players' hits, and hits by skills outside the attacker's special list, are not
            // counted.
            if (attacker.IsPlayer == true && attacker.isPartyPlayer == false)
            {
                if (attacker.actionCtrl.specialSkillList.Contains(attackerSkill))
                {
                    if (attackerSkill.FirstHitCheck == false)//처음 Check된 스킬일 경우
                    {
                        attackerSkill.FirstHitCheck = true;
                        int act = 0;
                        int MaxAct = 0;
                        bool bLeft = false;
                        Character_Skill tmp = attackerSkill;
                        string tmpName = "";
                        tmpName = tmp.name;

                        string firstName = tmpName;
                        Character_Skill check = null;
                        // The walk follows SpecialSkill links from the hit skill, and check
                        // records the first node that has a predecessor outside the special list.
                        // If the links run out, the code walks back from the last node through
                        // predecessors that are in the special list, counting MaxAct and leaving
                        // check at the earliest node. If the links return to the hit skill's name,
                        // MaxAct counts the steps of that loop.
                        while (tmpName.Length > 0)
                        {
                            if (check == null)
                            {
                                for (int i = 0; i < tmp.PrevSkillList.Length; i++)
                                {
                                    if (attacker.actionCtrl.specialSkillList.Contains(tmp.PrevSkillList[i]) == false)
                                    {
                                        if (check == null)
                                        {
                                            check = tmp;
                                        }
                                    }
                                }
                            }

                            Character_Skill testEnd = tmp;

                            tmp = tmp.SpecialSkill;

                            if (tmp == null)
                            {
                                MaxAct = 0;
                                while (testEnd != null)
                                {
                                    MaxAct++;

                                    bool isBranch = true;

                                    for (int i = 0; i < testEnd.PrevSkillList.Length; i++)
                                    {
                                        if (attacker.actionCtrl.specialSkillList.Contains(testEnd.PrevSkillList[i]) == true)//분기 발견.
                                        {
                                            isBranch = false;
                                            testEnd = testEnd.PrevSkillList[i];
                                        }
                                    }

                                    check = testEnd;

                                    if (isBranch == true)//일반분기.
                                    {
                                        testEnd = null;
                                    }

                                }
                                break;
                            }

                            tmpName = tmp.name;
                            MaxAct++;

                            if (tmpName == firstName)
                            {   //엔드 스킬이거나 루프. 첫자리스킬 마지막 까지 MaxAct 구함.
                                break;
                            }
                        }

                        // Starting at check, the loop steps forward MaxAct times looking for the
                        // hit skill. Take a chain A to B to C where C has no SpecialSkill and A
                        // has no special predecessor: a hit with B walks back through C, B and A,
                        // so MaxAct is 3 and check is A. B is found at index 1, so act is 2. If
                        // the hit skill is never met, act stays 0.
                        for (int index = 0; index < MaxAct; index++)
                        {
                            if (check == attackerSkill)
                            {
                                act = index;
                                act += 1;
                            }
                            if (check.SpecialSkill != null)
                            {
                                check = check.SpecialSkill;
                            }
                        }

                        attacker.actManager.Add_ActCount(act, MaxAct, attackerSkill.name);
                    }
                }
            }
        }

        //보스의 경우 enemy는 보여주지 않는다.
        if (IsPlayer == true || enemyInfo.Enemy.type == EnemyType.Boss)
        {
            // Only players and bosses update the main HUD bar. The ratio after this hit is taken
            // from the shield while any remains, otherwise from HP: a shield of 600 out of 1000
            // hit for 100 shows 0.5. Non-boss enemies reach this line only with enemyInfo set.
            if (m_IngameRoot != null)
            {
                if (CharacterShield > 0)
                {
                    m_IngameRoot.OnDamaged((CharacterShield - damage) / maxShield, this);
                }
                else
                {
                    m_IngameRoot.OnDamaged((CharacterHP - damage) / maxHp, this);
                }
            }
        }

        if (mesinfo == null)
        {
            if (IsPlayer == true)//플레이어가 피격
            {
                if (isPartyPlayer == false && m_IngameRoot != null)
                {
                    m_IngameRoot.CheckVignet2(damage / maxShield);
                }
            }

            // Non-MES hits spawn a damage number truncated to int and move the floating HP bar
            // using the same ratio rule.
            StageManager.instance.AddDamageObject(this, new DamageInfo() { damage = (int)damage, mestype = (MesType)(mesinfo == null ? 0 : (int)mesinfo.mesType) });

            if (m_HpObject != null)
            {
                if (CharacterShield > 0)
                {
                    m_HpObject.OnDamaged((CharacterShield - damage) / maxShield);
                }
                else
                {
                    m_HpObject.OnDamaged((CharacterHP - damage) / maxHp);
                }
            }
        }
    }

    void Get_DamageChangeState(CharacterObject attacker, Character_Skill attackerSkill, MesInfo mesinfo, float damage)
    {
        // Each player hit restarts the shield regeneration delay.
        if (IsPlayer == true)
        {
            if (CoroutineEx.IsCoroutineEx(this, "shieldRegenDelay"))
            {
                CoroutineEx.StopCoroutineEx(this, "shieldRegenDelay");
            }

            CoroutineEx.StartCoroutineEx(this, "shieldRegenDelay");
        }

        // Shield visuals trigger only for non-MES hits and only when a shield manager exists.
        if (CurrentShieldManager != null && mesinfo == null)
        {
            CurrentShieldManager.Set_ShieldON(attacker);
        }

        CurrentActionController.BeAttackedSuccess();
        attacker.AttackSuccess(this);

        // If the controller reports a follow-up condition for this attacker, the method stops
        // before damage is applied, reactions are chosen or death is checked.
        if (CurrentActionController.NextSkill_Condition_Check(attacker))
        {
            //콤보 체크 전까지
            return;
        }

        Character_Skill prevNextUseSkill = null;
        if (mesinfo == null)
        {
            // Damage lands on the shield while any remains, otherwise on HP, and the excess is not
            // carried over. A shield of 30 hit for 50 ends at 0 with HP untouched, and the next
            // hit goes to HP.
            if (CharacterShield > 0)
            {
                CharacterShield = Mathf.Clamp(CharacterShield - damage, 0, maxShield);
            }
            else
            {
                CharacterHP = Mathf.Clamp(CharacterHP - damage, 0, maxHp);
            }

            // In Infiltrate, enemies add damage to the attacker's hate only after their first hit;
            // the first hit registers the attacker with 0 further down.
            if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate && IsPlayer == false)
            {
                if (m_FirstAttacked == true)
                {                 
                    
                    if (CharacterShield > 0)
                    {
                        actionCtrl.Add_HateScore(attacker, (int)damage);
                    }
                    else
                    {
                        actionCtrl.Add_HateScore(attacker, (int)damage);
                    }
                }
            }

            //공격 받은 몬스터 or 플레이어가 다음 사용할 스킬 체크
            if (attacker != null && attackerSkill != null)
            {
                //다음 스킬 체크 부분 될수도 있는 놈 Case.
                switch (attackerSkill.EnemyDoNextAction)
                {
                    // The non case keeps the attacker's current skill as the reference for push
                    // data. The Hit case plays this character's HitAction when its current
                    // HitAction priority value is greater than the attacking skill's. Before that,
                    // enemies cancel their current action, unless it is an Explosion skill, in
                    // which case the hit reaction is skipped.
                    case Character_Skill._EnemyDoNextAction.non:
                        prevNextUseSkill = attacker.CurrentActionController.Get_PrevSkill();
                        break;

                    case Character_Skill._EnemyDoNextAction.Hit:

                        if (IsPlayer == false)
                        {
                            if ((actionCtrl.m_CurrentActionPriorityDetailData.HitAction > attackerSkill.ActionPriorityDetailData.HitAction))
                            {
                                Character_Skill currentSkill = actionCtrl.Get_PrevSkill();
                                if (currentSkill != null && currentSkill.skillType == SkillType.Explosion)
                                {
                                    break;
                                }

                                CurrentActionController.CancelAction();
                            }
                        }

                        if ((actionCtrl.m_CurrentActionPriorityDetailData.HitAction > attackerSkill.ActionPriorityDetailData.HitAction))
                        {
                            if (IsPlayer == false)
                            {
                                CurrentActionController.Reset_Animator_Status_StandAndWalk();
                                CurrentActionController.Set_ForceAttack(CurrentActionController.HitAction.name);
                                prevNextUseSkill = CurrentActionController.HitAction;
                            }
                            else
                            {//player는 애니메이션 Reset하지 않도록 변경.
                                CurrentActionController.Set_ForceAttack(CurrentActionController.HitAction.name);
                                prevNextUseSkill = CurrentActionController.HitAction;
                            }

                        }
                        break;

                    default:
                        break;
                }

                // A single roll in [0, 1] is drawn, and only the enemy stun chance uses it:
                // StunRate 0.25 stuns when the roll is 0.25 or less. Each effect is skipped while
                // the same effect is already the current skill, and otherwise needs this
                // character's Abnormal priority to exceed the skill's. KnockUp and Shock also need
                // the action to exist, and the effect's duration becomes UseSkillMaxTime.
                float randRate = UnityEngine.Random.Range(0f, 1f);
                switch (attackerSkill.EnemyDoNextEffectAction)
                {
                    case Character_Skill._EnemyDoNextEffectAction.Stun:
                        if (CurrentActionController.Get_PrevSkill() == CurrentActionController.StunAction)// 스턴 상태가 연속 진행되면 안된다.
                        {

                        }
                        else if ((IsPlayer == false) && randRate <= attackerSkill.StunRate && actionCtrl.m_CurrentActionPriorityDetailData.Abnormal > attackerSkill.ActionPriorityDetailData.Abnormal)
                        {
                            if (IsPlayer == false)
                            {
                                CurrentActionController.Reset_Animator_Status_StandAndWalk();
                            }

                            CurrentActionController.Set_ForceAttack(CurrentActionController.StunAction.name);
                            prevNextUseSkill = CurrentActionController.StunAction;
                            CurrentActionController.UseSkillMaxTime = attackerSkill.EnemyDoNextEffectActionTime;
                        }

                        break;

                    case Character_Skill._EnemyDoNextEffectAction.KnockDown:
                        if (CurrentActionController.Get_PrevSkill() == CurrentActionController.KnockdownAction)// 넉다운 상태가 연속 진행되면 안된다.
                        {

                        }
                        else if (actionCtrl.m_CurrentActionPriorityDetailData.Abnormal > attackerSkill.ActionPriorityDetailData.Abnormal)
                        {
                            if (IsPlayer == false)
                            {
                                CurrentActionController.Reset_Animator_Status_StandAndWalk();
                            }
                            CurrentActionController.Set_ForceAttack(CurrentActionController.KnockdownAction.name);
                            prevNextUseSkill = CurrentActionController.KnockdownAction;
                            CurrentActionController.UseSkillMaxTime = attackerSkill.EnemyDoNextEffectActionTime;
                        }
                        break;

                    case Character_Skill._EnemyDoNextEffectAction.KnockUp:
                        if (CurrentActionController.Get_PrevSkill() == CurrentActionController.KnockupAction)// 넉업 상태가 연속 진행되면 안된다.
                        {

                        }
                        else if (CurrentActionController.KnockupAction != null && actionCtrl.m_CurrentActionPriorityDetailData.Abnormal > attackerSkill.ActionPriorityDetailData.Abnormal)
                        {
                            if (IsPlayer == false)
                            {
                                CurrentActionController.Reset_Animator_Status_StandAndWalk();
                            }
                            CurrentActionController.Set_ForceAttack(CurrentActionController.KnockupAction.name);
                            prevNextUseSkill = CurrentActionController.KnockupAction;
                            CurrentActionController.UseSkillMaxTime = attackerSkill.EnemyDoNextEffectActionTime;
                        }
                        break;

                    case Character_Skill._EnemyDoNextEffectAction.Shock:

                        if (CurrentActionController.Get_PrevSkill() == CurrentActionController.ShockAction)// 셔크 상태가 연속 진행되면 안된다.
                        {

                        }
                        else if (CurrentActionController.ShockAction != null && actionCtrl.m_CurrentActionPriorityDetailData.Abnormal > attackerSkill.ActionPriorityDetailData.Abnormal)
                        {
                            if (IsPlayer == false)
                            {
                                CurrentActionController.Reset_Animator_Status_StandAndWalk();
                            }

                            CurrentActionController.Set_ForceAttack(CurrentActionController.ShockAction.name);
                            prevNextUseSkill = CurrentActionController.ShockAction;
                            CurrentActionController.UseSkillMaxTime = attackerSkill.EnemyDoNextEffectActionTime;
                        }

                        break;

                    default:
                        break;
                }
            }
        }

        // The first hit on an enemy in Infiltrate registers the attacker with zero hate and
        // records it as the first attacker; later hits add damage in the block above.
        if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Infiltrate && IsPlayer == false && m_FirstAttacked == false)
        {
            m_FirstAttacked = true;
            actionCtrl.Add_HateScore(attacker, 0);      //첫 타겟 잡기
            actionCtrl.Set_FirstAttacker(attacker);     //첫 어택 정보
        }

        ///밀기 기능        
        if (attacker.CurrentActionController.Get_PrevSkill() != null &&
            attacker.CurrentActionController.Get_PrevSkill().knockBackData.time > 0f &&
            attacker.CurrentActionController.Get_PrevSkill().knockBackData.time > 0f &&
            attackerSkill != null &&
            actionCtrl.m_CurrentActionPriorityDetailData.MovePostion > attackerSkill.ActionPriorityDetailData.MovePostion)
        {
            // Knockback copies the attacker's current skill data when its time is positive and
            // this character's MovePostion priority exceeds the attacking skill's.
            CurrentActionController.Set_KnockBackData(attacker.CurrentActionController.Get_PrevSkill().knockBackData, attacker.transform.position, attacker.CurrentActionController.Get_PrevSkill().knockBackFactor);
        }

        if (prevNextUseSkill != null)
        {
            if (attacker.CurrentActionController.Get_PrevSkill() != null && mesinfo == null &&
            actionCtrl.m_CurrentActionPriorityDetailData.MovePostion > attackerSkill.ActionPriorityDetailData.MovePostion)
            {
                // The push starts at the attacking skill object's position, and its length is the
                // largest endTime among the current push line's segments. Without a push line no
                // push data is set.
                currentPushStartPoint = attackerSkill.gameObject.transform.position;
                float tDistance = 0f;

                if (currentPushPointLine != null)
                {
                    for (int i = 0; i < currentPushPointLine.MoveDistance.Length; i++)
                    {
                        if (tDistance <= currentPushPointLine.MoveDistance[i].endTime)
                        {
                            tDistance = currentPushPointLine.MoveDistance[i].endTime;
                        }
                    }

                    CurrentActionController.Set_PushData(tDistance, prevNextUseSkill);
                }

            }
        }

        // Death happens when HP and shield are both at or below zero. A dying boss NPC outside the
        // tutorial sets the stage-clear action on the main player. Tutorial players are refilled
        // and return before SetDead.
        if (CharacterHP <= 0f && CharacterShield <= 0f)
        {
            if (IsPlayer == false)
            {
                // A dying enemy has its force stop cleared before the death handling.
                Set_ForceStop(false);

                //보스 처치 체크
                if (GameGlobal.instance.curSelectPlayMode != GamePlayMode.Tutorial && m_NpcData != null)
                {
                    if (m_NpcData.bossType == BossType.BossNPC)
                    {
                        StageManager.instance.playerInfo.actionCtrl.Set_StageClearAction();
                    }
                }
            }
            else
            {
                //튜토리얼 맵에서 무적
                if (GameGlobal.instance.curSelectPlayMode == GamePlayMode.Tutorial)
                {
                    CharacterHP = maxHp;
                    CharacterShield = maxShield;
                    return;
                }

                // A player's joystick is paused on death.
                JoystickBase.isPause = true;
            }

            SetDead();

            // The attacker is told about the kill from the hit that depleted this character.
            if (attacker != null)
            {
                //적 사망 감지함수 Enemy가 Dead될 때 1회 실행
                attacker.Set_CheckKillEnemy(this);
            }
        }
    }

    /// <summary>
    /// 데미지 체크함수
    /// </summary>
    /// <param name="attacker">공격자</param>
    /// <param name="attackerSkill">공격자 스킬</param>
    /// <param name="damage">데미지</param>
    /// <param name="mesinfo">meshInfo</param>
    /// <param name="critical">배율</param>
    /// <param name="rangeDmg">범위 판정</param>
    public void Get_Damage(CharacterObject attacker, Character_Skill attackerSkill, float damage, MesInfo mesinfo = null, bool critical = false, bool rangeDmg = false)
    {
        // Runs the full hit pipeline: acceptance check, effects, calculation, UI and state change.
        if (IsGet_Damage(attackerSkill, mesinfo, damage) == false)
        {
            return;
        }

		// The tutorial callback fires on the first accepted hit and is then cleared.
		if (tutorial_Hit_MosnterCallback != null)
		{
			tutorial_Hit_MosnterCallback();
			tutorial_Hit_MosnterCallback = null;
		}

        Get_DamageEffect(mesinfo);

        bool isInvincibleDefence = Get_DamageIsInvincibleDefence();
        bool isDefenceSuccess = Get_DamageIsDefence();
        damage = Get_DamageCalculation(isInvincibleDefence, isDefenceSuccess, attacker, damage, mesinfo, rangeDmg, critical, attackerSkill);

        Get_DamageUI(attacker, attackerSkill, mesinfo, damage);

        Get_DamageChangeState(attacker, attackerSkill, mesinfo, damage);
    }

    public void Get_MultiDamage(CharacterObject attacker, Character_Skill attackerSkill, float damage, MesInfo mesinfo = null, bool critical = false, bool rangeDmg = false)
    {
        // Skips the acceptance checks and the damage formula, so damage is applied exactly as
        // passed in; effects, UI and state changes run as in Get_Damage.
        Get_DamageEffect(mesinfo);
        Get_DamageUI(attacker, attackerSkill, mesinfo, damage);
        Get_DamageChangeState(attacker, attackerSkill, mesinfo, damage);
    }

    /// <summary>
    /// Selects how death looks; FixedUpdate_DieEffect acts only on Dissolve. SetDead and
    /// StageEndDead choose Dissolve when isDieAnim is true and DieAnimation otherwise.
    /// </summary>
    enum DieType
    {
        DieAnimation = 0,
        Dissolve,
    }
    DieType dieType = DieType.Dissolve;

    public void StageEndDead(bool isDieAnim = true)
    {   
        // Kills the character without damage. It zeroes resources, runs the controller's dead
        // action for players and enemies alike, and does the same layer, effect and HP-bar cleanup
        // as SetDead, but without kill counts, drops or the kill notice. CanDelete is set at once
        // when no die animation is played.
        CurrentActionController.BeAttackedSuccess();
        CharacterShield = 0;
        CharacterHP = 0;
        CurrentActionController.Set_Dead(isDieAnim);  //IsPlayer false
        npcMovePause = true;
        dieType = isDieAnim ? DieType.Dissolve : DieType.DieAnimation;
        CanDelete = !isDieAnim;
        IsDead = true;
        m_CapsuleCol.enabled = false;

        Effect[] effects = GetComponentsInChildren<Effect>();
        for (int i = 0; i < effects.Length; i++)
        {
            effects[i].Restore();
        }

        gameObject.layer = LayerMask.NameToLayer("DeadBody");

        if (m_HpObject != null)
        {
            m_HpObject.Restore();
        }
        m_HpObject = null;

        //timescale을 가지고 있는 놈이면 timescale이 먹게 된다.
        if (LinqEx.Any(timescaleList, (x) =>
        {
            return x.timeScale > float.Epsilon;
        }
        ))
        {
            // When any preset time-scale entry is above zero, the scene's TimeScale receives the
            // whole list as a killed-enemy change.
            var m_TimeScaleCtrl = FindObjectOfType<TimeScale>();
            m_TimeScaleCtrl.SetTimeScale(timescaleList.AsEnumerable(), TimeScaleType.KilledEnemy);
        }

        if (m_OnDeadEvent != null)
        {
            m_OnDeadEvent(new Ev.CharacterEvent() { target = this });
        }

    }

    public void ForceSetDead()
    {
        // Zeroes resources and calls SetDead with the die animation, bypassing the damage
        // handling.
        CurrentActionController.BeAttackedSuccess();
        CharacterShield = 0;
        CharacterHP = 0;
        
        SetDead(true);
    }

    IEnumerator WaitHitAnimation(MovePointLine movePointLine, Character_Skill characterSkill)
    {
        Vector3 vForce = Vector3.zero;

        while (CurrentActionController.Get_CurrentSkillTime() >= CurrentActionController.Get_CurrentSkillMaxTime())
        {
            vForce = movePointLine.GetMoveForce(CurrentActionController.Get_CurrentSkillTime());
            MoveController.Move2(vForce, 0, 0.07f, true);
            yield return null;
        }

        yield return "break";
    }

    public void SetDead(bool isDieAnim = true)
    {
        // Enemies in a zone index above 0 add to the kill total for their enemy ID, starting at 1.
        if (IsPlayer == false)//Enemy
        {
            if (enemyInfo.zoneIndex > 0)
            {
                if (GameGlobal.instance.totalKilledEnemy.ContainsKey(enemyInfo.Enemy.enemyID))
                {
                    GameGlobal.instance.totalKilledEnemy[enemyInfo.Enemy.enemyID] += 1;
                }
                else
                {
                    GameGlobal.instance.totalKilledEnemy.Add(enemyInfo.Enemy.enemyID, 1);
                }
            }
           CurrentActionController.Set_Dead(isDieAnim);  //IsPlayer false
        }
        else//Player
        {
            // Players do not start the dead animation here; FixedUpdate_DieAnimationCheck starts
            // it after a short delay.
            RunDieAnimationDelayCurrent = 0f;
            RunDieAnimation = true;
        }
        // Shared death state: movement paused, capsule disabled, child effects restored and the
        // layer set to "DeadBody".
        npcMovePause = true;
        dieType = isDieAnim ? DieType.Dissolve : DieType.DieAnimation;
        CanDelete = !isDieAnim;
        IsDead = true;
        m_CapsuleCol.enabled = false;

        Effect[] effects = GetComponentsInChildren<Effect>();
        for (int i = 0; i < effects.Length; i++)
        {
            effects[i].Restore();
        }

        gameObject.layer = LayerMask.NameToLayer("DeadBody");

        // Players stop here after dropping their HP bar. The local player also notifies the stage
        // and item managers, and a PvP duel against AI checks whether the match is over.
        if (IsPlayer == true)
        {
            if (m_HpObject != null)
            {
                m_HpObject.Restore();
            }
            m_HpObject = null;

            if (StageManager.instance.playerInfo == this)
            {
                StageManager.instance.OnDeadPlayer();
                ItemManager.instance.OnDeadPlayer();
            }

            if (GameGlobal.instance.IsPvpDuelAi == true)
                StageManager.instance.PvpCheckEnd();            //pvp

            return;
        }

        if (m_HpObject != null)
        {
            m_HpObject.Restore();
        }
        m_HpObject = null;

        //timescale을 가지고 있는 놈이면 timescale이 먹게 된다.
        for (int i = 0; i < timescaleList.Count; ++i)
        {
            TimeScaleControl tSTime = timescaleList[i];
            if (tSTime.timeScale > float.Epsilon)
            {
                var m_TimeScaleCtrl = FindObjectOfType<TimeScale>();
                m_TimeScaleCtrl.SetTimeScale(timescaleList.AsEnumerable(), TimeScaleType.KilledEnemy);
                break;
            }
        }

        if (m_OnDeadEvent != null)
        {
            m_OnDeadEvent(new Ev.CharacterEvent() { target = this });
        }

        // Drops are spawned once through WaitForDisappear; the check prevents a second start if
        // SetDead runs again.
        if (CoroutineEx.IsCoroutineEx(this, "WaitForDisappear") == false)
        {
            CoroutineEx.StartCoroutineEx(this, "WaitForDisappear");
        }

        if (UseRagDollAnimationToDeath == true)
        {
            Set_RagDollOn();
        }

		// The kill notice needs m_IngameRoot, which Initialize sets.
		m_IngameRoot.SetKillNotice();
    }

    void Init_ExtraCollider()
    {
        // Collects the colliders under the animator object and disables them until
        // Set_ExtraColliderTrigger(true).
        extraBodyColliders = actionCtrl.animator.gameObject.GetComponentsInChildren<Collider>();
        Set_ExtraColliderTrigger(false);
    }

    public void Set_ExtraColliderTrigger(bool value)
    {
        // Sets enabled, not isTrigger, on each stored collider; before Init_ExtraCollider has run
        // the call does nothing.
        if (extraBodyColliders != null)
        {
            for (int i = 0; i < extraBodyColliders.Length; i++)
            {
                extraBodyColliders[i].enabled = value;
            }
        }
    }

    void Reset_RegDoll()
    {
    }

    void Set_RagDollInit()
    {
    }

    void Set_RagDollOn()
    {
    }

    public void TempDropItemSetting(int index)
    {
        EnemyDropReward temp_ItemInfo = new EnemyDropReward();
        temp_ItemInfo.reward_type = RewardType.RewardItem;
        temp_ItemInfo.item_key = "Weapon_Rogue_Area5_A_1";
        temp_dropItemInfo.Add(new InGameItemInfo(index, temp_ItemInfo, DropItemPosition.DP_NONE));
    }

    List<InGameItemInfo> temp_dropItemInfo = new List<InGameItemInfo>();

    IEnumerator WaitForDisappear()
    {
        // Spawns gold when the reward is above zero, then any reward items around the body.
        if (enemyInfo.rewardGold > 0)
        {
            ItemManager.instance.SpawnGold(enemyInfo, transform.position);
            DebugFileLogger.LogError(string.Format("ItemManager.instance.SpawnGold : idx{0}", enemyInfo.enemyIndex));
        }

        List<InGameItemInfo> dropItemInfo = null;

        List<int> prevDirectInfo = new List<int>();

        if (enemyInfo.rewardItems != null && enemyInfo.rewardItems.Count > 0)
        {
            // Drop positions cycle. The start is random from 1 to 3 because the int maximum is
            // exclusive, it rises by one per item, and it wraps from 4 back to 1. A start of 3
            // with three items gives 3, 4, 1.
            int posType = UnityEngine.Random.Range(1, 4);
            dropItemInfo = new List<InGameItemInfo>();

            for (int i = 0; i < enemyInfo.rewardItems.Count; i++)
            {
                if (posType > 4)
                {
                    posType = 1;
                }
                dropItemInfo.Add(new InGameItemInfo(enemyInfo.enemyIndex, enemyInfo.rewardItems[i], (DropItemPosition)posType));
                posType++;
            }

            DebugFileLogger.LogError(string.Format("ItemManager.instance.SpawnItem : idx{0}", enemyInfo.enemyIndex));
            ItemManager.instance.SpawnItem(dropItemInfo, transform.position);
        }

        // The coroutine finishes in a single pass; it has no wait.
        yield return "break";
    }
}
