/// <summary>
/// The camera effect cases. MainCameraEffect loads cam_effect_&lt;case&gt;.xml for each value, by the
/// name in lower case. Boss appearances are numbered from 1000: StageManager adds the area
/// number for the last stage of an area (Area_3_BossAppear is 1003).
/// </summary>
public enum CameraApplyCase
{
    None = 0,
    Initialize,
    StageStart_World,
    StageStart_Simulation,
    ZoneIn_World,
    ZoneIn_Simulation,
    ZoneOut_World,
    ZoneOut_Simulation,
    StageClear_World,
    StageClear_Simulation,
    BossKill,
    PlayerSkill_Rogue_ST1Atk1,
    PlayerSkill_Rogue_ST1AddAtk2,
    PlayerSkill_Rogue_ST2AddAtk2,
    PlayerSkill_Rogue_DT_AddAtk2,
    PlayerSkill_Blade_ST1AddAtk2,
    PlayerSkill_Blade_ST2AddAtk2,
    PlayerSkill_Tank1,
    PlayerSkill_Tank2,
    PlayerSkill_DTBlockCounter,
    StageBossAppear = 1000,
    Area_1_BossAppear = 1001,
    Area_2_BossAppear = 1002,
    Area_3_BossAppear = 1003,
    Area_4_BossAppear = 1004,
    Area_5_BossAppear = 1005,
    Area_6_BossAppear = 1006,
    Area_7_BossAppear = 1007,
    Area_8_BossAppear = 1008,
    Area_9_BossAppear = 1009,
    Area_10_BossAppear = 1010,
}
