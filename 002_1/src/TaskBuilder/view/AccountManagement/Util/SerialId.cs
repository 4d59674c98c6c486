/*
 * Parses serial numbers made of a non-digit code, a 4-digit index, two 2-digit date fields and a
 * trailing word-character part, e.g. "SN00122402ABC" gives code SN, index 12, year 24, month 2 and
 * fabric ABC. IsValid only checks the shape, TryParse reports failure through its result, and
 * Parse throws on null or bad length but returns null when the pattern does not match. Both
 * parsers keep the original text in Number and swap year and month when the month field is above
 * 12.
 */
using System;
using System.Text.RegularExpressions;

namespace TaskBuilder.view.AccountManagement.Util
{
    public sealed class SerialId
    {
        #region Private constructors

        /// <summary>
        /// Instances come only from TryParse and Parse, which fill the remaining properties after
        /// construction.
        /// </summary>
        private SerialId(string number)
        {
            Number = number;
        }

        #endregion Private constructors

        #region Public properties

        public string Number { get; private set; }
        public string Code { get; private set; }
        public int Index { get; private set; }
        public int Year { get; private set; }
        public int Month { get; private set; }
        public string Fabric { get; private set; }

        #endregion Public properties

        #region Static fields

        private static object _lock = new object();
        /// <summary>
        /// The code group cannot contain digits, so it ends at the first digit and the following
        /// eight digits split 4, 2 and 2 without ambiguity; the fabric part may hold letters,
        /// digits or underscores.
        /// </summary>
        private static Regex _serialRegex = new Regex(@"^(?<code>\D+)(?<index>\d{4})(?<year>\d{2})(?<month>\d{2})(?<fabric>\w+)$",
            RegexOptions.Compiled | RegexOptions.CultureInvariant);

        #endregion Static fields

        #region Public static methods

        public static bool IsValid(string serialNumber)
        {
            if (serialNumber == null)
            {
                return false;
            }

            // ^(?<code>\D+)(?<index>\d{4})(?<year>\d{2})(?<month>\d{2})(?<fabric>\w+)$
            if (serialNumber.Length < 12)
            {
                return false;
            }
            if (serialNumber.Length > 50)
            {
                return false;
            }

            var match = Match.Empty;
            lock (_lock)
            {
                match = _serialRegex.Match(serialNumber);
            }
            return match.Success;
        }

        public static bool TryParse(string serialNumber, out SerialId number)
        {
            number = null;

            if (serialNumber == null)
            {
                return false;
            }

            // ^(?<code>\D+)(?<index>\d{4})(?<year>\d{2})(?<month>\d{2})(?<fabric>\w+)$
            if (serialNumber.Length < 12)
            {
                return false;
            }
            if (serialNumber.Length > 50)
            {
                return false;
            }
            var match = Match.Empty;
            lock (_lock)
            {
                match = _serialRegex.Match(serialNumber);
            }
            if (!match.Success)
            {
                return false;
            }
            // number stays null until every field has parsed, so a false result never hands out a
            // partly filled instance.
            var result = new SerialId(serialNumber);
            int val = 0;
            result.Code = match.Groups["code"].Value;
            if (int.TryParse(match.Groups["index"].Value, out val))
            {
                result.Index = val;
            }
            else
            {
                return false;
            }
            if (int.TryParse(match.Groups["year"].Value, out val))
            {
                result.Year = val;
            }
            else
            {
                return false;
            }
            if (int.TryParse(match.Groups["month"].Value, out val))
            {
                result.Month = val;
            }
            else
            {
                return false;
            }
            result.Fabric = match.Groups["fabric"].Value;
            // Accepts the digits as year then month, or month then year: "SN00120224ABC" reads
            // year 02 and month 24, and the swap gives Month 2 and Year 24. Only a swap is done,
            // so two values above 12 leave Month above 12.
            if (result.Month > 12)
            {
                var yyyy = result.Month;
                result.Month = result.Year;
                result.Year = yyyy;
            }
            number = result;
            return true;
        }

        public static SerialId Parse(string serialNumber)
        {
            if (serialNumber == null)
            {
                throw new ArgumentNullException(nameof(serialNumber));
            }
            if (serialNumber.Length < 12)
            {
                throw new ArgumentOutOfRangeException(nameof(serialNumber));
            }
            if (serialNumber.Length > 50)
            {
                throw new ArgumentOutOfRangeException(nameof(serialNumber));
            }
            var match = Match.Empty;
            lock (_lock)
            {
                match = _serialRegex.Match(serialNumber);
            }
            if (!match.Success)
            {
                // A pattern mismatch returns null rather than throwing, so callers still need a
                // null check.
                return null;
            }
            var result = new SerialId(serialNumber);
            result.Code = match.Groups["code"].Value;
            result.Index = int.Parse(match.Groups["index"].Value);
            result.Year = int.Parse(match.Groups["year"].Value);
            result.Month = int.Parse(match.Groups["month"].Value);
            result.Fabric = match.Groups["fabric"].Value;
            if (result.Month > 12)
            {
                var yyyy = result.Month;
                result.Month = result.Year;
                result.Year = yyyy;
            }
            return result;
        }

        #endregion Public static methods
    }
}
