/*
 * Flags combine by bitwise OR, so Restaurant | Sewerage gives 3.
 */
using System;

namespace HouseCommon
{
    /// <summary>
    /// 商铺限制，可组合
    /// </summary>
    [Flags]
    public enum ShopRestrict
    {
        Restaurant = 1,
        Sewerage = 2
    }
}
