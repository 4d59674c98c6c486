using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Controls
{
    // A composite input control, built as the program builds it.
    // Needs a display: xvfb-run -a.
    public class ScreensTests
    {
        public ScreensTests()
        {
            // as the main window does before it builds any screen
            new Trans(Path.Combine(Main.polygonPath, "translations"));
        }

        private static TextBox Text(MyNumericUpDown box)
        {
            return Field<TextBox>(box, "text");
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
