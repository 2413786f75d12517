/*
 * The serializable root of a configuration. It holds the page list, the start page and project
 * numbers, a version string, and a text map from function names to page numbers that GetPageMap
 * looks up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LCDInTouch43.Common
{
    public class GroupPages : SerializationBase, INotifyPropertyChanged 
    {
        private List<Page> m_pages = new List<Page>();
        private String m_version;
        private int m_initial_page;
        private int m_initial_project;
        private String m_pages_map;


        public String Version
        {

            get { return m_version; }
            set { SetField(ref m_version, value, "Version"); }
        }

        public int InitialPage
        {
            get { return m_initial_page; }
            set {SetField(ref m_initial_page, value, "InitialPage"); }
        }

        public int InitialProject
        {
            get { return m_initial_project;  }
            set { SetField(ref m_initial_project, value, "InitialProject");  }
        }

        public String PagesMap 
        { 

            get { return m_pages_map; } 
            set { SetField(ref m_pages_map, value, "PagesMap"); } 
        }
        /// <summary>
        /// Looks up a function name in PagesMap, which is stored as name=number entries joined by
        /// '|'; names are compared upper-cased and trimmed. For "Home=10|Games=20", GetPageMap("
        /// games ") returns 20, and an unknown or empty name returns -1. PagesMap must be set
        /// before a non-empty name is passed, and a matching entry needs a number after '=' or the
        /// conversion throws.
        /// </summary>
        public int GetPageMap(string functionName)
        {
            if (String.IsNullOrEmpty(functionName))
                return -1;

            foreach (String strMapPage in this.m_pages_map.Split('|'))
            {
                String[] strMapValue = strMapPage.Split('=');
                if (ComparePageMap(functionName, strMapValue))
                {
                    return Convert.ToInt32(strMapValue[1]);
                }
 
            }

            return -1;
        }

        private bool ComparePageMap(string functionName, String[] valueMap)
        {
            if (valueMap.Length == 0)
                return false;
            
            return (functionName.ToUpper().Trim() == valueMap[0].ToUpper().Trim());
        }

        public List<Page> Pages 
        {

            get { return m_pages; } 
            set { SetField(ref m_pages, value, "Pages"); }
        }
    }
}
