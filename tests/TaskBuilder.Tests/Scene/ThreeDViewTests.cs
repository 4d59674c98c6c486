using System.Drawing;
using System.Windows.Forms;
using TaskBuilder.model;
using Xunit;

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
            using (var form = new Form { ClientSize = new Size(320, 240) })
            {
                control.Dock = DockStyle.Fill;
                form.Controls.Add(control);
                form.Show();
                Application.DoEvents();

                Bitmap shot = control.PrepareScreenShotView(new STLInfo(1, stl.xMax, stl.xMin, stl.yMax, stl.yMin, stl.zMax, stl.zMin)).GetAwaiter().GetResult();
                form.Controls.Remove(control);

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
    }
}
