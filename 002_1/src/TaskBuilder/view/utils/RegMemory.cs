using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Window positions and the recent-files list, kept in the program's HKCU key.
    /// </summary>
    public class RegMemory
    {
        private static RegistryKey OpenKey(string subKey)
        {
            return Registry.CurrentUser.CreateSubKey(Main.RootKeyName + subKey);
        }

        /// <summary>
        /// Puts the form where it was stored under name. Returns true when the window was stored maximized.
        /// </summary>
        public static bool RestoreWindowPos(string name, Form form)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Main.RootKeyName + "windows\\" + name))
                {
                    if (key == null)
                        return false;
                    int x = (int)key.GetValue("x", form.Left);
                    int y = (int)key.GetValue("y", form.Top);
                    int width = (int)key.GetValue("width", form.Width);
                    int height = (int)key.GetValue("height", form.Height);
                    Rectangle bounds = new Rectangle(x, y, width, height);
                    // only where a screen still shows it
                    foreach (Screen screen in Screen.AllScreens)
                    {
                        if (screen.WorkingArea.IntersectsWith(bounds))
                        {
                            form.StartPosition = FormStartPosition.Manual;
                            form.Bounds = bounds;
                            break;
                        }
                    }
                    return (int)key.GetValue("maximized", 0) != 0;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>Stores the form's position and/or size (its normal bounds when maximized) and whether it is maximized</summary>
        public static void StoreWindowPos(string name, Form form, bool storePosition, bool storeSize)
        {
            try
            {
                using (RegistryKey key = OpenKey("windows\\" + name))
                {
                    Rectangle bounds = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
                    if (storePosition)
                    {
                        key.SetValue("x", bounds.X);
                        key.SetValue("y", bounds.Y);
                    }
                    if (storeSize)
                    {
                        key.SetValue("width", bounds.Width);
                        key.SetValue("height", bounds.Height);
                    }
                    key.SetValue("maximized", form.WindowState == FormWindowState.Maximized ? 1 : 0);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>A recently used file and the name it was shown under</summary>
        public class HistoryFile
        {
            public string file;
            public string name;

            public HistoryFile(string file, string name)
            {
                this.file = file;
                this.name = name;
            }

            public override string ToString()
            {
                return string.IsNullOrEmpty(name) ? Path.GetFileName(file) : name;
            }
        }

        /// <summary>The last max files, newest first, stored under id</summary>
        public class FilesHistory
        {
            public List<HistoryFile> list = new List<HistoryFile>();
            private readonly string id;
            private readonly int max;

            public FilesHistory(string id, int max)
            {
                this.id = id;
                this.max = max;
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Main.RootKeyName + id))
                    {
                        if (key == null)
                            return;
                        for (int i = 0; i < max; i++)
                        {
                            string file = key.GetValue("file" + i) as string;
                            if (string.IsNullOrEmpty(file))
                                break;
                            list.Add(new HistoryFile(file, key.GetValue("name" + i) as string));
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            /// <summary>Puts file first (once) and stores the list</summary>
            public void Save(string file, string name)
            {
                list.RemoveAll(f => string.Equals(f.file, file, StringComparison.OrdinalIgnoreCase));
                list.Insert(0, new HistoryFile(file, name));
                if (list.Count > max)
                    list.RemoveRange(max, list.Count - max);
                try
                {
                    using (RegistryKey key = OpenKey(id))
                    {
                        for (int i = 0; i < max; i++)
                        {
                            if (i < list.Count)
                            {
                                key.SetValue("file" + i, list[i].file);
                                key.SetValue("name" + i, list[i].name ?? string.Empty);
                            }
                            else
                            {
                                key.DeleteValue("file" + i, false);
                                key.DeleteValue("name" + i, false);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
