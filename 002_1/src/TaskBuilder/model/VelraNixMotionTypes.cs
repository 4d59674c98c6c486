/*
 * Motion categories with Empty at zero; the rest follow implicitly, ExtLoops 1 through SeamPoint
 * 12.
 */
namespace TaskBuilder.model
{
    public enum VelraNixMotionTypes
    {
        Empty = 0,
        ExtLoops,
        IntLoops,
        Bridges,
        TopBottomLayers,
        Infill,
        Travel,
        Adhesion,
        Support,
        SupportISP,
        SupportSISP,
        Seam,
        SeamPoint
    }
}
