using System.Text;

namespace TaskBuilder.model
{
    /// <summary>How the lines of a loaded task (GCodeShort.text) are encoded.</summary>
    public static class GCodeCompressed
    {
        public static readonly Encoding enc = Encoding.ASCII;
    }
}
