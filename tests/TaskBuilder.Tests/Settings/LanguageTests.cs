using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TaskBuilder.view.utils;
using Xunit;
using static TaskBuilder.Tests.Private;

namespace TaskBuilder.Tests.Settings
{
    // Settings > Language in the main window: the chosen language's texts at once, kept for the next start.
    [Collection("Scene")]
    public class LanguageTests
    {
        static void Choose(string file)
        {
            ToolStripMenuItem item = Field<ToolStripMenuItem>(Main.main, "languageToolStripMenuItem").DropDownItems
                .OfType<ToolStripMenuItem>().Single(i => ((Translation)i.Tag).fileshort == file);
            typeof(Main).GetMethod("languageSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main.main, new object[] { item, null });
        }

        [Fact]
        public void ChosenLanguageTranslatesTheWindowAndTheNextStart()
        {
            Main window = Main.main;
            string folder = Path.Combine(Main.renveraPath, "data", "translations");
            try
            {
                Choose("ru.xml");
                Assert.Equal("&Файл", Field<ToolStripMenuItem>(window, "fileToolStripMenuItem").Text);
                Assert.Equal("Добавить", Field<Button>(window.stlComposer1, "buttonAdd").Text);   // the model list follows languageChanged
                Assert.Equal("ru.xml", new Trans(folder).active.fileshort);   // as the next start reads it
                Assert.Equal("ru.xml", Main.polygonRootKey.GetValue("language"));   // the window's settings key still serves its closing
            }
            finally
            {
                Choose("en.xml");
            }
            Assert.Equal("&File", Field<ToolStripMenuItem>(window, "fileToolStripMenuItem").Text);
            Assert.Equal("Add", Field<Button>(window.stlComposer1, "buttonAdd").Text);
            Assert.Equal("en.xml", new Trans(folder).active.fileshort);
        }
    }
}
