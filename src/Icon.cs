/*
 * A bindable record that links an icon id to a numeric TopWay variable and a text enabled flag;
 * setters raise PropertyChanged only when the value changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Xml.Serialization;

namespace LCDInTouch43.Common
{
    public class Icon : SerializationBase, INotifyPropertyChanged 
    {
        private String _id;
        private Int32 _topWayVaribleIcon;
        private String _topWayVaribleEnabled;

        public String Id {

            get { return _id; }
            set { SetField(ref _id, value, "Id"); }
        }

        /// <summary>
        /// Numeric here, whereas Animation keeps its variable as text.
        /// </summary>
        public Int32 TopWayVaribleIcon
        {

            get { return _topWayVaribleIcon; }
            set { SetField(ref _topWayVaribleIcon, value, "TopWayVaribleIcon"); }
        }

        public String TopWayVaribleEnabled
        {

            get { return _topWayVaribleEnabled; }
            set { SetField(ref _topWayVaribleEnabled, value, "TopWayVaribleEnabled"); }
        }
    }

  
}
