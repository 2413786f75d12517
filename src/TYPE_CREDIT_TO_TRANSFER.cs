/*
 * Defines three credit-to-transfer kinds, stored as integers 0, 1 and 999.
 */
namespace LCDInTouch43.Common
{
    public enum TYPE_CREDIT_TO_TRANSFER
    {
        REDEEMABLE,
        NOT_REDEEMABLE,
        /// <summary>
        /// 999 is set explicitly, apart from the implicit 0 and 1.
        /// </summary>
        NONE = 999
    }
}
