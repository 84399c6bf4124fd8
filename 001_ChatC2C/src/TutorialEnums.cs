/// <summary>
/// What a tutorial step shows: a tutorial (focus and speech) step, a scenario cut scene, or a
/// scenario that runs inside the tutorial.
/// </summary>
public enum TutorialType
{
    None,
    Tutorial,
    Scenario,
    TutorialScenario,
}

/// <summary>
/// The prefab a tutorial step is shown with, named as the prefab.
/// </summary>
public enum TutorialPrefabName
{
    TU_cut,
    TU_recapture,
    POPUP_TUreward,
}

/// <summary>
/// What moves a tutorial step on to the next one.
/// </summary>
public enum TutorialActNextType
{
    Button,
    Skill,
    Skill_End_Wait,
    Skill_Defence_Success,
    Skill_Defence_Attack,
    WaitSecond,
    MonsterDead,
    HitMonster,
    MonsterSlowMotion,
    SpeacialPosition,
}
