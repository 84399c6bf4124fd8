/*
 * Wraps one friend entry, built from a protocol Friend record, from another GameFriends, or from
 * raw values, and supplies two helpers for the friends list. Compare yields a three-way result for
 * sorting friends by the active category, sort button and direction: it ranks on up to four keys
 * and the first non-zero key wins. GetOffLineTime turns the gap between the current UTC time from
 * TimeManager and last_login_time into an elapsed-time label, or "Online".
 */
using UnityEngine;

public class GameFriends
{
    public ulong userId;
    public dystopia.protocol.constant.CharacterId characterId;
    public string nickName;
    public int level;
    public int attack;
    public int defence;	
    /// <summary>
    /// Treated as seconds on the same clock as TimeManager.GetCurrntUTCTime, since GetOffLineTime
    /// subtracts it from that value and divides by 86400, 3600 and 60.
    /// </summary>
    public int last_login_time;
    public bool isOnline;

    /// <summary>
    /// Maps the protocol fields one to one; note that the character id comes from lcharacter_id and
    /// the online flag from now_login.
    /// </summary>
    public GameFriends(dystopia.protocol.friend.Friend data)
    {
        userId = data.useruid;
        characterId = data.lcharacter_id;
        nickName = data.nickname;
        level = data.level;
		attack = data.attack;
		defence = data.defence;
        last_login_time = data.last_login_time;
        isOnline = data.now_login;
    }

    /// <summary>
    /// Field-by-field copy, so later changes to this object's value fields do not touch the source
    /// entry.
    /// </summary>
    public GameFriends(GameFriends data)
    {
        userId = data.userId;
        characterId = data.characterId;
        nickName = data.nickName;
        level = data.level;
        attack = data.attack;
        defence = data.defence;
        last_login_time = data.last_login_time;
        isOnline = data.isOnline;
    }

    public GameFriends(ulong userId, dystopia.protocol.constant.CharacterId characterId,
        string nickName, int level, int attack, int deffence, int last_login_time, bool isOnline)
    {
        this.userId = userId;
        this.characterId = characterId;
        this.nickName = nickName;
        this.level = level;
        this.attack = attack;
        this.defence = deffence;
        this.last_login_time = last_login_time;
        this.isOnline = isOnline;
    }

    /// <summary>
    /// Sum of attack and defence, used as a combined strength key in Compare; for example attack
    /// 120 and defence 80 rank as 200.
    /// </summary>
    private int TotalAD
    {
        get { return attack + defence; }
    }

    /// <summary>
    /// A negative result puts this entry before other, a positive one after it and zero means a
    /// tie; the affinity button and any category other than management or friendship leave every
    /// key at zero and so always tie.
    /// </summary>
    public int Compare(GameFriends other, FriendsCategory category, FriendsArrangeBtnName arrangeBtnName, FriendsArrangeType arrangeType)
    {
        int ascendOrDescent;

        if (arrangeType == FriendsArrangeType.Descending)//정렬 방식이 내림차순 이면 -1
        {
            ascendOrDescent = -1;
        }
        else
        {
            ascendOrDescent = 1;
        }

        int[] compareTemp = new int[4];

        //카테고리별로, btnname 별로, 각각 정렬 방식을 다르게 적용시켜준다.
        switch (category)
        {
            case FriendsCategory.management://친구 관리 내역 정렬 방식
                switch (arrangeBtnName)
                {
                    case FriendsArrangeBtnName.characterinfo://캐릭터 정보순으로 정렬 시
                        compareTemp[0] = this.level.CompareTo(other.level) * ascendOrDescent;
                        compareTemp[1] = this.TotalAD.CompareTo(other.TotalAD) * ascendOrDescent;
                        // isOnline is negated before the direction is applied: in Ascending an
                        // online friend against an offline one gives -1 and sorts first, and
                        // Descending flips this to 1.
                        compareTemp[2] = -this.isOnline.CompareTo(other.isOnline) * ascendOrDescent;
                        compareTemp[3] = this.last_login_time.CompareTo(other.last_login_time) * ascendOrDescent;
                        break;
                    case FriendsArrangeBtnName.connectlast://최근 접속순으로 정렬 시
                        compareTemp[0] = -this.isOnline.CompareTo(other.isOnline) * ascendOrDescent;
                        compareTemp[1] = this.last_login_time.CompareTo(other.last_login_time) * ascendOrDescent;
                        compareTemp[2] = this.level.CompareTo(other.level) * ascendOrDescent;
                        compareTemp[3] = this.TotalAD.CompareTo(other.TotalAD) * ascendOrDescent;
                        break;
                    case FriendsArrangeBtnName.affinity://친밀도 순으로 정렬 시~ 어떤 알고리즘인지 모르기 때문에 념겨주지 않는다.
                        break;
                }
                break;
            // The friendship ordering ignores arrangeType: offline before online, then later
            // last_login_time first, then higher level, then higher attack plus defence.
            case FriendsCategory.friendship://친구요청 내역 정렬 방식
                compareTemp[0] = this.isOnline.CompareTo(other.isOnline);
                compareTemp[1] = -this.last_login_time.CompareTo(other.last_login_time);
                compareTemp[2] = -this.level.CompareTo(other.level);
                compareTemp[3] = -this.TotalAD.CompareTo(other.TotalAD);

                break;
            default:
                break;
        }

        //CompareTo 가 0을 리턴할 시 비교자가 같다는 뜻이니 0이 아닐시에 내림차순, 오름차순 각각 계산되어진 값을 리턴해줌.
        for (int i = 0; i < 4; i++)
        {
            if (compareTemp[i] != 0)
                return compareTemp[i];

        }

        return 0;
    }

    /// <summary>
    /// Days, hours and minutes are all truncated, so seconds are dropped and under a minute shows 0
    /// minutes.
    /// </summary>
    public string GetOffLineTime()
    {
        if (isOnline)
        {
            return "Online";
        }

        int day = 0;
        int hour = 0;
        int min = 0;

        int logouttime = TimeManager.GetCurrntUTCTime() - last_login_time;

        // Example: a gap of 90061 seconds gives day 1 with 3661 left over, then hour 1, then
        // minutes 3661 % 3600 = 61, divided by 60 = 1, so the day-hour-minute format is used.
        if (logouttime >= (24 * 60 * 60))
        {
            day = logouttime / (24 * 60 * 60);
            logouttime = logouttime % (24 * 60 * 60);
        }

        if (logouttime >= (60 * 60))
        {
            hour = logouttime / (60 * 60);
        }

        // Minutes come from the remainder after whole hours whether or not the hour branch ran, so
        // a 125-second gap gives hour 0 and minute 2.
        min = logouttime % (60 * 60);
        min = min / 60;

        if (day > 0)
        {
            return Utils.TimeFormat("{0}Day {1}Hour {2}Min", day, hour, min, false, false, false);
        }

        if (hour > 0)
        {
            return Utils.TimeFormat("{0}Hour {1}Min", hour, min, false, false);
        }

        return Utils.TimeFormat("{0}MIn", min, false);
    }
}
