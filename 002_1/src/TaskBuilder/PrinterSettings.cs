using System.Collections.Generic;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    /// <summary>
    /// The printable volume of the chosen printer type, in mm: where the bed starts (BedLeft, BedFront) and the
    /// print area's width (x), depth (y) and height (z).
    /// </summary>
    public class PrinterSettings
    {
        // width, depth, height of the print area for each printer type: the machine_width, machine_depth and
        // machine_height of the type's data/Printer/*.def.json (SlicingUtils.PrintersList), which the engine slices in
        private static readonly Dictionary<PrinterType, float[]> areas = new Dictionary<PrinterType, float[]>()
        {
            { PrinterType.Designer, new float[] { 200, 200, 150 } },
            { PrinterType.DesignerX, new float[] { 200, 200, 175 } },
            { PrinterType.DesignerXPro, new float[] { 200, 200, 175 } },
            { PrinterType.DesignerX2, new float[] { 200, 200, 175 } },
            { PrinterType.DesignerXPro2, new float[] { 200, 200, 175 } },
            { PrinterType.DesignerPRO250, new float[] { 250, 250, 250 } },
            { PrinterType.DesignerXL, new float[] { 360, 360, 610 } },
            { PrinterType.DesignerXLPro, new float[] { 360, 360, 610 } },
            { PrinterType.DesignerXL2, new float[] { 360, 360, 610 } },
            { PrinterType.DesignerXLPro2, new float[] { 360, 360, 610 } },
            { PrinterType.DesignerClassic, new float[] { 200, 200, 150 } },
            { PrinterType.DesignerClassicAdv, new float[] { 200, 200, 150 } },
            { PrinterType.Optimum, new float[] { 200, 200, 200 } },
        };

        public PrinterType PrinterType = PrinterType.None;
        public float BedLeft = 0;
        public float BedFront = 0;
        public float PrintAreaWidth = 200;
        public float PrintAreaDepth = 200;
        public float PrintAreaHeight = 150;

        /// <summary>Takes the print area of printer type t; true when the area changed.</summary>
        public bool SetDimensions(PrinterType t)
        {
            PrinterType = t;
            if (!areas.TryGetValue(t, out float[] a)) return false;
            bool changed = a[0] != PrintAreaWidth || a[1] != PrintAreaDepth || a[2] != PrintAreaHeight;
            PrintAreaWidth = a[0];
            PrintAreaDepth = a[1];
            PrintAreaHeight = a[2];
            return changed;
        }
    }
}
