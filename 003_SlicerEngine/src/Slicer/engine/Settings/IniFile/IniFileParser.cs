/*
 * Reads an INI file into a dictionary of categories keyed by section name. Each line is trimmed
 * and handled in file order. Lines starting with ';' are comments and are skipped. A bracketed
 * line opens a new category, and any other line adds a key to the category opened last.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Slicer.Engine.Settings.IniFile
{
    public static class IniFileParser
    {
        public static Dictionary<string, IniFileCategory> Load(string filePath)
        {
            var result = new Dictionary<string, IniFileCategory>();
            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(filePath);
            }
            var content = File.ReadAllText(filePath);
            var ms = content.Split(new[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            var temp = ms.Select((t, i) => new { i = i, text = t.Trim() });
            // Key lines before the first section header go into this unnamed category, which is
            // never added to the result, so they are dropped.
            var current = new IniFileCategory("");
            foreach (var kv in temp)
            {
                var text = kv.text;
                if (text.StartsWith(";") || string.IsNullOrWhiteSpace(text))
                {
                    continue;
                }
                if (text.StartsWith("[") && text.EndsWith("]"))
                {
                    current = new IniFileCategory(text.Substring(1, text.Length - 2));
                    // A repeated section name makes Add throw ArgumentException.
                    result.Add(current.Name, current);
                    continue;
                }
                // The split is at the first '=', so "a = b=c" gives key "a" and value "b=c". A
                // line without '=' becomes a key with an empty value, and a repeated key
                // overwrites the earlier value.
                var indexOf = text.IndexOf("=");
                if (indexOf == -1)
                {
                    current.Items[text] = "";
                    continue;
                }
                current.Items[text.Substring(0, indexOf).Trim()] = text.Substring(indexOf + 1).Trim();
            }
            return result;
        }
    }
}
