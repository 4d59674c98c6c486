/*
 * Holds one named INI section as a string-to-string map, which the parser fills through Items. The
 * indexer throws KeyNotFoundException for a missing key, while GetOrDefault returns the given
 * fallback instead.
 */
using System.Collections.Generic;

namespace Slicer.Engine.Settings.IniFile
{
    public class IniFileCategory
    {
        public IniFileCategory(string name)
        {
            Name = name;
            Items = new Dictionary<string, string>();
        }

        public string Name { get; private set; }
        public Dictionary<string, string> Items { get; private set; }

        public string this[string key]
        {
            get
            {
                return Items[key];
            }
        }
        public string GetOrDefault(string key, string defValue)
        {
            if (Items.TryGetValue(key, out var result))
            {
                return result;
            }
            return defValue;
        }
    }
}
