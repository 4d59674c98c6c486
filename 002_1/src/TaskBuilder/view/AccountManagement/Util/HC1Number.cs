/*
 * Validates and normalizes 12-hex-digit numbers written plain or as two 6-digit groups joined by a
 * dash.
 */
using System;
using System.Text.RegularExpressions;

namespace TaskBuilder.view.AccountManagement.Util
{
    public static class HC1Number
    {
        #region Public consts

        public const string RegexPattern = "^([a-fA-F0-9]{6}(-)[a-fA-F0-9]{6}|[a-fA-F0-9]{12})$";

        #endregion Public consts

        #region Static fields

        private static object _lock = new object();
        private static Regex _regex = new Regex(RegexPattern,
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        #endregion Static fields

        #region Public static methods

        public static bool IsValid(string number)
        {
            if (number == null)
            {
                return false;
            }
            // Only lengths 12 and 13 reach the regex, matching the two accepted forms.
            if (number.Length < 12)
            {
                return false;
            }
            if (number.Length > 13)
            {
                return false;
            }

            var match = Match.Empty;
            // Matching runs under the class's own static lock, so concurrent callers take turns.
            lock (_lock)
            {
                match = _regex.Match(number);
            }
            return match.Success;
        }

        public static string Normalize(string number)
        {
            // Removes dashes and spaces and uppercases, so "ab12cd-34ef56" becomes "AB12CD34EF56";
            // null stays null.
            var result = number?.Replace("-", "")?.Replace(" ", "")?.ToUpperInvariant();
            return result;
        }

        #endregion Public static methods
    }
}
