using System.Collections.Generic;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.utils;

namespace TaskBuilder.view
{
    /// <summary>
    /// The members of the G-code editor that files in the build use, while the editor's own pieces are kept out
    /// (they need the G-code preview, the time estimate and the preset types). Each one is as its piece has it:
    /// TaskTime and TaskParams from TaskBuilder_201/3dview/GCodeEditor.cs, GetTaskTime, getContentArray and
    /// SetPanelState from Printoformer/view/GCodeEditor.cs. Drop this file when those pieces join.
    /// </summary>
    public partial class GCodeEditor : UserControl
    {
        public PathTimeElapsedClass TaskTime;

        public RecTaskParams TaskParams { get; set; }

        private List<GCodeShort> lines = new List<GCodeShort>();

        /// <summary>
        /// Print time (minutes) of a task: the time the task file gives for the preset, or else the path times scaled
        /// from the basic feed rate to the given speeds (mm/s).
        /// </summary>
        public static int GetTaskTime(PathTimeElapsedClass time,
                                      int supportIntfPathSpeed,
                                      int supportPathSpeed,
                                      int perimeterPathSpeed,
                                      int loopPathSpeed,
                                      int infillPathSpeed,
                                      int timeIndex)
        {
            float result = 0;
            if (timeIndex >= 0 && time.TaskTime[timeIndex] >= 0)
            {
                result = time.TaskTime[timeIndex];
            }
            else
            {
                result += time.JumpPath;
                result += time.PillarPath;
                result += time.RaftPath * Main.BasicFeedrate / supportPathSpeed;
                result += time.SupportInrfPath * Main.BasicFeedrate / supportIntfPathSpeed;
                result += time.SupportPath * Main.BasicFeedrate / supportPathSpeed;
                result += time.PerimeterPath * Main.BasicFeedrate / perimeterPathSpeed;
                result += time.LoopPath * Main.BasicFeedrate / loopPathSpeed;
                result += time.SolidPath * Main.BasicFeedrate / infillPathSpeed;
                result += time.SparseInfillPath * Main.BasicFeedrate / infillPathSpeed;
                result += time.StackedSparseInfillPath * Main.BasicFeedrate / infillPathSpeed;
                result += time.RetractPath;
                result += time.CrownPath * Main.BasicFeedrate / infillPathSpeed;
                result += time.PrimePillarPath;
                result += time.PausePoint;
                result += time.ExtruderWarmUp;
                result += time.SwitchCount * 5.0f;
                result /= 60.0f;
            }
            return (int)(0.5f + result);
        }

        public List<GCodeShort> getContentArray()
        {
            return lines;
        }

        /// <summary>Enables or disables the editor's task controls (in its pieces); disabling clears the task's lines</summary>
        public void SetPanelState(bool enabled)
        {
            if (!enabled)
                lines.Clear();
        }
    }
}
