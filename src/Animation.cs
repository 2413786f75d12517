/*
 * Holds the data for one timed animation entry and the integer tables that name elements on each
 * kind of screen page. Animation stores every value through SerializationBase.SetField, so a
 * setter changes the field and raises PropertyChanged only when the new value differs from the old
 * one. The enums carry no logic, and only their numbers matter. The same number is often reused
 * across enums (LayerCroma is 22 in three of them), so a value means nothing without knowing which
 * page enum it belongs to. PageTypeTopWay numbers page kinds differently from PageTypes, so the
 * two must not be cast into each other.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;


namespace LCDInTouch43.Common
{
    /// <summary>
    /// Serializable, bindable record for one animation step; each property is a plain stored value
    /// with change notification and no validation.
    /// </summary>
    public class Animation : SerializationBase, INotifyPropertyChanged 
    {
        private String _id;
        /// <summary>
        /// Kept as text, unlike Icon's numeric TopWayVaribleIcon, so any numeric use has to parse
        /// it first.
        /// </summary>
        private String _topWayVaribleAnimation;
        private String _topWayVaribleEnabled;
        private int _order;
        private int _time;
        private int _gotoPage;
        /// <summary>
        /// Stored separately from _time; setting Time does not update TimeText, and setting
        /// TimeText does not update Time.
        /// </summary>
        private string _timeText;

        public String Id
        {

            get { return _id; }
            set { SetField(ref _id, value, "Id"); }
        }

        public String TopWayVaribleAnimation
        {

            get { return _topWayVaribleAnimation; }
            set { SetField(ref _topWayVaribleAnimation, value, "TopWayVaribleAnimation"); }
        }
         
        public String TopWayVaribleEnabled
        {

            get { return _topWayVaribleEnabled; }
            set { SetField(ref _topWayVaribleEnabled, value, "TopWayVaribleEnabled"); }
        }

        public int Order
        {
            get { return _order; }
            set { SetField(ref _order, value, "Order"); }
        }

        public int Time
        {
            get { return _time; }
            set { SetField(ref _time, value, "Time"); }
        }

        public string TimeText
        {
            get { return _timeText; }
            set { SetField(ref _timeText, value, "TimeText"); }
        }

        public int GotoPage
        {
            get { return _gotoPage; }
            set { SetField(ref _gotoPage, value, "GotoPage"); }
        }
    }

    /// <summary>
    /// Page kinds are numbered 0 through 12 with no gaps. PageTypes numbers the same kinds
    /// differently: Carousel is 1 here and 2 there, and Home is 9 here and 10 there.
    /// </summary>
    public enum PageTypeTopWay
    {
        TriTexto = 0,
        Carousel = 1,
        GamerTouch = 2,
        Keyboard4L = 3,
        Msg1Btn = 4,
        Msg2Btn = 5,
        LoadScreen = 6,
        Games = 7,
        Text2Btn2 = 8,
        Home = 9,
        TransferCredits = 10,
        Navigation = 11,
        AccountInfo = 12
    }

    /// <summary>
    /// Mixes two numbering schemes. Background and Line1 are both 0, Logo and Line2 are both 1, and
    /// ActiveLine1 and Line3 are both 2. Converting such a number back to a name therefore returns
    /// one member of the pair and cannot tell which element was meant.
    /// </summary>
    public enum PageTriTexto 
    {
        Background = 0,
        Logo = 1,
        ActiveLine1 = 2,
        ActiveLine2 = 3,
        ActiveLineCentral = 4,
        Line1 = 0,
        Line2 = 1,
        Line3 = 2,
        LogoId = 6,
        ActiveLogo = 7,

        /// <summary>
        /// The font entries sit apart at 74 to 76, one per line, in the same order as Line1 to
        /// Line3.
        /// </summary>
        FontLine1 = 74,
        FontLine2 = 75,
        FontLine3 = 76

    }

    public enum PageCarousel
    {
        Background = 11,
        TouchLeft = 12,
        TouchRight = 13
    }

    /// <summary>
    /// Shares many numbers with PageHome: Background 8, Logo 9, IconBtn1 10, IconBtn2 14,
    /// EnableBtn1 15, EnableBtn2 16, the color entries 18 and 19, LayerCroma 22 and NameText 3.
    /// Those elements therefore use the same numbers on both pages.
    /// </summary>
    public enum PageGamerTouch 
    {
        Background = 8,
        Logo = 9,
        IconBtn1 = 10,
        IconBtn2 = 14,
        EnableBtn1 = 15,
        EnableBtn2 = 16,
        BackColorName = 18,
        ForeColorName = 19,
        EnableName = 20,
        ActiveLogo = 21,
        LayerCroma = 22,
        NameText = 3,
        VisibleBtn1 = 78,
        VisibleBtn2 = 79
    }

    public enum PageKeyboard4L
    {
        Line1 = 4,
        Line2 = 5,
        Line3 = 6,
        Line4 = 7,
        LineVersion = 29
    }

    public enum PageMsg1Btn
    {
        Background = 5,
        Logo = 23,
        Line1 = 8,
        Line2 = 9,
        TextBtn = 10
    }

    public enum PageMsg2Btn
    {
        Background = 24,
        Logo = 25,
        Line1 = 11,
        Line2 = 12,
        Text1Btn = 13,
        Text2Btn = 14
    }

    public enum PageText2Btn2
    {
        Background = 44,
        Line1 = 25, 
        Line2 = 26,
        TextBtn1 = 27, 
        TextBtn2 = 28 
    }

    /// <summary>
    /// The enable flags run 26 to 31, the background is 32, the fonts run 33 to 42 and the text
    /// lines run 15 to 24. Each FontLIneN is therefore LineN plus 18; for example, FontLIne10 is 42
    /// and Line10 is 24.
    /// </summary>
    public enum PageGames
    {
        Touch0Enabled = 26,
        Touch1Enabled = 27,
        Touch2Enabled = 28,
        Touch3Enabled = 29,
        Touch4Enabled = 30,
        Touch5Enabled = 31,
        Background = 32,
        FontLIne1 = 33,
        FontLIne2 = 34,
        FontLIne3 = 35,
        FontLIne4 = 36,
        FontLIne5 = 37,
        FontLIne6 = 38,
        FontLIne7 = 39,
        FontLIne8 = 40,
        FontLIne9 = 41,
        FontLIne10 = 42,
        Line1 = 15,
        Line2 = 16,
        Line3 = 17,
        Line4 = 18,
        Line5 = 19,
        Line6 = 20,
        Line7 = 21,
        Line8 = 22,
        Line9 = 23,
        Line10 = 24,
      }

    /// <summary>
    /// Extends the GamerTouch numbering with buttons 3 and 4 (49 to 52) and with the points and
    /// multiplier elements (30 to 32, 46 to 48, 53 and 54).
    /// </summary>
    public enum PageHome
    {
        Background = 8,
        Logo = 9,
        IconBtn1 = 10,
        IconBtn2 = 14,
        IconBtn3 = 49,
        IconBtn4 = 50,
        EnableBtn1 = 15,
        EnableBtn2 = 16,
        EnableBtn3 = 51,
        EnableBtn4 = 52,
        BackColorName = 18,
        ForeColorName = 19,                       
        VisibleName = 20,
        VisibleLogo = 21,
        LayerCroma = 22,
        NameText = 3,
        BackcolorPoints = 46,
        ForecolorPoints = 47,
        VisiblePoints = 48,
        IconMultiplier = 54,
        VisibleMultiplier= 53,
        PointsText = 30,
        LabelPointsText = 31,
        MultiplierText = 32
    }

    public enum PageAccount
    {
        ProgressBarColorName1 = 54,
        ProgressBarColorName2 = 55,
        Item1Text = 56,
        Item2Text = 57,
        Item3Text = 58,
        Item1Value = 59,
        Item2Value = 60,
        Item3Value = 61,
        ProgressBarColor1 = 70,
        ProgressBarColor2 = 71,
        ProgressBarEnabled = 72,
        ProgressBarValue = 73
    }

    /// <summary>
    /// IconBack 55, IconHome 56 and LayerCroma 22 match PageNavigation, so both pages use the same
    /// numbers for those elements.
    /// </summary>
    public enum PageTransferCredits
    {
        Background = 57,
        IconBack = 55, 
        IconHome = 56,
        LayerCroma = 22,
        Title = 46,
        Amount1Text = 33,
        Amount2Text = 34,
        Amount3Text = 35,
        Amount4Text = 36,
        Amount5Text = 37,
        AmountAllCustom = 38,
        AmountSelectedText = 39, 
        CleanText = 40, 
        OKText = 41, 
        Option1Text = 42, 
        Option2Text = 43, 
        Option1Amount = 44, 
        Option2Amount2 = 45, 
        IconOption1Selected = 58, 
        IconOption2Selected = 59,
        EnableNavigationBack = 80
    }

    /// <summary>
    /// EnableNavigationBack is 69 here but 80 in PageTransferCredits, so entries with the same name
    /// are not interchangeable between the two enums.
    /// </summary>
    public enum PageNavigation
    {
        Background = 68,
        IconHome = 56,
        IconBack = 55,
        ImgOption1 = 60,
        ImgOption2 = 61,
        EnableOption1 = 62,
        EnableOption2 = 63,
        Title = 47,
        Item1Line1Text = 48,
        Item1Line2Text = 49,
        Item2Line1Text = 50,
        Item2Line2Text = 51,
        Item1Name = 52,
        Item2Name = 53,
        LayerCroma = 22,
        ImgArrowLeft = 64,
        ImgArrowRight = 65,
        EnableArrowLeft = 66,
        EnableArrowRight = 67, 
        EnableNavigationBack = 69,
        EnableNavigationHome = 77 
    }

    /// <summary>
    /// Numbered contiguously from 0 to 80 with no gaps, giving 81 members whose largest value is
    /// 80.
    /// </summary>
    public enum ANIReference 
    {
        Background = 0,
        BackgroundBlue = 1,
        BackgroundGreen = 2,
        BackgroundRed = 3,
        LevelPurple = 4,
        LevelSilver = 5,
        LevelBlue = 6,
        LevelGold = 7,
        LevelPlatinum = 8,
        IconExclamation = 9,
        IconCross = 10,
        IconQuestion = 11,
        IconOk = 12,
        IconHourglass = 13,
        LogoLow = 14,
        LogoHigh = 15,
        IconExchangePointsDisabled = 16,
        IconExchangePoints = 17,
        IconTransferCredits = 18,
        IconTransferCreditsDisabled = 19,
        IconCardGreen = 20,
        IconCardWhite = 21,
        IconNotCard = 22,
        BckGreen1Btn = 23,
        BckBlue1Btn = 24,
        BckRed1Btn = 25,
        BckGreen2Btn = 26,
        BckBlue2Btn = 27,
        IconExclamationMin = 28,
        IconCrossMin = 29,
        IconOkMin = 30,
        IconQuestionMin = 31,
        IconCardWhiteMin = 32,
        BackgroundGamerTouch = 33,
        Jackpot = 34,
        LoadScreen = 35,
        BackgroundDark = 36,
        Game01Select = 37,
        Game01Transition = 38,
        Game01End01 = 39,
        Game01End02 = 40,
        Game01End03 = 41,
        Bck2Text2Btn = 42,

        BackgroundOrange = 43,
        IconCallAttendant = 44,
        IconMenu = 45,
        BackgroundHome = 46,
        IconMultiplier = 47,
        LogoHome = 48,
        IconSlotReservation = 49,
        IconMoneyCharge = 50,
        BackgroundTransferCredit = 51,
        IconBack = 52,
        IconHome = 53,
        ImgNavigationOptionRE = 54,
        ImgNavigationOptionNR = 55,
        ImgNavigationArrowLeft = 56,
        ImgNavigationArrowRight = 57,
        BackgroundHeaderLevel = 58,
        ImgNavigationOption1Disabled = 59,
        ImgNavigationOption2Disabled = 60,
        BackgroundAttention = 61,
        BackgroundBlocked = 62,
        BackgroundErrorCriticoPrueba = 63,
        BackgroundOkMessagePrueba = 64,
        ImgAccountInfo = 65,
        ImgExchangePoints = 66,
        ImgAmenities = 67,
        ImgCredit = 68,
        ImgTransferCredit = 69,
        ImgMoviBank = 70,
        ImgSlotReservation = 71,
        ImgCancelSlotReservation = 72,
        ImgMoviBankCancel = 73,
        BckAccountThreeLineAndProgressbar = 74,
        BckAccountFourLines = 75,
        BckAccountThreeLines = 76,
        IconSlotReservationDisabled = 77,
        IconMoneyChargeDisabled = 78,
        IconCancelMoneyCharge = 79,
        IconCancelMoneyChargeDisabled = 80
        
     }

    /// <summary>
    /// Three fixed sizes: 12, 8 and 5. Any other number cast to this type is legal in C# but has no
    /// name.
    /// </summary>
    public enum FontSizeTritext
    {
        High = 12,       
        Normal = 8,        
        Low = 5,        
     }
}
