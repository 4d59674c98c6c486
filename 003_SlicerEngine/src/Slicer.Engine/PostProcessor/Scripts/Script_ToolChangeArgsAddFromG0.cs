using System.Collections.Generic;
using System.Text;

namespace Slicer.Engine.PostProcessor.Scripts
{
    /// <summary>
    /// Adds to a tool change command (T0, T1, ...) the X/Y/Z arguments of the first G0 move after it,
    /// so the printer changes the tool at the place it travels to next. The tool change and the lines
    /// after it are held back until that G0 comes (or the next tool change, or the end).
    /// </summary>
    public class Script_ToolChangeArgsAddFromG0 : ISctiptInjection
    {
        private readonly List<string> cache = new List<string>();

        public string[] ProcessLine(string line)
        {
            string command = GetCommand(line);

            if (cache.Count == 0)
            {
                if (IsToolChange(command))
                {
                    cache.Add(line);
                    return new string[0];
                }
                return new[] { line };
            }

            if (IsToolChange(command))
            {
                // no G0 came after the previous tool change: give it out as it was
                string[] held = cache.ToArray();
                cache.Clear();
                cache.Add(line);
                return held;
            }

            if (command == "G0")
            {
                string args = GetArgs(line, "XYZ");
                if (args.Length > 0)
                {
                    string code = StripComment(cache[0]);
                    cache[0] = code.TrimEnd() + args + (code.Length < cache[0].Length ? " " + cache[0].Substring(code.Length) : "");
                }
                cache.Add(line);
                string[] result = cache.ToArray();
                cache.Clear();
                return result;
            }

            cache.Add(line);
            return new string[0];
        }

        public string[] FinishBuffer()
        {
            string[] result = cache.ToArray();
            cache.Clear();
            return result;
        }

        private static bool IsToolChange(string command)
        {
            if (command.Length < 2 || command[0] != 'T')
            {
                return false;
            }
            for (int i = 1; i < command.Length; i++)
            {
                if (!char.IsDigit(command[i]))
                {
                    return false;
                }
            }
            return true;
        }

        // first word of a line without its comment: "G0", "G1", "T1", ...
        private static string GetCommand(string line)
        {
            string code = StripComment(line).Trim();
            int space = code.IndexOf(' ');
            return (space < 0 ? code : code.Substring(0, space)).ToUpperInvariant();
        }

        // " X10 Y20" from "G0 F3000 X10 Y20 ;comment" for letters "XY"
        private static string GetArgs(string line, string letters)
        {
            var sb = new StringBuilder();
            string[] words = StripComment(line).Trim().Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i < words.Length; i++)
            {
                if (letters.IndexOf(char.ToUpperInvariant(words[i][0])) >= 0)
                {
                    sb.Append(' ').Append(words[i]);
                }
            }
            return sb.ToString();
        }

        private static string StripComment(string line)
        {
            int comment = line.IndexOf(';');
            return comment < 0 ? line : line.Substring(0, comment);
        }
    }
}
