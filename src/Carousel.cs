/*
 * A named, schedulable group of animations with a text Enabled flag. Setters go through SetField,
 * so notification fires only on an actual change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
namespace LCDInTouch43.Common
{
    public class Carousel : SerializationBase, INotifyPropertyChanged 
    {
        private String _name;
        private String _description;
        private String _enabled;
        private Schedule _schedule;
        /// <summary>
        /// Starts at 1, so a carousel that is constructed or deserialized without this element
        /// keeps the value 1.
        /// </summary>
        private int _carouselAuto = 1;
        /// <summary>
        /// Created empty up front so Animations is non-null after construction; assigning null
        /// through the setter removes that guarantee.
        /// </summary>
        private List<Animation> _animations = new List<Animation>();

        public String Name
        {

            get { return _name; }
            set { SetField(ref _name, value, "Name"); }
        }

        public String Description
        {

            get { return _description; }
            set { SetField(ref _description, value, "Description"); }
        }

        public String Enabled
        {

            get { return _enabled; }
            set { SetField(ref _enabled, value, "Enabled"); }
        }

        public Schedule Schedule
        {
            get { return _schedule; }
            set { SetField(ref _schedule, value, "Schedule"); }
        }


 
        public int CarouselAuto
        {
            get { return _carouselAuto; }
            set { SetField(ref _carouselAuto, value, "CarouselAuto"); }
        }


        public List<Animation> Animations
        {
            get { return _animations; }
            set { SetField(ref _animations, value, "Animations"); }
        }
    }

 

}
