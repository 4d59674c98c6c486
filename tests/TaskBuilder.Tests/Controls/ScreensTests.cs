using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view;
using TaskBuilder.view.ServiceForms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Controls
{
    // The splash screen, the About screen and a composite input control, built as the program builds them.
    // Needs a display: xvfb-run -a.
    public class ScreensTests
    {
        public ScreensTests()
        {
            // as the main window does before it builds any screen
            new Trans(Path.Combine(Main.polygonPath, "translations"));
        }

        private static Control Find(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.Single(found);
            return found[0];
        }

        [Fact]
        public void SplashScreenShowsTheLogoWithItsTransparency()
        {
            using (SplashForm splash = new SplashForm())
            {
                splash.Show();
                Application.DoEvents();
                Assert.NotNull(splash.Icon);
                Image logo = splash.BackgroundImage;
                Assert.NotNull(logo);
                Assert.Equal(PixelFormat.Format32bppArgb, logo.PixelFormat);
                Assert.Equal(logo.Size, splash.ClientSize);
                splash.Close();
            }
        }

        [Fact]
        public void AboutScreenShowsVersionTextAndLogo()
        {
            using (Form form = new Form())
            {
                AboutControl about = new AboutControl();
                form.Controls.Add(about);
                form.Show();
                Application.DoEvents();
                Assert.Equal("Version: 1.1.52", Find(about, "versionLabel").Text);
                Assert.Equal(Trans.T("L_ABOUT_OPENSOURCE"), Find(about, "infoCaptionLabel").Text);
                Assert.NotEqual("L_ABOUT_OPENSOURCE", Find(about, "infoCaptionLabel").Text);
                Assert.NotNull(((PictureBox)Find(about, "logoPictureBox")).Image);
                Assert.Equal("MIT", Find(about, "jsonTypeLabel").Text);
            }
        }

        private static TextBox Text(MyNumericUpDown box)
        {
            return (TextBox)typeof(MyNumericUpDown).GetField("text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        private static void Type(MyNumericUpDown box, string typed)
        {
            TextBox text = Text(box);
            text.Text = typed;
            // what happens when the user leaves the field
            typeof(MyNumericUpDown).GetMethod("text_Leave", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(box, new object[] { text, System.EventArgs.Empty });
        }

        [Fact]
        public void NumericBoxClampsATypedValueToItsRangeAndKeepsTheValueOnGarbage()
        {
            using (Form form = new Form())
            {
                MyNumericUpDown box = new MyNumericUpDown { Minimum = 0, Maximum = 100, DecimalPlaces = 1 };
                form.Controls.Add(box);
                form.Show();
                box.Value = 20;
                int changes = 0;
                box.ValueChanged += (s, e) => changes++;

                Type(box, "250");
                Assert.Equal(100m, box.Value);
                Assert.Equal("100.0", Text(box).Text);

                Type(box, "-5");
                Assert.Equal(0m, box.Value);

                Type(box, "12,5x");
                Assert.Equal(0m, box.Value);
                Assert.Equal("0.0", Text(box).Text);
                Assert.Equal(2, changes);
            }
        }
    }
}
