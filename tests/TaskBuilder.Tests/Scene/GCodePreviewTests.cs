using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // The task's preview: two layers of outer walls (M1105 S1) and infill (M1105 S6) drawn in the motion colours;
    // a hidden motion type leaves the picture.
    [Collection("Scene")]
    public class GCodePreviewTests
    {
        readonly SceneFixture scene;

        public GCodePreviewTests(SceneFixture scene)
        {
            this.scene = scene;
        }

        static readonly string[] Task =
        {
            "G90", "M82", ";LAYER:0", "G0 F9000 X10 Y10 Z0.3", "M1105 S1", "G1 F1800 X40 Y10 E1", "G1 X40 Y40 E2",
            "M1105 S6", "G1 X10 Y40 E3", ";LAYER:1", "G0 Z0.5", "M1105 S1", "G1 X10 Y10 E4", "G0 X20 Y20", "M2"
        };

        static int Count(Bitmap shot, Color c)
        {
            int n = 0;
            for (int x = 0; x < shot.Width; x++)
                for (int y = 0; y < shot.Height; y++)
                    if (shot.GetPixel(x, y).ToArgb() == c.ToArgb()) n++;
            return n;
        }

        [Fact]
        public void PreviewDrawsThePathsInTheirMotionColours()
        {
            int layer = 0;
            var lines = Task.Select(l => new GCodeShort { text = GCodeCompressed.enc.GetBytes(l), layer = l.StartsWith(";LAYER:") ? ++layer : layer }).ToList();
            var visual = new GCodeVisual(lines);
            Assert.Equal(new[] { 10f, 40f, 10f, 40f, 0.3f, 0.5f }, new[] { visual.xMin, visual.xMax, visual.yMin, visual.yMax, visual.zMin, visual.zMax });
            Assert.True(visual.IsVelraNixCode());
            Assert.False(visual.ana.HighSpeedTask);

            MotionColors colors = MotionColors.GetInstance();
            Color walls = colors.ColorsByMotion[VelraNixMotionTypes.ExtLoops], infill = colors.ColorsByMotion[VelraNixMotionTypes.Infill];
            var preview = new ThreeDView(false);
            preview.models.AddLast(visual);
            var control = Main.main.threedview;
            control.SetView(preview);
            var bounds = new STLInfo(1, visual.xMax, visual.xMin, visual.yMax, visual.yMin, visual.zMax, visual.zMin);
            using (scene.Show3DView())
            {
                try
                {
                    colors.MotionsMode = MotionsModeTypes.MotionsMode;
                    Bitmap shot = control.PrepareScreenShotView(bounds).GetAwaiter().GetResult();
                    Assert.True(Count(shot, walls) > 50);
                    Assert.True(Count(shot, infill) > 20);

                    // as Main.MotionColors_CheckedChanged does for the outer walls' check box
                    colors.HidedMotions = 1u << (int)VelraNixMotionTypes.ExtLoops;
                    control.updateCuts = true;
                    shot = control.PrepareScreenShotView(bounds).GetAwaiter().GetResult();
                    Assert.Equal(0, Count(shot, walls));
                    Assert.True(Count(shot, infill) > 20);
                }
                finally
                {
                    colors.HidedMotions = 0;
                    control.SetView(Main.main.stlComposer1.cont);
                    visual.Clear();
                }
            }
        }
    }
}
