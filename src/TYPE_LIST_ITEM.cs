/*
 * List kinds numbered 0 to 5; the default value of this type is CURRENT_GIFTS.
 */
namespace LCDInTouch43.Common
{
    public enum   TYPE_LIST_ITEM
    {
        CURRENT_GIFTS = 0,
        NEXT_GIFTS    = 1,
        EXCHANGES     = 2,
        PROMOTIONS    = 3,
        MENU          = 4,
        ACCOUNT_INFO  = 5
    }
}
