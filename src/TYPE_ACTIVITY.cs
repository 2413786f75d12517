/*
 * Codes 0 to 12 that name periodic activities. Their names mirror Constants.Activity fields,
 * though no code here maps one to the other.
 */
namespace LCDInTouch43.Common
{
    public enum TYPE_ACTIVITY
    {
        RequestParams = 0,
        DefaultLanguage = 1,
        WelcomeMessage = 2,
	    EarnedPoints = 3,
	    AccountInfo	= 4,
        AccountPromotions = 5,
	    AccountGifts = 6,
	    AccountPromoBalance = 7,
        RefreshScreen = 8,
        PortLog = 9,
        DeployWPK = 10,
        RefreshHome = 11,
        Balance = 12
    }
}
