using Slicer.Engine.Types;

namespace Slicer.Engine
{
    public class SlicingResult
    {
        /// <summary>
        /// Exit code of the slicing process.
        /// </summary>
        public int ExitCode { get; set; }

        /// <summary>
        /// Operation's result.
        /// </summary>
        public SliceResult SliceResult { get; set; }
    }
}
