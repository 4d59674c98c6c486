/*
 * Holds a shared, static table of four preset rows of five integer speed values on the editor
 * control.
 */
using LidorSystems.IntegralUI.Lists;
using NLog;
using Slicer;
using Slicer.Engine;
using Slicer.Engine.Gen_4;
using Slicer.Engine.Gen_5;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TaskBuilder.view
{
    /// <summary>
    /// A gcode post processing editor control
    /// </summary>
    public partial class GCodeEditor : UserControl
    {
        /// <summary>
        /// Indexed as [preset, column]; readonly fixes only the array reference, so any code can
        /// still overwrite the values.
        /// </summary>
        public static readonly int[,] SpeedPresets = {
            {20, 20, 20, 20, 20},
            {20, 60, 20, 20, 60},
            {30, 80, 30, 30, 80},
            {60, 80, 60, 60, 80}
        };
    }
}
