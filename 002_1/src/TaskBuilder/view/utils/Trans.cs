using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The program's translations: every *.xml of the translations folder, the one chosen by the user
    /// (registry value "language") or English active, and T(key) for the text of a key.
    /// </summary>
    public class Trans
    {
        public const string DefaultFile = "en.xml";
        private const string LanguageValue = "language";

        private static Translation current;
        private static Translation fallback;

        /// <summary>All translations by file name</summary>
        public SortedDictionary<string, Translation> translations = new SortedDictionary<string, Translation>();

        /// <summary>The selected translation (null when the folder has none)</summary>
        public Translation active;

        public Trans(string folder)
        {
            if (Directory.Exists(folder))
            {
                foreach (string file in Directory.GetFiles(folder, "*.xml"))
                {
                    try
                    {
                        Translation t = new Translation(file);
                        translations[t.fileshort] = t;
                    }
                    catch (Exception)
                    {
                        // a broken language file is left out of the menu
                    }
                }
            }
            translations.TryGetValue(DefaultFile, out fallback);

            string stored = null;
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Main.RootKeyName))
                {
                    if (key != null)
                        stored = key.GetValue(LanguageValue) as string;
                }
            }
            catch (Exception)
            {
            }
            if (stored == null || !translations.TryGetValue(stored, out active))
                active = fallback;
            current = active;
        }

        /// <summary>Makes t the active translation and remembers it for the next start</summary>
        public void selectLanguage(Translation t)
        {
            active = t;
            current = t;
            // through the main window's settings key: under Mono, disposing another writable key on its path invalidates it
            Main.polygonRootKey.SetValue(LanguageValue, t.fileshort);
        }

        /// <summary>The text of key in the active language, else in English, else the key itself</summary>
        public static string T(string key)
        {
            string text;
            if (current != null && current.texts.TryGetValue(key, out text))
                return text;
            if (fallback != null && fallback.texts.TryGetValue(key, out text))
                return text;
            return key;
        }
    }
}
