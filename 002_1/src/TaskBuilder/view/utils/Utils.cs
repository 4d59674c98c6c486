using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Static helpers shared by the views. Other areas add their own pieces in further partial files.
    /// </summary>
    public static partial class Utils
    {
        public const decimal Increment_0_01 = 0.01m;
        public const decimal Increment_1 = 1m;

        /// <summary>Bytes of a task file name on the printer, the closing zero included</summary>
        public const int TASK_FILE_NAME_SIZE = 64;
        /// <summary>Bytes of a print list or profile name on the printer (the printer's UDP answer has 40)</summary>
        public const int PROFILE_NAME_SIZE = 40;
        /// <summary>Bytes of a printer name (the printer's UDP answer has 20)</summary>
        public const int PRINTER_NAME_SIZE = 20;

        private static readonly Regex EmailRegex = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);
        private static readonly Regex PhoneRegex = new Regex(@"^\+?[0-9\s\-\(\)]{5,20}$", RegexOptions.Compiled);

        public static bool IsValidEmail(string email)
        {
            return !string.IsNullOrEmpty(email) && EmailRegex.IsMatch(email.Trim());
        }

        public static bool IsValidPhone(string phone)
        {
            return !string.IsNullOrEmpty(phone) && PhoneRegex.IsMatch(phone.Trim()) && phone.Count(char.IsDigit) >= 5;
        }

        /// <summary>Cuts a fixed-size string from the printer at its first zero and drops trailing blanks</summary>
        public static string RemoveTail(string s)
        {
            int zero = s.IndexOf('\0');
            if (zero >= 0)
                s = s.Substring(0, zero);
            return s.TrimEnd();
        }

        /// <summary>Rounds value to the nearest multiple of increment</summary>
        public static decimal Round(decimal value, decimal increment)
        {
            if (increment <= 0)
                return value;
            return Math.Round(value / increment, MidpointRounding.AwayFromZero) * increment;
        }

        /// <summary>Rounds value to the nearest multiple of increment</summary>
        public static float Round(float value, decimal increment)
        {
            return (float)Round((decimal)value, increment);
        }

        /// <summary>MD5 of the UTF-8 text as 32 lower-case hex digits</summary>
        public static string ToMD5Format(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                StringBuilder sb = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>The Guid's 16 bytes in big-endian (RFC 4122) order; converting twice gives the Guid back</summary>
        public static byte[] ToByteArrayBE(Guid guid)
        {
            byte[] b = guid.ToByteArray();
            Array.Reverse(b, 0, 4);
            Array.Reverse(b, 4, 2);
            Array.Reverse(b, 6, 2);
            return b;
        }

        public static string RemoveChars(string s, params char[] chars)
        {
            return new string(s.Where(c => !chars.Contains(c)).ToArray());
        }

        /// <summary>Hex digits to bytes ("0A1B" -> {0x0A, 0x1B})</summary>
        public static byte[] StringToByteArray(string hex)
        {
            byte[] result = new byte[hex.Length / 2];
            for (int i = 0; i < result.Length; i++)
                result[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return result;
        }

        /// <summary>Largest byte count of a name of the given kind on the printer</summary>
        public static int GetMaxNameSize(StringNameTypes type)
        {
            switch (type)
            {
                case StringNameTypes.TaskName: return TASK_FILE_NAME_SIZE - 1;
                case StringNameTypes.PrinterName: return PRINTER_NAME_SIZE - 1;
                default: return PROFILE_NAME_SIZE - 1;
            }
        }

        /// <summary>
        /// A name the printer can store: no characters invalid in file names or control characters, only
        /// Windows-1251 characters when the printer has no UTF-8 names, and short enough to leave reserve bytes free.
        /// </summary>
        public static string GetPreparedItemName(string name, bool utfNames, StringNameTypes type, int reserve = 0)
        {
            char[] invalid = Path.GetInvalidFileNameChars();
            StringBuilder sb = new StringBuilder();
            Encoding enc = utfNames ? Encoding.UTF8 : Encoding.GetEncoding(1251, EncoderFallback.ReplacementFallback, DecoderFallback.ReplacementFallback);
            foreach (char c in (name ?? string.Empty).Trim())
            {
                if (char.IsControl(c) || invalid.Contains(c))
                    continue;
                if (!utfNames && enc.GetString(enc.GetBytes(new[] { c }))[0] != c)
                    sb.Append('_');
                else
                    sb.Append(c);
            }
            string result = sb.ToString();
            int max = Math.Max(0, GetMaxNameSize(type) - reserve);
            while (enc.GetByteCount(result) > max)
                result = result.Substring(0, result.Length - 1);
            return result.TrimEnd();
        }

        #region TLV tags: ushort tag, ushort length, value (little-endian)

        public static byte[] GetTLVTag(ushort tag, byte[] value, int length)
        {
            byte[] result = new byte[4 + length];
            BitConverter.GetBytes(tag).CopyTo(result, 0);
            BitConverter.GetBytes((ushort)length).CopyTo(result, 2);
            Array.Copy(value, 0, result, 4, Math.Min(length, value.Length));
            return result;
        }

        public static byte[] GetTLVTag(ushort tag, ushort value)
        {
            return GetTLVTag(tag, BitConverter.GetBytes(value), 2);
        }

        public static byte[] GetTLVTag(ushort tag, uint value)
        {
            return GetTLVTag(tag, BitConverter.GetBytes(value), 4);
        }

        public static byte[] GetTLVTag(ushort tag, float value)
        {
            return GetTLVTag(tag, BitConverter.GetBytes(value), 4);
        }

        /// <summary>A name prepared as GetPreparedItemName does, in UTF-8 or Windows-1251</summary>
        public static byte[] GetTLVTag(ushort tag, string value, bool utfNames, StringNameTypes type)
        {
            Encoding enc = utfNames ? Encoding.UTF8 : Encoding.GetEncoding(1251);
            byte[] bytes = enc.GetBytes(GetPreparedItemName(value, utfNames, type));
            return GetTLVTag(tag, bytes, bytes.Length);
        }

        #endregion

        /// <summary>Runs action on the control's thread</summary>
        public static void InvokeIfRequired<T>(T control, Action<T> action) where T : Control
        {
            if (control.InvokeRequired)
                control.Invoke(action, control);
            else
                action(control);
        }

        public static void EnableChildren(Control.ControlCollection controls, bool enabled)
        {
            foreach (Control c in controls)
                c.Enabled = enabled;
        }

        /// <summary>Printers of the second series (Evvodor S, L, JS, JL)</summary>
        public static bool IsSeries2(this PrinterType type)
        {
            return type == PrinterType.DesignerX2 || type == PrinterType.DesignerXL2 ||
                   type == PrinterType.DesignerXPro2 || type == PrinterType.DesignerXLPro2;
        }

        /// <summary>Printers with the large (XL) print bed</summary>
        public static bool IsXL(this PrinterType type)
        {
            return type == PrinterType.DesignerXL || type == PrinterType.DesignerXLPro ||
                   type == PrinterType.DesignerXL2 || type == PrinterType.DesignerXLPro2;
        }

        /// <summary>Printers with two nozzles (the PRO models)</summary>
        public static bool IsMultiNozzlePrinter(this PrinterType type)
        {
            return type == PrinterType.DesignerXPro || type == PrinterType.DesignerPRO250 || type == PrinterType.DesignerXLPro ||
                   type == PrinterType.DesignerXPro2 || type == PrinterType.DesignerXLPro2;
        }

        public static bool IsOneNozzlePrinter(this PrinterType type)
        {
            return type != PrinterType.None && !IsMultiNozzlePrinter(type);
        }

        /// <summary>The label is too narrow for its text, so the text is cut with an ellipsis</summary>
        public static bool IsShowingEllipsis(Label label)
        {
            return TextRenderer.MeasureText(label.Text, label.Font).Width > label.ClientSize.Width;
        }

        /// <summary>Minimizes the forms the form owns together with it</summary>
        public static void MinimizeAllChildForms(Form form)
        {
            foreach (Form child in form.OwnedForms)
                child.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// The user a process runs as (DOMAIN\user on Windows, the numeric user id elsewhere), or an empty string
        /// when it can't be read.
        /// </summary>
        public static string GetProcessOwner(int processId)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX)
                {
                    foreach (string line in File.ReadAllLines("/proc/" + processId + "/status"))
                    {
                        if (line.StartsWith("Uid:"))
                            return line.Split(new[] { '\t', ' ' }, StringSplitOptions.RemoveEmptyEntries)[1];
                    }
                    return string.Empty;
                }
                using (var searcher = new System.Management.ManagementObjectSearcher("Select * From Win32_Process Where ProcessID = " + processId))
                {
                    foreach (System.Management.ManagementObject process in searcher.Get())
                    {
                        string[] owner = new string[2];
                        if (Convert.ToInt32(process.InvokeMethod("GetOwner", owner)) == 0)
                            return owner[1] + "\\" + owner[0];
                    }
                }
            }
            catch (Exception)
            {
            }
            return string.Empty;
        }
    }
}
