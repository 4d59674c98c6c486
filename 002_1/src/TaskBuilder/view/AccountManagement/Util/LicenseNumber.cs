/*
 * Checks a 16-byte license value against an MD5 digest of the serial number, the normalized HC12
 * number and a fixed salt. License text counts only if made of digits, uppercase A to F, spaces
 * and dashes; separators are dropped and each hex pair becomes one byte.
 */
using System;
using System.Linq;

namespace TaskBuilder.view.AccountManagement.Util
{
    public sealed class LicenseNumber
    {
        #region Private consts

        private const string hashSalt = "HaveNiceDay";

        #endregion Private consts

        #region Static fields

        private static readonly char[] dictionary = new char[]
        {
            '0', '1', '2', '3', '4', '5',
            '6', '7', '8', '9',
            'A', 'B', 'C', 'D', 'E', 'F',
            ' ', '-'
        };

        #endregion Static fields

        #region Public static methods

        public static bool IsValid(byte[] licenseNumber, SerialId serialId, string hc12Number)
        {
            if (licenseNumber == null)
            {
                return false;
            }
            // 16 bytes is the MD5 digest length that the comparison below needs.
            if (licenseNumber.Length != 16)
            {
                return false;
            }
            if (serialId == null)
            {
                return false;
            }
            if (string.IsNullOrEmpty(hc12Number))
            {
                return false;
            }
            var normalizedHC12 = HC12Number.Normalize(hc12Number);
            string normSerialId = serialId.Number.ToUpperInvariant();
            // Unlike the other checks, a malformed HC12 number throws ArgumentException instead of
            // returning false.
            if (!HC12Number.IsValid(normalizedHC12))
            {
                throw new ArgumentException(nameof(hc12Number));
            }
            // The digest input is "SERIAL|HC12|salt" encoded as ASCII; the serial is uppercased
            // and the HC12 number stripped of separators and uppercased, so case and dashes in the
            // inputs do not change the result.
            var sourceHashFormat = $"{normSerialId}|{normalizedHC12}|{hashSalt}";
            var sourceHashFormatBytes = System.Text.Encoding.ASCII.GetBytes(sourceHashFormat);
            var sourceHashFormatHash = EncipheringManager.GetMD5Hash(sourceHashFormatBytes);

            return licenseNumber.SequenceEqual(sourceHashFormatHash);
        }

        public static byte[] LicenseStringToBytes(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return new byte[0];
            }
            // Lowercase a to f are not in the allowed set, so such text yields an empty array even
            // though Normalize would uppercase it.
            if (!IsRightLicenceSymbols(value))
            {
                return new byte[0];
            }

            var normalizedString = Normalize(value);
            // An odd digit count yields an empty array; "0A-1B" becomes "0A1B" and then bytes 0x0A
            // and 0x1B.
            if (normalizedString.Length % 2 == 0)
            {
                var resultLen = normalizedString.Length / 2;
                var result = new byte[resultLen];
                for (int i = 0; i < resultLen; i++)
                {
                    result[i] = Convert.ToByte($"{normalizedString[i * 2]}{normalizedString[i * 2 + 1]}", 16);
                }
                return result;
            }
            return new byte[0];
        }

        public static string Normalize(string number)
        {
            var result = number?.Replace("-", "")?.Replace(" ", "")?.ToUpperInvariant();
            return result;
        }

        public static bool IsRightLicenceSymbols(string value)
        {
            var result = true;
            foreach (var ch in value)
            {
                if (Array.IndexOf(dictionary, ch) < 0)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }

        #endregion Public static methods
    }
}
