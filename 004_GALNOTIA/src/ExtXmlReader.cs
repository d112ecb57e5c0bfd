using System;
using System.Globalization;
using System.IO;
using System.Xml;

namespace GALNOTIA
{
    /// <summary>
    /// XML reader for RSS feeds whose dates are not in the RFC 822 form the feed parser demands: the
    /// text of pubDate and lastBuildDate is parsed leniently and handed on in RFC 822 form.
    /// </summary>
    public class ExtXmlReader : XmlTextReader
    {
        private bool _ReadingDate;

        public ExtXmlReader(Stream stream) : base(stream)
        {
        }

        public override void ReadStartElement()
        {
            _ReadingDate = string.Equals(LocalName, "pubDate", StringComparison.OrdinalIgnoreCase)
                || string.Equals(LocalName, "lastBuildDate", StringComparison.OrdinalIgnoreCase);
            base.ReadStartElement();
        }

        public override void ReadEndElement()
        {
            _ReadingDate = false;
            base.ReadEndElement();
        }

        public override string ReadString()
        {
            string text = base.ReadString();
            DateTime date;
            if (_ReadingDate && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out date))
            {
                return date.ToString("R", CultureInfo.InvariantCulture);
            }
            return text;
        }
    }
}
