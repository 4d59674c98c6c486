using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// One language file of data/translations: &lt;translation language="..."&gt;&lt;t key="..."&gt;text&lt;/t&gt;...&lt;/translation&gt;
    /// </summary>
    public class Translation
    {
        /// <summary>Language name shown in the language menu</summary>
        public string language;

        /// <summary>File name without folder, e.g. "en.xml"</summary>
        public string fileshort;

        /// <summary>Full path of the file</summary>
        public string file;

        public Dictionary<string, string> texts = new Dictionary<string, string>();

        public Translation(string file)
        {
            this.file = file;
            fileshort = Path.GetFileName(file);
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            language = root.GetAttribute("language");
            if (language == string.Empty)
                language = Path.GetFileNameWithoutExtension(file);
            foreach (XmlNode node in root.SelectNodes("t"))
            {
                XmlElement e = (XmlElement)node;
                // texts keep their line breaks as \n in the file
                texts[e.GetAttribute("key")] = e.InnerText.Replace("\\n", "\n");
            }
        }

        public override string ToString()
        {
            return language;
        }
    }
}
