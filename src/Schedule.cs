/*
 * Holds a carousel schedule as six text fields: date range, hour range, days and terminals. Values
 * are stored exactly as given, with no parsing or validation.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LCDInTouch43.Common
{
    public class Schedule : SerializationBase, INotifyPropertyChanged 
    {

        private String _date_from;
        private String _date_to;
        private String _hour_from;
        private String _hour_to;
        private String _days;
        private String _terminals;

        /// <summary>
        /// Both ends of each range are independent strings; nothing here checks that DateFrom comes
        /// before DateTo.
        /// </summary>
        public String DateFrom
        {

            get { return _date_from; }
            set { SetField(ref _date_from, value, "DateFrom"); }
        }

        public String DateTo
        {

            get { return _date_to; }
            set { SetField(ref _date_to, value, "DateTo"); }
        }

        public String HourFrom
        {

            get { return _hour_from; }
            set { SetField(ref _hour_from, value, "HourFrom"); }
        }

        public String HourTo
        {

            get { return _hour_to; }
            set { SetField(ref _hour_to, value, "HourTo"); }
        }

        public String Days
        {

            get { return _days; }
            set { SetField(ref _days, value, "Days"); }
        }

        public String Terminals
        {

            get { return _terminals; }
            set { SetField(ref _terminals, value, "Terminals"); }
        }
    }

    

   
}
