/// <summary>
/// One row of a friend's records: which record it is and the friend's record of that kind.
/// </summary>
public class FriendRecord
{
    public RecordType m_type;
    public dystopia.protocol.character.Stage lastClearStage;
    public dystopia.protocol.record.ChallengeRecord challengRecord;
    public dystopia.protocol.record.GoldenStageRecord goldenStageRecord;
    public dystopia.protocol.record.NonstopStageRecord nonstopStageRecord;
}
