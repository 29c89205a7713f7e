/*
 * Two integer counts, deposit and payment, for example 1 and 3.
 */
namespace HouseCommon
{
    /// <summary>
    /// 付款方式：押几付几
    /// </summary>
    public class HousePayment
    {
        public int DepositNum { get; set; }

        public int PayNum { get; set; }
    }
}
