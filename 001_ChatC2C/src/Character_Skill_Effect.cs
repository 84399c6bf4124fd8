/*
 * Holds a character's per-skill effect settings, filled in the Inspector: attack range
 * definitions, projectile and hit effects, visual effects, weapon trail colors and times,
 * invisibility frame windows and attack range display panels. At Start it hides the mesh renderers
 * of each panel in attackVisibleRanges, and ForceStopAttackRangeVisible later turns the same
 * panels off through their AttackRangeMeshRenderer. The other settings are not used by the code
 * here.
 */
using System.Collections.Generic;
using UnityEngine;

public class Character_Skill_Effect : MonoBehaviour
{
    //캐릭터 스킬 이펙트 공용관리 생성

    [System.Serializable]
    public struct CSEProjectileEffectStruct
    {
        public SimpleProjectile simpleProjectile;
        public SimpleProjectile.ProjectileEffectStruct[] projectileEffects;
        public EffectReset projectileHitEffect;
        public string projectileName;
        public Vector3 ReRotate;
    }

    [System.Serializable]
    public struct WeaponTrailStruct
    {
        public Color startColor;
        public Color endColor;
        public float startTime;
        public float endTime;
    }

    [System.Serializable]
    public struct InstantMovementInvisibility
    {
        public bool isActive;
        public int startFrame;
        public int endFrame;
        public bool isComplete;
    }

    public Character_Skill.AttackRangeType_MySelf[] AttackRangeType_MySelfs;
    public Character_Skill.AttackRangeType_Target[] AttackRangeType_Targets;
    public Character_Skill.AttackRangeType_TargetCircle[] AttackRangeType_TargetCircles;
    public Character_Skill.AttackRangeType_Circle[] AttackRangeType_Circles;
    public Character_Skill.AttackRangeType_Square[] AttackRangeType_Squares;
    public Character_Skill.AttackRangeType_Sector[] AttackRangeType_Sectors;
    public CSEProjectileEffectStruct[] ProjectilesEffects;

    public Character_Skill.VisualEffectStruct[] VisualEffectsList;
    public WeaponTrailStruct[] WeaponTrails;

    public InstantMovementInvisibility[] Invisibilitys;

    public EffectReset McsEffect;
    public Vector3 McsEffectRePosition = Vector3.zero;
    public EffectReset McsSuccessEffect;
    public Vector3 McsSuccessEffectRePosition = Vector3.zero;
    public Vector3 McsSuccessEffectReRotate = Vector3.zero;

    public bool ShieldEffectOn = false;//실드 이펙트 켜진상태

    //공격 판정 영역 시각화 객체
    public enum AttackVisibleRangeType
    {
        /// <summary>
        /// The explicit values fix each member's integer, so reordering the members does not change
        /// values already stored as numbers.
        /// </summary>
        MySelf = 0,
        Target = 1,
        TargetCircle = 2,
        Circle = 3,
        Square = 4,
        Sector = 5,
    }
    /// <summary>
    /// Pairs a base panel with an active panel for one range shape; the active panel's start and
    /// end times are kept here for other code to read.
    /// </summary>
    [System.Serializable]
    public struct AttackVisibleRanges
    {
        public GameObject BasePanel;
        public GameObject ActivePanel;
        public float ActivePanelStartTime;
        public float ActivePanelEndTime;
        public AttackVisibleRangeType AttackRangeType;
    }

    public AttackVisibleRanges[] AttackMyselfVisibleRanges;
    public AttackVisibleRanges[] AttackTargetVisibleRanges;
    public AttackVisibleRanges[] AttackTargetCircleVisibleRanges;
    public AttackVisibleRanges[] AttackCircleVisibleRanges;
    public AttackVisibleRanges[] AttackSquareVisibleRanges;

    /// <summary>
    /// The list that Start and ForceStopAttackRangeVisible walk; the five typed visible range
    /// arrays above are not read by either.
    /// </summary>
    public List<AttackVisibleRanges> attackVisibleRanges;

    void Start()
    {
        // Count is read directly, so attackVisibleRanges must not be null here; the loop alone
        // would already skip an empty list.
        if (attackVisibleRanges.Count > 0)
        {
            for (int idx = 0; idx < attackVisibleRanges.Count; idx++)
            {
                if (attackVisibleRanges[idx].ActivePanel != null)
                {
                    // Only the renderer is switched off, so the panel objects stay active; each
                    // assigned panel must carry a MeshRenderer.
                    attackVisibleRanges[idx].ActivePanel.GetComponent<MeshRenderer>().enabled = false;
                }
                if (attackVisibleRanges[idx].BasePanel != null)
                {
                    attackVisibleRanges[idx].BasePanel.GetComponent<MeshRenderer>().enabled = false;
                }
            }
        }
    }

    void Update()
    {
    }

    //@@@@ 공격 판정 영역 시각화 객체 재생 정지 함수
    public void ForceStopAttackRangeVisible()
    {
        if (attackVisibleRanges.Count > 0)
        {
            for (int idx = 0; idx < attackVisibleRanges.Count; idx++)
            {
                if (attackVisibleRanges[idx].ActivePanel != null)
                {
                    // Unlike Start, this goes through DisablePanel, so each assigned panel must
                    // also have an AttackRangeMeshRenderer for the call to work.
                    attackVisibleRanges[idx].ActivePanel.GetComponent<AttackRangeMeshRenderer>().DisablePanel();
                }
                if (attackVisibleRanges[idx].BasePanel != null)
                {
                    attackVisibleRanges[idx].BasePanel.GetComponent<AttackRangeMeshRenderer>().DisablePanel();
                }
            }
        }
    }
}
