namespace Slicer.Engine.Types
{
    /// <summary>
    /// Slicing engine generation: Gen_4 is the x4 engine (Pro 4x settings), Gen_5 the x5 engine (Basic, Extended, Pro).
    /// </summary>
    public enum EngineGeneration
    {
        Gen_4,
        Gen_5,
    }
}
