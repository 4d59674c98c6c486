/*
 * Validates, normalizes and formats 24-hex-digit numbers written plain, as two 12-digit halves, or
 * as four 6-digit groups joined by dashes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace TaskBuilder.view.AccountManagement.Util
{
    public static class HC12Number
    {
        #region Public consts

        public const string RegexPattern = "^([a-fA-F0-9]{6}(-)[a-fA-F0-9]{6}(-)[a-fA-F0-9]{6}(-)[a-fA-F0-9]{6}|[a-fA-F0-9]{12}(-)[a-fA-F0-9]{12}|[a-fA-F0-9]{24})$";

        #endregion Public consts

        #region Static fields

        private static object _lock = new object();
        private static Regex _regex = new Regex(RegexPattern, RegexOptions.Compiled | RegexOptions.CultureInvariant);

        #endregion Static fields

        #region Public static methods

        /// <summary>
        /// Lengths outside 24 to 27 are rejected before the regex runs; the pattern accepts only
        /// lengths 24, 25 and 27, so 26 fails the match.
        /// </summary>
        public static bool IsValid(string number)
        {
            if (number == null)
            {
                return false;
            }
            if (number.Length < 24)
            {
                return false;
            }
            if (number.Length > 27)
            {
                return false;
            }
            var match = Match.Empty;
            lock (_lock)
            {
                match = _regex.Match(number);
            }
            return match.Success;
        }

        public static string Normalize(string number)
        {
            // Strips dashes and spaces and uppercases; null stays null.
            var result = number?.Replace("-", "")?.Replace(" ", "")?.ToUpperInvariant();
            return result;
        }

        /// <summary>
        /// Regroups the normalized digits into dash-joined blocks of six:
        /// "abcdef123456abcdef123456" gives "ABCDEF-123456-ABCDEF-123456", a leftover shorter block
        /// stays at the end, and input that is null or normalizes to empty comes back unchanged.
        /// </summary>
        public static string ToFormatedString(string number)
        {
            var normalized = Normalize(number);
            if (string.IsNullOrEmpty(normalized))
            {
                return number;
            }
            var parts = new List<string>();
            for (int i = 0; i < normalized.Length; i += 6)
            {
                parts.Add(normalized.Substring(i, Math.Min(6, normalized.Length - i)));
            }
            string formatted = string.Join("-", parts);
            return formatted;
        }

        #endregion Public static methods
    }
}
