/*
 * Models a regenerating ticket from a protocol Ticket that stores only a last value and the time
 * of its last counted tick. Replenish works out the current value from the UTC time without
 * storing it, so value and afterTick are recalculated on every read. Consume and Refill commit the
 * replenished value and tick time back into m_ticket. The + and - operators route to them.
 */
using System;
using UnityEngine;

public class UserTicket
{
    #region TicketInfo
    /// <summary>
    /// lv is the ticket value and lu the time of the last whole tick counted into it.
    /// </summary>
    struct TicketInfo
    {
        public int lv;
        public int lu;
    }
    #endregion

    #region Fields
    private dystopia.protocol.constant.Ticket m_ticket;
    #endregion


    #region Property
    public int maxValue
    {
        get { return m_ticket.ticket_max; }
    }

    /// <summary>
    /// Time of the next tick, or 0 when the ticket is at or above its maximum.
    /// </summary>
    public int afterTick
    {
        get { return ImmediatelyAfterTick(0); }
    }

    public int value
    {
        get
        {
            return Replenish().lv;
        }
    }
    #endregion


    #region Initialize
    public UserTicket(dystopia.protocol.constant.Ticket ticket)
    {
        m_ticket = ticket;
    }
    #endregion


    #region Methods
    /// <summary>
    /// A t of 0 means now. Example: last_value 2, max 5, secs_per_tick 600, replenish_amount 1,
    /// last_update 1000 and t 2300 give gap 2, lv 4 and lu 2200. The leftover 100 seconds carry
    /// toward the next tick.
    /// </summary>
    private TicketInfo Replenish(int t = 0) 
    {
        TicketInfo info;
        info = new TicketInfo();

        if (t == 0)
        {
            t = TimeManager.GetCurrntUTCTime();
        }

        //이미 MAX라면
        if (m_ticket.last_value >= m_ticket.ticket_max)
        {
            info.lv = m_ticket.last_value;
            // At or above max, lu is set to t, so consuming from full starts the next tick's timer
            // at the consume time.
            info.lu = t;
            return info;
        }

        int nextIncreaseTime = m_ticket.last_update + m_ticket.secs_per_tick;

        //충전 시간이 지났다면
        if (nextIncreaseTime <= t)
        {
            // secs_per_tick must be positive, because a zero value would divide by zero here.
            int gap = (t - m_ticket.last_update) / m_ticket.secs_per_tick;
            int newValue = System.Math.Min(m_ticket.ticket_max, m_ticket.last_value + (gap * m_ticket.replenish_amount));
            int newUpdateTime = m_ticket.last_update + (m_ticket.secs_per_tick * gap);

            info.lv = newValue;
            info.lu = newUpdateTime;
            return info;
        }

        info.lv = m_ticket.last_value;
        info.lu = m_ticket.last_update;
        return info;   
    }

    private int JustBeforeTick(int t = 0)
    {
        return Replenish(t).lu;
    }

    private int ImmediatelyAfterTick(int t = 0)
    {
        if (Replenish(t).lv >= m_ticket.ticket_max)
        {
            return 0;
        }

        return JustBeforeTick(t) + m_ticket.secs_per_tick;
    }

    public int Consume(int value)
    {
        if(value < 0)
        {
            DebugFileLogger.LogError("UserTicket: Consume: value is under 0, value: " + value);
        }

        TicketInfo last = Replenish();
        // A shortfall is only logged, so the stored value can go negative: 1 minus 3 stores -1.
        if (last.lv < value)
        {
            DebugFileLogger.LogWarning("UserTicket: Not Enough have: " + last.lv + ", value: " + value);
        }

        m_ticket.last_value = last.lv - value;
        m_ticket.last_update = last.lu;
        return m_ticket.last_value;
    }

    public int Refill(int value)
    {
        if (value < 0)
        {
            DebugFileLogger.LogError("UserTicket: Refill: value is under 0, Value: " + value);
        }

        TicketInfo last = Replenish();
        // Both branches store last.lv + value, so the result can exceed ticket_max: 4 + 3 with max
        // 5 stores 7.
        if ((last.lv + value) < m_ticket.ticket_max)
        {
            m_ticket.last_value = System.Math.Min(m_ticket.ticket_max, last.lv + value);
        }
        else
        {
            m_ticket.last_value = (last.lv + value);
        }

        m_ticket.last_update = last.lu;

        return m_ticket.last_value;
    }

    public override string ToString()
    {
        TicketInfo last = Replenish();
        return string.Format("[UserTicket: lv: {0}, lu: {1}, value: {2}]", m_ticket.last_value, m_ticket.last_update, last.lv);
    }
    #endregion


    #region Operator

    /// <summary>
    /// Both operators change a in place and return the same instance.
    /// </summary>
    public static UserTicket operator+(UserTicket a, int b)
    {
        a.Refill(b);

        return a;
    }

    public static UserTicket operator-(UserTicket a, int b)
    {
        a.Consume(b);

        return a;
    }
    #endregion

}
