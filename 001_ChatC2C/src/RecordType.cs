/// <summary>
/// The records on a friend's detail screen, in the order UI_frienddetailinfo builds them (0 to 3).
/// </summary>
public enum RecordType
{
    RecaptureRecord = 0,
    ChallengeRecord = 1,
    GoldenStageRecord = 2,
    NonstopStageRecord = 3,
}
