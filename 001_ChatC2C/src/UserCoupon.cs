/*
 * Tracks a coupon's count and cap for one wallet type, built from a protocol Coupon or from
 * explicit values.
 */
using System;
using UnityEngine;

public class UserCoupon
{
    public dystopia.protocol.constant.WalletType Type;
    public int count;
    public int maxCount;

    public UserCoupon(dystopia.protocol.constant.Coupon coupon)
    {
        this.Type = coupon.wtype;
        this.count = coupon.value;
        this.maxCount = coupon.max;
    }

    public UserCoupon(int count, int maxCount, dystopia.protocol.constant.WalletType type)
    {
        this.Type = type;
        this.count = count;
        this.maxCount = maxCount;
    }

    public void AddCount(int amount)
    {
        this.count += amount;
    }

    public void RemoveCount(int amount)
    {
        // Floors at zero: count 3 minus 5 gives 0. With count as the upper bound, a negative
        // amount cannot raise it.
        this.count = Mathf.Clamp(this.count - amount, 0, this.count);
    }
}
