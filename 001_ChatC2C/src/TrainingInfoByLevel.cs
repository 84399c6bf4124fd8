#region Using


#endregion Using

/// <summary>
/// training data를 레벨에 따라 구분 된 data.
/// Char.TrainingInfo 테이블을 레벨에 따라 나뉜 데이터를 사용.
/// </summary>
public class TrainingInfoByLevel
{
    public int level;   // level or skill_level
    public int cost;
    public int reward_exp;

    /// <summary>
    /// The reward argument is stored as reward_exp.
    /// </summary>
    public TrainingInfoByLevel(int level, int cost, int reward)
    {
        this.level = level;
        this.cost = cost;
        this.reward_exp = reward;
    }
}
