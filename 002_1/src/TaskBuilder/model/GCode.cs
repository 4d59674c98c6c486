using System.Globalization;

namespace TaskBuilder.model
{
    /// <summary>
    /// A G-code command as the host sends it; its numbers are written and read with a "." decimal separator.
    /// </summary>
    public class GCode
    {
        /// <summary>Number format of G-code figures</summary>
        public static readonly NumberFormatInfo format = CultureInfo.InvariantCulture.NumberFormat;
    }
}
