/*
 * Describes one screen page: its id and type, both kept as text, plus lists of animations,
 * carousels and icons, all bindable through SetField. PageType converts the Type text into the
 * PageTypes enum on every read instead of caching it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace LCDInTouch43.Common
{
    public class Page : SerializationBase, INotifyPropertyChanged 
    {
        private String _id;
        private String _type;
        
        /// <summary>
        /// The lists are created at construction, so they are non-null unless replaced with null
        /// through a setter.
        /// </summary>
        private List<Animation> _animations = new List<Animation>();
        private List<Carousel> _carousels = new List<Carousel>(); 
        private List<Icon> _icons = new List<Icon>();

        public String Id
        {

            get { return _id; }
            set { SetField(ref _id, value, "Id"); }
        }

        public String Type
        {

            get { return _type; }
            set { SetField(ref _type, value, "Type"); }
        }

        public List<Animation> Animations
        {
            get { return _animations; }
            set { SetField(ref _animations, value, "Animations"); }
        }

        public List<Carousel> Carousels
        {
            get { return _carousels; }
            set { SetField(ref _carousels, value, "Carousels"); }
        }



        public List<Icon> Icons
        {
            get { return _icons; }
            set { SetField(ref _icons, value, "Icons"); }
        }

        public PageTypes PageType
        {
            get
            {
                return GetPageType();
            }
        }
        private PageTypes GetPageType()
        {
            // A null Type yields 0, which is TriTexto, and non-numeric text throws. A number with
            // no member, such as 17, is still returned as an unnamed PageTypes value.
            return (PageTypes)Convert.ToInt32(this.Type);
        }
    }

    /// <summary>
    /// Numbers 17 to 19 have no member and Games is 20. These numbers differ from PageTypeTopWay
    /// for the same page kinds.
    /// </summary>
    public enum PageTypes 
    {
        TriTexto = 0,
        GamerTouch = 1,
        Carousel = 2,
        Animation = 3,
        Keyboard4L = 4,
        Msg1Btn = 5,
        Msg2Btn = 6,
        Msg0Btn = 7,
        ErrorPage = 8,
        Text2Btn2 = 9,
        Home = 10,
        TransferCredits = 11, 
        NavigationExchangePoints = 12,
        NavigationMainMenu = 13,
        NavigationExchangeMenu = 14,
        NavigationAmenitiesMenu = 15,
        NavigationAccountInfo = 16,
        Games = 20
    }

 
}
