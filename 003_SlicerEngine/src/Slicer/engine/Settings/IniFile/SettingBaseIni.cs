/*
 * Base class for settings read from an INI file. Load parses the file and copies version, name and
 * definition from the general section. It then hands the metadata section to the subclass's
 * LoadMetadata and finally exposes the values section.
 */
using System.Collections.Generic;
using System.IO;

namespace Slicer.Engine.Settings.IniFile
{
    public abstract class SettingBaseIni
    {

        public string FilePath { get; private set; }
        public string FileName { get; private set; }

        public string version { get; set; }
        public string name { get; set; }
        public string definition { get; set; }
        public Dictionary<string, string> Values { get; private set; }

        public void Load(string filePath)
        {
            FilePath = filePath;
            FileName = Path.GetFileName(filePath);

            // A missing general, metadata or values section, or a missing key in general, makes a
            // dictionary indexer throw KeyNotFoundException.
            var categories = IniFileParser.Load(filePath);
            IniFileCategory general = categories["general"];

            version = general["version"];
            name = general["name"];
            definition = general["definition"];
            LoadMetadata(categories["metadata"]);

            // Values refers to the parser's own dictionary object rather than to a copy.
            Values = categories["values"].Items;
        }

        public abstract void LoadMetadata(IniFileCategory cat);
    }
}
