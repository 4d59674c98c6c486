using Slicer.Engine.Abstract;

namespace Slicer.Engine.Gen_4
{
    /// <summary>
    /// The 4th engine generation (VelraNix Pro 4x settings).
    /// </summary>
    public class SlicingEngine_x4 : SlicingEngine
    {
    }
}
