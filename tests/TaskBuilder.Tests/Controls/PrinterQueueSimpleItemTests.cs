using System.Windows.Forms;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Controls
{
    // A row of a printer's queue: the name, an icon for a print list, the state icon and the printed/ordered copies.
    // Needs a display: xvfb-run -a.
    public class PrinterQueueSimpleItemTests
    {
        private static Control Find(Control parent, string name)
        {
            Control[] found = parent.Controls.Find(name, true);
            Assert.Single(found);
            return found[0];
        }

        [Fact]
        public void TaskShowsCopiesAndListShowsItsErrorState()
        {
            using (Form form = new Form())
            {
                var task = new PrinterQueueSimpleItem("cube.eptf", false, PQIStateType.pqiPrinterQueueWaiting, false, 2, 3);
                var list = new PrinterQueueSimpleItem("plate", true, PQIStateType.pqiTFTPErrorState);
                form.Controls.Add(task);
                form.Controls.Add(list);
                form.Show();
                Application.DoEvents();

                Assert.Equal("cube.eptf", Find(task, "taskName").Text);
                Assert.Equal("2/3", Find(task, "qtyLabel").Text);
                Assert.True(Find(task, "tasksQtyPanel").Visible);
                Assert.False(Find(task, "errorPanel").Visible);
                Assert.Null(Find(task, "listIconPanel").BackgroundImage);

                Assert.False(Find(list, "tasksQtyPanel").Visible);
                Assert.True(Find(list, "errorPanel").Visible);
                Assert.NotNull(Find(list, "errorPanel").BackgroundImage);
                Assert.NotNull(Find(list, "listIconPanel").BackgroundImage);
            }
        }
    }
}
