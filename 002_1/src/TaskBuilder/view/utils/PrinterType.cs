/*
 * Printer models valued from 0 (DesignerXPro) to 12 (Optimum); None is -1, so default(PrinterType)
 * is DesignerXPro, not None.
 */
namespace TaskBuilder.view.utils
{
    public enum PrinterType
    {
        DesignerXPro,
        DesignerPRO250,
        Designer,
        DesignerX,
        DesignerXL,
        DesignerXLPro,
        DesignerClassic,
        DesignerClassicAdv,
        DesignerX2,
        DesignerXL2,
        DesignerXPro2,
        DesignerXLPro2,
        Optimum,
        None = -1
    }
}
