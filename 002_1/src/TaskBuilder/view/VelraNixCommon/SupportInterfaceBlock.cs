/*
 * Four support interface blocks, Roof to Bottom, valued zero to three.
 */
namespace TaskBuilder.view.VelraNixCommon
{
    public enum SupportInterfaceBlock
    {
        Roof,
        UnderRoof,
        AboveBottom,
        Bottom
    }
}
