namespace Slicer.Engine.PostProcessor.Scripts
{
    /// <summary>
    /// A script the G-code post processor runs on every line. A script may hold lines back
    /// (to look ahead) and give them out later.
    /// </summary>
    public interface ISctiptInjection
    {
        /// <summary>Takes one line; returns the lines ready to be written (none while it holds lines back).</summary>
        string[] ProcessLine(string line);

        /// <summary>Returns the lines still held back at the end of the G-code.</summary>
        string[] FinishBuffer();
    }
}
