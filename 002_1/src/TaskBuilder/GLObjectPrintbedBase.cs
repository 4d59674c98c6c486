/*
 * Builds flat print-bed line geometry at z = 0 from the printer settings, coloured (0.1, 0.9, 0.1,
 * 1) with normal (0, 0, 1). When a printer is selected and its type is DesignerClassic, it lays
 * out 14 segments that mix settings values with fixed x and y coordinates. Otherwise, including
 * when no printer is selected, it lays out 2 segments that both start at the bed's front-left
 * corner. Rendering is inherited from the line base class.
 */
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    class GLObjectPrintbedBase : GLObjectLine
    {
        /// <summary>
        /// ps is read in both branches, so a null argument throws NullReferenceException.
        /// </summary>
        public GLObjectPrintbedBase(PrinterSettings ps)
        {
            /// 10 values per vertex: 3 - vertex coordinates, 3 - normal coordinates, 4 - RGBA color
            if (Main.main.selectedPrinter != null &&
                Main.main.selectedPrinter.Type == PrinterType.DesignerClassic)
            {
                // Ten printing-area segments, then two for the middle area and two for the side
                // area: 28 vertices in all.
                _vertices = new float[]
                {
                    //Printing area
                    ps.BedLeft, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    45.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    45.5f, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    45.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    45.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    132.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    132.5f, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    132.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    132.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft + ps.PrintAreaWidth, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft + ps.PrintAreaWidth, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                
                    //Middle area
                    45.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    45.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    67.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,

                    //Side area
                    132.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    132.5f, 0.0f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    154.5f, 7.5f, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f
                };
            }
            else
            {
                // One segment runs along the front edge to BedLeft + PrintAreaWidth, the other to
                // the far corner at BedFront + PrintAreaDepth.
                _vertices = new float[]
                {
                    //Printing area
                    ps.BedLeft, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft + ps.PrintAreaWidth, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft, ps.BedFront, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                    ps.BedLeft + ps.PrintAreaWidth, ps.BedFront + ps.PrintAreaDepth, 0.0f, 0, 0, 1, 0.1f, 0.9f, 0.1f, 1.0f,
                };
            }
                
            
            // 280 floats give 14 segments in the DesignerClassic branch; 40 floats give 2
            // otherwise.
            countLines = _vertices.Length / 10 / 2;
            minZ = 0.0f;

            // Overrides the base default light colour; colorOff stays at 0, unlike in the
            // boundaries object.
            lightColor = new Vector3(0.1f, 0.9f, 0.1f);
        }
    }
}
