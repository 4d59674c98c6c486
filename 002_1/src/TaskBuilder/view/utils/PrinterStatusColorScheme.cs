using System.Drawing;

namespace TaskBuilder.view.utils
{
    /// <summary>Colours a network printer's status is drawn in (SkinParams.PrinterStateColorSchemes)</summary>
    public class PrinterStatusColorScheme
    {
        public Color FrameColor;
        public Color IconColor;
        public Color ProgressColor;

        /// <summary>The status icon pulses (fades in and out)</summary>
        public bool Pulsing;
    }
}
