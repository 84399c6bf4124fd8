/*
 * Pooled projectile with master and slave roles. A master copies itself MaxCount times in
 * Init_SimpleProjectile and passes each Fire to the first idle copy. A copy takes the fire point's
 * pose and aims by Type, then moves each frame until LiveTime runs out, its Direct course ends or
 * a trigger contact hits. On contact it computes damage and either applies it or, in a networked
 * PvP duel, queues it; it then plays a hit effect and deactivates once that effect's time has
 * passed. Reset_MultiDamagePrams prepares the queue and Multi_DamageSender sends it for the local
 * attacker.
 */
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using System.Collections;
using System.Collections.Generic;
using dystopia.protocol;
using dystopia.protocol.constant;
using Nettention.Proud;

public class SimpleProjectile : MonoBehaviour {

    /// <summary>
    /// An effect that is started during flight once the flight time reaches EnableTime; ReRotate is
    /// passed to StartEffectWithPos.
    /// </summary>
    [System.Serializable]
    public struct ProjectileEffectStruct
    {
        public EffectReset ProjectileEffect;
        public float EnableTime;
        public Vector3 ReRotate;    //회전 재조정
    }

    public ProjectileType Type;

    /// <summary>
    /// Pool size, used only by a master; with 0 the master fires nothing.
    /// </summary>
    public int MaxCount;

    public Vector3 StartOffset;

    public float SpeedForDirect;
    public float DistanceForDirect;
    public float SpeedForChase;
    /// <summary>
    /// Maximum turn toward the chase target, in radians per second, as Vector3.RotateTowards takes
    /// it.
    /// </summary>
    public float RotateSpeedForChase;
    public float LiveTime;
    
    public float FireAngle;

    public ProjectileEffectStruct[] ProjectileEffects;
    public EffectReset HitEffect;

    SimpleProjectile[] m_ProjectileList;

    bool m_IsActive;

    public bool m_IsMaster;

    GameObject ChaseTarget;

    Vector3 DirectionVector;

    float m_CurrentLiveTime;

    /// <summary>
    /// Endpoint of a Direct flight, set in Activate.
    /// </summary>
    Vector3 ResultPostion;


    public Character_Skill skill;
    CharacterObject characterObject;
    Collider m_HitBox;

    /// <summary>
    /// Networked duel state: tempMultiDamagePrams collects one entry per hit until
    /// Multi_DamageSender sends it. GetDamage adds to it only after Reset_MultiDamagePrams has
    /// created the list.
    /// </summary>
    MultiUserHitParameter tempMultiHitPram;
    FastArray<MulitiUserDamageParamater> tempMultiDamagePrams;
    MulitiUserDamageParamater tempMultiDamagePram;

    

    ResultDamageCreate _damage = new ResultDamageCreate();
    // Use this for initialization
    void Start () {
    
	}

    public void Init_SimpleProjectile(CharacterObject owner, Character_Skill tempSkill)
    {
        
        if (m_IsMaster == true)
        {
            skill = tempSkill;
            characterObject = owner;

            m_ProjectileList = new SimpleProjectile[MaxCount];

            for (int i = 0; i < m_ProjectileList.Length; ++i)
            {
                // Instantiate copies m_IsMaster, so each copy is made a slave before its own init.
                // Otherwise it would build a pool of its own and recurse without end.
                m_ProjectileList[i] = Instantiate(this) as SimpleProjectile;
                m_ProjectileList[i].gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
                m_ProjectileList[i].Set_Slave();
                

                m_ProjectileList[i].Init_SimpleProjectile(owner, skill);

            }

            // The master itself never flies; its hit box stays null, which Deactivate allows for.
            Deactivate();
        }
        else
        {
            skill = tempSkill;
            characterObject = owner;

            for (int i = 0; i < ProjectileEffects.Length; ++i)
            {
                ProjectileEffects[i].ProjectileEffect.MakeClone();
            }

            if (HitEffect != null)
            {
                HitEffect.MakeClone();
            }

            // The collider doubles as the flight flag: Activate opens it and a hit or Deactivate
            // closes it. Update moves the projectile only while it is enabled.
            m_HitBox = GetComponent<Collider>();
        }
        m_IsActive = false;

        // Instantiate appends "(Clone)" to names; stripping it lets OnTriggerEnter match this
        // projectile to skill.Projectiles by name.
        this.name = this.name.Replace("(Clone)", string.Empty);
    }

    public void Set_Master()
    {
        m_IsMaster = true;
    }

    public void Set_Slave()
    {
        m_IsMaster = false;
    }
    void Update()
    {
        {

            // Only an active slave with an open hit box moves; the master and spent copies are
            // skipped.
            if (m_IsMaster == false && m_IsActive == true && m_HitBox.enabled == true)
            {
      
                // LiveTime caps the flight, and a hit (which closes the box) ends it. Effects whose
                // EnableTime has passed are started on every frame of the flight.
                m_CurrentLiveTime += Time.deltaTime;

                if (m_CurrentLiveTime >= LiveTime)
                {
                    Deactivate();
                    return;
                }
                for (int i = 0; i < ProjectileEffects.Length; ++i)
                {
                    if (ProjectileEffects[i].EnableTime <= m_CurrentLiveTime)
                    {
                        ProjectileEffects[i].ProjectileEffect.StartEffectWithPos(transform, null, Vector3.zero, ProjectileEffects[i].ReRotate, true);
                    }
                }

                switch (Type)
                {
                    case ProjectileType.Target_Direct:
                    case ProjectileType.Non_Target_Direct:
                        {
                            // Speed is the distance left divided by the time left, with total time
                            // DistanceForDirect / SpeedForDirect. With 10 units at 20 per second
                            // the total is 0.5 s, and at 0.1 s with 8 units left the speed is 8 /
                            // 0.4 = 20. After 0.5 s the time left turns negative, so lerpValue
                            // drops below zero and the projectile deactivates. Reaching
                            // ResultPostion gives zero and does the same.
                            float lerpValue = Vector3.Distance(transform.position, ResultPostion) / (DistanceForDirect / SpeedForDirect - m_CurrentLiveTime);
                            if (lerpValue > 0f)
                            {
                                
                                transform.Translate(Vector3.forward * lerpValue * Time.deltaTime);
                            }
                            else
                            {
                                Deactivate();

                            }
                        }
                        break;

                    case ProjectileType.Target_Chase:
                        {
                            // Flies forward at constant speed and, while a target exists, turns
                            // toward it by at most step radians this frame; with no target it
                            // flies straight.
                            transform.Translate(Vector3.forward * SpeedForChase * Time.deltaTime);

                            if (ChaseTarget != null)
                            {
                                Vector3 targetDir = ChaseTarget.transform.position - transform.position;
                                float step = RotateSpeedForChase * Time.deltaTime;

                                Vector3 newDir = Vector3.RotateTowards(transform.forward, targetDir, step, 0f);
                                transform.rotation = Quaternion.LookRotation(newDir);
                            }
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Called after Fire has placed the projectile at the fire point, so ResultPostion is measured
    /// from there.
    /// </summary>
    public void Activate()
    {

        m_CurrentLiveTime = 0f;

        switch (Type)
        {
            // A target that passes checkSemiTargetingRotation2 is faced on the level plane,
            // measured from the owner's position rather than the projectile's. A target that fails
            // keeps the fire point's heading, and no target turns the shot FireAngle degrees about
            // Y. Each case puts ResultPostion DistanceForDirect ahead.
            case ProjectileType.Target_Direct:
                {
                    if (characterObject.MainTarget != null)
                    {
                        if (characterObject.checkSemiTargetingRotation2(characterObject.MainTarget.transform) == true)
                        {
                            Vector3 TargetingDirection = Vector3.zero;
                            TargetingDirection.x = characterObject.MainTarget.transform.position.x - characterObject.transform.position.x;
                            TargetingDirection.z = characterObject.MainTarget.transform.position.z - characterObject.transform.position.z;

                            transform.rotation = Quaternion.LookRotation(TargetingDirection);
                            ResultPostion = transform.position + transform.forward * DistanceForDirect;
                        }
                        else
                        {
                            ResultPostion = transform.position + transform.forward * DistanceForDirect;
                        }
                    }
                    else if (characterObject.MainTarget == null)
                    {
                        gameObject.transform.Rotate(0f, FireAngle, 0f);
                        ResultPostion = transform.position + transform.forward * DistanceForDirect;
                    }
                   
                }
                break;

            case ProjectileType.Target_Chase:
                {
                    // Cleared on every launch, so a chase without a qualifying target flies
                    // straight instead of following the previous one.
                    ChaseTarget = null;
                    if (characterObject.MainTarget != null)
                    {
                        if (characterObject.checkSemiTargetingRotation2(characterObject.MainTarget.transform) == true)
                        {
                            Vector3 TargetingDirection = Vector3.zero;
                            TargetingDirection.x = characterObject.MainTarget.transform.position.x - characterObject.transform.position.x;
                            TargetingDirection.z = characterObject.MainTarget.transform.position.z - characterObject.transform.position.z;

                            transform.rotation = Quaternion.LookRotation(TargetingDirection);
                            ChaseTarget = characterObject.MainTarget.gameObject;
                        }
                       
                    }
                }
                break;
            case ProjectileType.Non_Target_Direct:
                {
                   

                    gameObject.transform.Rotate(0f, FireAngle, 0f);
                    ResultPostion = transform.position + transform.forward * DistanceForDirect;

                }
                break;
        }

        // Opened last, since Update moves the projectile only while the hit box is enabled.
        m_HitBox.enabled = true;
    }

    public void Deactivate()
    {
        // Returns a copy to the idle state, so a master's Fire can pick it again.
        m_IsActive = false;
        m_CurrentLiveTime = 0f;

        if (m_HitBox != null)
        {
            m_HitBox.enabled = false;
        }

        for (int i = 0; i < ProjectileEffects.Length; ++i)
        {
            ProjectileEffects[i].ProjectileEffect.ForceEndEffect();
        }
    }

    public void Fire(Transform fireStartPos)
    {
        // The master hands the shot to the first idle copy; if every copy is in flight, the shot
        // is dropped.
        if (m_IsMaster == true)
        {
            if (m_ProjectileList != null)
            {
                for (int i = 0; i < m_ProjectileList.Length; ++i)
                {
                    if (m_ProjectileList[i].m_IsActive == false)
                    {
                        m_ProjectileList[i].Fire(fireStartPos);
                        break;
                    }
                }
            }
        }
        else
        {
            m_IsActive = true;

            // The pose is set before Activate because Activate aims and measures from it.
            transform.rotation = fireStartPos.rotation;
            transform.position = fireStartPos.position;
            Activate();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        // Contacts while the projectile is not flying are ignored.
        if (m_IsActive == false)
            return;


        for (int i = 0; i < ProjectileEffects.Length; ++i)
        {
            ProjectileEffects[i].ProjectileEffect.ForceEndEffect();
        }

        float damage = 0;
        bool isCritical = false;

        // The skill's owner is set to this projectile's owner before damage is computed and
        // applied through it.
        skill.characterObject = characterObject;

        {

            CharacterObject targetObject = other.GetComponentInParent<CharacterObject>();

            _damage.Get(skill, targetObject.defencePower, 1, out isCritical, out damage);

            // Damage-over-time effects are applied to the target at once, separately from the hit
            // damage.
            if (skill.mesInfo != null && skill.mesInfo.mesType == MesType.DotDamage)
            {
                targetObject.ApplyMes(characterObject, skill.mesInfo);
            }

            GetDamage(skill.characterObject, targetObject, skill, damage, null, isCritical);



            Character_Skill.PartsHitVisualEffectStruct tempSetting;
            tempSetting.VisualEffect = null;
            if (HitEffect != null)
            {
                tempSetting.VisualEffect = HitEffect.gameObject;
            }
            tempSetting.dummyType = DummyTypes.None;
            tempSetting.EffectPrefabName = string.Empty;

            // The matching Projectiles entry, found by name, supplies the dummy where the hit
            // effect appears. With no match, or a HitDummy of None, this projectile's own
            // HitEffect plays at its position.
            for (int i = 0; i < skill.Projectiles.Length; ++i)
            {
                if (skill.Projectiles[i].simpleProjectile != null)
                {
                    if (skill.Projectiles[i].simpleProjectile.name == name)
                    {
                        tempSetting.dummyType = skill.Projectiles[i].HitDummy;
                        break;
                    }
                }
            }



            if (tempSetting.dummyType == DummyTypes.None)
            {
                if (HitEffect != null)
                {
                    HitEffect.StartEffect(transform, null, null);
                }
            }
            else
            {
                skill.Effect_AttackSuccessOnDummy(targetObject, tempSetting);
            }
        }

        // Closing the hit box stops movement and further hits. ReadyToDestroy is restarted so that
        // only one deactivation is pending.
        m_HitBox.enabled = false;

        if (CoroutineEx.IsCoroutineEx(this, "ReadyToDestroy") == true)
        {
            CoroutineEx.StopCoroutineEx(this, "ReadyToDestroy");
        }

        CoroutineEx.StartCoroutineEx(this, "ReadyToDestroy", null, null);

    }

    void OnTriggerExit(Collider other)
    {
        
    }


    /// <summary>
    /// Waits HitEffect.EffectEndTime seconds so the hit effect can finish; without a HitEffect it
    /// deactivates at once.
    /// </summary>
    IEnumerator ReadyToDestroy()
    {
        if (HitEffect != null)
        {
            yield return new WaitForSeconds(HitEffect.EffectEndTime);
        }
        Deactivate();

    }

    /// <summary>
    /// Outside a game session, or in any mode other than a networked PvP duel, damage is applied to
    /// the victim directly. In a networked duel the final amount is computed locally and queued
    /// instead of applied. A player target is keyed by host ID, and a monster by its UID negated
    /// and cast to HostID, together with its current HP. Nothing is queued until
    /// Reset_MultiDamagePrams has created the list.
    /// </summary>
    void GetDamage(CharacterObject attacker, CharacterObject victim, Character_Skill skill, float damage, MesInfo mesInfo, bool isCritical = false, bool isRangeDmg = false)
    {
        if (GameGlobal.instance == null)
        {
            victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
            return;
        }

        tempMultiDamagePram = null;

        switch (GameGlobal.instance.curSelectPlayMode)
        {
            case GamePlayMode.PvP_Duel:
                {

                    if (GameGlobal.instance.IsPvpDuelAi == false)
                    {
                        tempMultiDamagePram = new MulitiUserDamageParamater();



                        bool getDamageIsInvincibleDefence = victim.Get_DamageIsInvincibleDefence();
                        bool getDamageIsInvincibleAttack = victim.Get_DamageIsDefence(); 

                        tempMultiDamagePram.damage = (int)victim.Get_DamageCalculation(getDamageIsInvincibleDefence, getDamageIsInvincibleAttack, attacker, damage, null, false, isCritical,skill);

                        tempMultiDamagePram.isCritical = isCritical;
                        if (victim.IsPlayer == true)
                        {
                            tempMultiDamagePram.targetID = victim.hostID;
                        }
                        else
                        {
                            tempMultiDamagePram.targetID = (HostID)(victim.m_MonsterUID * -1);
                            tempMultiDamagePram.reminingHP = victim.CharacterHP;
                        }

                        
                        if (tempMultiDamagePrams != null)
                        {
                            tempMultiDamagePrams.Add(tempMultiDamagePram);

                        }
                    }
                    else
                    {
                        victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
                    }
                }
                break;
            default:
                {
                    victim.Get_Damage(attacker, skill, damage, mesInfo, isCritical, isRangeDmg);
                }
                break;
        }
    }

    public void Reset_MultiDamagePrams()
    {
        if (tempMultiDamagePrams == null)
        {
            tempMultiDamagePrams = new FastArray<MulitiUserDamageParamater>();
        }
        else
        {
            tempMultiDamagePrams.Clear();
        }
    }


    /// <summary>
    /// Sends only when hits were queued, the attacker is the local host, the duel is not against AI
    /// and the network is connected; otherwise the queue is left as it is.
    /// </summary>
    public void Multi_DamageSender(HostID attackerId, int skillIndex)
    {
        if (tempMultiDamagePrams == null)
            return;
        if (tempMultiDamagePrams.Count == 0)
            return;

        if (attackerId != MultiNetworkMgr.instance.HostId)
            return;


        tempMultiHitPram = new MultiUserHitParameter();
        tempMultiHitPram.skillName = skill.name;
        tempMultiHitPram.skillIndex = skillIndex;
        tempMultiHitPram.attackerID = attackerId;
        tempMultiHitPram.damagePrams = tempMultiDamagePrams;

        
        if ((GameGlobal.instance.IsPvpDuelAi == false))
        {
            if (!MultiNetworkMgr.instance.isConnected)
                return;
            MultiNetworkMgr.instance.RequestPvpDuelHitPrams(tempMultiHitPram);
            
        }

        
        
    }

}
