namespace Slicer.Engine.TimeEstimate.Types
{
    /// <summary>
    /// Print modes the time is estimated for. The values are the numbers the task file stores
    /// (";M1121 T&lt;tool&gt; S&lt;mode&gt; P&lt;seconds&gt;").
    /// </summary>
    public enum PrintMode
    {
        SingleMaterial = 0,
        DoubleMaterial = 1,
        TripleMaterial = 2,
        SingleColor = 3
    }
}
