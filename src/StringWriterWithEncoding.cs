/*
 * A StringWriter that reports a chosen encoding, UTF-8 by default, so XmlSerializer writes that
 * encoding's name in the XML declaration.
 */
using System.Text;
using System.IO;
namespace LCDInTouch43.Common
{
    /// <summary>
    /// Defines how to write a StringWriter to accomodate UTF-8
    /// </summary>
    public sealed class StringWriterWithEncoding : StringWriter
    {
        private readonly Encoding encoding;


        public StringWriterWithEncoding()
            : this(Encoding.UTF8)
        {
        }

        public StringWriterWithEncoding(Encoding encoding)
        {
            this.encoding = encoding;
        }


        /// <summary>
        /// Only the reported encoding changes; the text itself is still held as a .NET string.
        /// </summary>
        public override Encoding Encoding
        {
            get
            {
                return encoding;
            }
        }
    }
}
