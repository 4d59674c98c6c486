using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using TaskBuilder.view.utils;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // The task base of the print mode: its menu's "Create printlist" opens the new list's name for editing; a new folder
    // is kept in the queue order.
    [Collection("Scene")]
    public class TaskBaseTests
    {
        public TaskBaseTests(SceneFixture scene)
        {
        }

        [Fact]
        public void PrintListNamedByTheUserIsStoredUnderThatName()
        {
            var tree = Main.main.netControl.ncPolygonTasks.treeNetTaskQueue;
            Control parent = tree.Parent;
            using (var form = new Form { ClientSize = new Size(300, 200) })
            {
                form.Controls.Add(tree);
                form.Show();
                Application.DoEvents();
                TreeListViewNode list = null;
                try
                {
                    typeof(Main).GetMethod("createPrintlistToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(Main.main, new object[] { null, EventArgs.Empty });
                    list = tree.Nodes.Cast<TreeListViewNode>().Last();
                    TextBox name = tree.Controls.OfType<TextBox>().Single();   // the name being edited
                    name.Text = "Weekend";
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(name, new object[] { new KeyEventArgs(Keys.Enter) });

                    Assert.Contains(Main.GetQueueListBasic(), l => l.StartsWith("PPL|") && l.Split('|')[2] == "Weekend");   // what the queue file keeps
                }
                finally
                {
                    list?.Remove();
                    form.Controls.Remove(tree);
                    parent?.Controls.Add(tree);
                }
            }
        }

        [Fact]
        public void FolderAtTheTopOfTheTaskBaseIsStoredInTheQueueOrder()
        {
            var tree = Main.main.netControl.ncPolygonTasks.treeNetTaskQueue;
            TreeListViewNode folder = null;
            try
            {
                typeof(Main).GetMethod("createFolderToolStripMenuItem_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Main.main, new object[] { null, EventArgs.Empty });
                folder = tree.Nodes.Cast<TreeListViewNode>().First();   // a new folder goes first
                Guid guid = ((FileQueueNodeParams)folder.Tag).TaskParams.Guid;

                Assert.Contains(Main.GetQueueListBasic(), l => l.StartsWith("FL|") && l.EndsWith("|" + guid + "||" + Guid.Empty));
            }
            finally
            {
                folder?.Remove();
            }
        }
    }
}
