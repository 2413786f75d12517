/*
 * Compile-time constants for package naming, folder names, the version text, activity timings and
 * control states. As const values, they are copied into each caller when that caller is compiled.
 */
namespace LCDInTouch43.Common
{
    public struct Constants
    {  
        public const string INTOUCH43_VERSION = "v03.009.0021.07";

        public const int LCD_WPK_545_ID = 545;
        public const string LCD_WPK_DB_TEMP_FOLDER = "WPK_DB";
        public const string LCD_WPK_TSV_TEMP_FOLDER = "WPK_TSV";

        public const string LCD_WPK_PACKET_PREFIX = "LCD_";
        public const string LCD_WPK_PACKET_EXTENSION = "wpk";
        public const string LCD_WPK_PACKET_EXTENSION_WITH_DOT = ".wpk";

        public const string LCD_WPK_PACKET_CLIENT_FOLDER = "Project";
        public const string LCD_WPK_PACKET_CLIENT_THMT = "THMT";
        public const string LCD_WPK_PACKET_CLIENT_IMAGES = "Images";
        public const string LCD_WPK_PACKET_CLIENT_CAROUSEL = "Carousel";
        /// <summary>
        /// A semicolon-separated list: one text item followed by the five amounts 5, 25, 50, 75 and
        /// 100.
        /// </summary>
        public const string TRANSFER_CREDITS_DEFAULT_AMOUNTS = "MXN;5;25;50;75;100";

        /// <summary>
        /// Single-bit values, 0x80000 and 0x100000, that do not overlap, so they can be combined
        /// with a bitwise OR and tested separately.
        /// </summary>
        public const int SAS_FLAGS_RESERVE_EGM = 0x0080000;
        public const int SAS_FLAGS_LOCK_EGM_ON_RESERVE = 0x0100000;

        /// <summary>
        /// Timing values for periodic activities. WelcomeMessage and DefaultLanguage are written as
        /// 2*60000, which equals the 120000 used by Params and the account entries.
        /// </summary>
        public struct Activity
        { 
            public const int InitialDelay = 3000;
            public const int FastDelay = 500;
            public const int DelayToExpire = 10000; 
            public const int ExpireInmediate = 0;

            public const int PeriodicRefresh = 300000;
            public const int CardStatus = 60000;
            public const int Params = 120000;
            public const int ParamsFast = 10000;
            public const int WelcomeMessage = 2*60000;
            public const int DefaultLanguage = 2*60000;
            public const int EarnedPoints = 10000;
            public const int AccountInfo = 120000;
            public const int Balance = 120000;
            public const int AccountPromotion = 120000;
            public const int AccountGifts = 120000;
            public const int AccountPromoBalance = 120000;
            public const int RefreshScreen = 10000;
            public const int OpenPortLog = 60000;
            public const int DeployWPK = 10000;
            public const int RefreshHome = 30000;
            public const int SetLanguageOnRemove = 20000;
        }

        /// <summary>
        /// Off and on values, 0 and 1, typed as short.
        /// </summary>
        public struct Controls
        {
            public const short Disabled = 0;
            public const short Enabled = 1;


        }
    }

}
