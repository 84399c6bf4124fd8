/// <summary>
/// The points (dummies) on a character's model that effects and cameras attach to. 0 is no
/// point, under the names the scripts and data use for it; the points are 1 to RightFootNaver,
/// the range Character_Skill searches.
/// </summary>
public enum DummyTypes
{
    None = 0,
    NONE = None,
    none = None,
    Invalid = None,
    Dummy_Head = 1,
    Dummy_Chest,
    Dummy_RightHand1,
    Dummy_RightHand2,
    Dummy_LeftHand1,
    Dummy_LeftHand2,
    Dummy_RightLeg1,
    Dummy_RightLeg2,
    Dummy_LeftLeg1,
    Dummy_LeftLeg2,
    Dummy_Weapon1,
    Dummy_Weapon2,
    Dummy_Camera,
    Dummy_StageClear,
    RightFootNaver,
}
