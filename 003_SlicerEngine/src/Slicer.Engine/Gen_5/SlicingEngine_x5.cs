using Slicer.Engine.Abstract;

namespace Slicer.Engine.Gen_5
{
    /// <summary>
    /// The 5th engine generation (Basic, Extended and Pro settings).
    /// </summary>
    public class SlicingEngine_x5 : SlicingEngine
    {
    }
}
