using System.Collections.Generic;
using System.Globalization;

namespace Slicer.Engine.TimeEstimate.GCode
{
    /// <summary>
    /// One G-code line: the command word ("G1", "T0", "M532"), its parameters by letter, and the comment after ';'.
    /// A line that is not a command word followed by letter-number parameters has no Command (null).
    /// </summary>
    public class LineCommand
    {
        public string Command { get; private set; }

        public Dictionary<char, float> Parameters { get; private set; }

        public string Comment { get; private set; }

        private LineCommand()
        {
            this.Parameters = new Dictionary<char, float>();
        }

        public bool Has(char letter)
        {
            return this.Parameters.ContainsKey(letter);
        }

        public float Get(char letter, float defaultValue)
        {
            float value;
            return this.Parameters.TryGetValue(letter, out value) ? value : defaultValue;
        }

        public static LineCommand Parse(string line)
        {
            LineCommand result = new LineCommand();
            if (line == null)
            {
                return result;
            }

            string code = line;
            int commentStart = line.IndexOf(';');
            if (commentStart >= 0)
            {
                result.Comment = line.Substring(commentStart + 1).Trim();
                code = line.Substring(0, commentStart);
            }

            string[] words = code.Split(new[] { ' ', '\t' }, System.StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                return result;
            }

            string command = words[0].ToUpperInvariant();
            int number;
            if (command.Length < 2 || !char.IsLetter(command[0])
                || !int.TryParse(command.Substring(1), NumberStyles.None, CultureInfo.InvariantCulture, out number))
            {
                return result;
            }

            for (int i = 1; i < words.Length; i++)
            {
                char letter = char.ToUpperInvariant(words[i][0]);
                float value = 0;
                if (!char.IsLetter(letter)
                    || (words[i].Length > 1 && !float.TryParse(words[i].Substring(1), NumberStyles.Float, CultureInfo.InvariantCulture, out value)))
                {
                    result.Parameters.Clear();
                    return result;
                }

                result.Parameters[letter] = value;
            }

            result.Command = command[0] + number.ToString(CultureInfo.InvariantCulture);
            return result;
        }
    }
}
