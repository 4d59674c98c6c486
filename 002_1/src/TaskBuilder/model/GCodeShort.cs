namespace TaskBuilder.model
{
    /// <summary>
    /// One line of a loaded task as the G-code editor keeps it: the line's text (ASCII bytes) and the layer it is in.
    /// </summary>
    public class GCodeShort
    {
        public byte[] text;
        public int layer;
    }
}
