using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TaskBuilder.model;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Scene
{
    // The 3D control draws the plate's model with OpenGL (Mesa under Xvfb); its picture shows the model.
    [Collection("Scene")]
    public class ThreeDViewTests
    {
        readonly SceneFixture scene;

        public ThreeDViewTests(SceneFixture scene)
        {
            this.scene = scene;
            scene.Composer.ClearTable();
        }

        [Fact]
        public void ViewDrawsTheModel()
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            STL stl = scene.Composer.SelectedSTL;
            var control = Main.main.threedview;
            using (scene.Show3DView())
            {
                Bitmap shot = control.PrepareScreenShotView(new STLInfo(1, stl.xMax, stl.xMin, stl.yMax, stl.yMin, stl.zMax, stl.zMin)).GetAwaiter().GetResult();

                Assert.NotNull(shot);
                // a good part of the picture shows the model in the first nozzle's colour (orange), lit; the rest the
                // bed and the background
                int model = 0;
                for (int x = 0; x < shot.Width; x += 4)
                    for (int y = 0; y < shot.Height; y += 4)
                    {
                        Color c = shot.GetPixel(x, y);
                        if (c.R > 90 && c.R > c.B + 50) model++;
                    }
                int all = (shot.Width / 4) * (shot.Height / 4);
                Assert.InRange(model, all / 40, all / 2);
                Assert.Equal(Color.FromArgb(54, 57, 63).ToArgb(), shot.GetPixel(2, 2).ToArgb());
            }
        }

        static PrinterItem Printer(ComboBox combo, float width) => combo.Items.OfType<PrinterItem>().First(p =>
        {
            var area = new PrinterSettings();
            area.SetDimensions(p.Type);
            return area.PrintAreaWidth == width;
        });

        [Fact]
        public void PrinterComboTakesThePrintAreaAndTheViewFollowsTheBed()
        {
            scene.Composer.openAndAddObject(scene.Tetrahedron("binary"));
            var combo = Field<ComboBox>(Main.main, "printerTypeCombo");
            object before = combo.SelectedItem;
            var control = Main.main.threedview;
            using (scene.Show3DView())
            {
                try
                {
                    combo.SelectedItem = Printer(combo, 200);
                    combo.SelectedItem = Printer(combo, 360);
                    STL stl = scene.Composer.SelectedSTL;
                    control.PrepareScreenShotView(new STLInfo(1, stl.xMax, stl.xMin, stl.yMax, stl.yMin, stl.zMax, stl.zMin)).GetAwaiter().GetResult();   // drawn on the new printer's bed

                    Assert.Equal(360f, Main.printerSettings.PrintAreaWidth);
                    Assert.Equal(180f, (stl.xMin + stl.xMax) / 2, 2);   // the model is placed on the larger bed's centre
                    Assert.Equal(180f, scene.Composer.cont.viewCenter.X, 2);   // and the camera looks there
                    Assert.Equal(180f, scene.Composer.cont.viewCenter.Y, 2);
                }
                finally
                {
                    combo.SelectedItem = before;
                }
            }
        }
    }
}
