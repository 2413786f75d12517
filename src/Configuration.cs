/*
 * Wraps the whole page set in a GroupPages object and moves it to and from XML files or strings
 * with XmlSerializer. Only GroupPages is serialized, not this class. Loading replaces the set
 * through the setter, so listeners see PropertyChanged for GroupPages. Single pages can be
 * converted on their own without touching the loaded set.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace LCDInTouch43.Common
{
    public class Configuration : SerializationBase, INotifyPropertyChanged 
    {

        private GroupPages m_group_pages;

        public GroupPages GroupPages
        {
            get
            {
                // Created on first read, so callers and IsLoaded never see null, even before any
                // load.
                if(m_group_pages == null)
                {
                    m_group_pages = new GroupPages();
                }
                return m_group_pages;
            }

            set { SetField(ref m_group_pages, value, "GroupPages"); }
        }


        public Page GetPageById(int id)
        {
            foreach (Page page in this.GroupPages.Pages)
            {
                // Page Id is text and is parsed on every comparison. A non-numeric Id throws
                // FormatException, and the first page with a matching number wins.
                if (id == Convert.ToInt32(page.Id))
                {
                    return page;
                }
            }

            return null;
        }

        public bool IsLoaded()
        {
            if ((GroupPages.Pages != null) && (GroupPages.Pages.Count > 0))
                return true;

            return false;
        }

        public void SaveConfiguration(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(GroupPages));
            // A StreamWriter created this way replaces any existing file with the same name.
            using (TextWriter writer = new StreamWriter(filename))
            {
                serializer.Serialize(writer, GroupPages);
                writer.Close();
            }
        }

        public String ConfigurationToXML()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(GroupPages));
            // This writer reports UTF-8, so the XML declaration says utf-8 instead of the utf-16 a
            // plain StringWriter would produce.
            using (StringWriterWithEncoding stringWriter = new StringWriterWithEncoding(Encoding.UTF8))
            {
                serializer.Serialize(stringWriter, GroupPages);
                return stringWriter.ToString();
            }
        }

        public void LoadConfigurationFromString(String config)
        {
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config));
            XmlSerializer parser = new XmlSerializer(typeof(GroupPages));
            GroupPages = (GroupPages)parser.Deserialize(stream);
        }

        public void LoadConfiguration(string filename)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(GroupPages));
            // FileMode.Open throws if the file does not exist. If deserialization fails, the
            // current set stays as it was, because the assignment happens only after Deserialize
            // returns.
            using (FileStream reader = new FileStream(filename, FileMode.Open))
            {
                GroupPages = (GroupPages)serializer.Deserialize(reader);
            }
        }

        /// <summary>
        /// Returns a detached Page; it is not added to GroupPages.
        /// </summary>
        public Page LoadPageFromString(String config)
        {
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(config));
            XmlSerializer parser = new XmlSerializer(typeof(Page));
            return (Page)parser.Deserialize(stream);
        }

        public String PageToXML(Page page)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(Page));
            using (StringWriterWithEncoding stringWriter = new StringWriterWithEncoding(Encoding.UTF8))
            {
                serializer.Serialize(stringWriter, page);
                return (stringWriter.ToString());
            }
        }

    }

   
}
