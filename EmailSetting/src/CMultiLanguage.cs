using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace EmailSetting
{
    /// <summary>
    /// Language file reader. The file holds one String element per IDS_ key, and its root may name
    /// the font the texts are shown in.
    /// </summary>
    public class CMultiLanguage
    {
        private Dictionary<string, string> m_strings;
        private Font m_font;

        public CMultiLanguage()
        {
            m_strings = new Dictionary<string, string>();
            m_font = Control.DefaultFont;
        }

        /// <summary>
        /// Returns false when the file cannot be read, and the texts loaded before stay.
        /// </summary>
        public bool OpenXML(string file)
        {
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(file);
            }
            catch (Exception)
            {
                return false;
            }

            XmlElement root = doc.DocumentElement;
            if (root.HasAttribute("font"))
            {
                float size = root.HasAttribute("size") ? float.Parse(root.GetAttribute("size"), System.Globalization.CultureInfo.InvariantCulture) : Control.DefaultFont.Size;
                m_font = new Font(root.GetAttribute("font"), size);
            }
            m_strings.Clear();
            foreach (XmlElement e in root.GetElementsByTagName("String"))
            {
                m_strings[e.GetAttribute("id")] = e.InnerText;
            }
            return true;
        }

        /// <summary>
        /// A key the file does not hold comes back as itself.
        /// </summary>
        public string GetStringFromXML(string ids)
        {
            string text;
            return m_strings.TryGetValue(ids, out text) ? text : ids;
        }

        public Font GetFont()
        {
            return m_font;
        }
    }
}
