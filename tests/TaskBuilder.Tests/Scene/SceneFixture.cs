using System;
using System.IO;
using System.Text;
using TaskBuilder.view;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // The plate as the main window joins it: model list, 3D control, undo history, printer and account settings.
    public sealed class SceneFixture : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "tb-scene-" + Guid.NewGuid().ToString("N"));

        public SceneFixture()
        {
            Directory.CreateDirectory(Dir);
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;   // xunit awaits on the test thread, which pumps no messages
            window = Main.main = new Main();   // its model list, 3D control and undo history, as the program joins them
            Main.printerSettings = new PrinterSettings();   // the default print area, whatever printer the registry last chose
        }

        private readonly Main window;

        public STLComposer Composer => Main.main.stlComposer1;

        // a tetrahedron 10 x 20 x 30: (0,0,0) (10,0,0) (0,20,0) (0,0,30), outward faces
        static readonly float[][] V = { new float[] { 0, 0, 0 }, new float[] { 10, 0, 0 }, new float[] { 0, 20, 0 }, new float[] { 0, 0, 30 } };
        static readonly int[][] F = { new[] { 0, 2, 1 }, new[] { 0, 1, 3 }, new[] { 0, 3, 2 }, new[] { 1, 2, 3 } };

        public string Write(string name, byte[] bytes) => Write(Dir, name, bytes);

        public string Tetrahedron(string format) => Tetrahedron(Dir, format);

        public static string Write(string dir, string name, byte[] bytes)
        {
            string file = Path.Combine(dir, name);
            File.WriteAllBytes(file, bytes);
            return file;
        }

        public static string Tetrahedron(string dir, string format)
        {
            switch (format)
            {
                case "binary":
                    var ms = new MemoryStream();
                    var w = new BinaryWriter(ms);
                    w.Write(new byte[80]);
                    w.Write((uint)F.Length);
                    foreach (var f in F)
                    {
                        w.Write(0f); w.Write(0f); w.Write(0f);
                        foreach (int i in f) { w.Write(V[i][0]); w.Write(V[i][1]); w.Write(V[i][2]); }
                        w.Write((ushort)0);
                    }
                    return Write(dir, "tetra.stl", ms.ToArray());
                case "ascii":
                    var sb = new StringBuilder("solid tetra\n");
                    foreach (var f in F)
                    {
                        sb.Append(" facet normal 0 0 0\n  outer loop\n");
                        foreach (int i in f) sb.AppendFormat("   vertex {0} {1} {2}\n", V[i][0], V[i][1], V[i][2]);
                        sb.Append("  endloop\n endfacet\n");
                    }
                    return Write(dir, "tetra_ascii.stl", Encoding.ASCII.GetBytes(sb.Append("endsolid tetra\n").ToString()));
                default:
                    var obj = new StringBuilder();
                    foreach (var v in V) obj.AppendFormat("v {0} {1} {2}\n", v[0], v[1], v[2]);
                    foreach (var f in F) obj.AppendFormat("f {0} {1} {2}\n", f[0] + 1, f[1] + 1, f[2] + 1);
                    return Write(dir, "tetra.obj", Encoding.ASCII.GetBytes(obj.ToString()));
            }
        }

        /// <summary>Shows the main window's 3D control in a small window of its own; disposing gives the control back.</summary>
        public IDisposable Show3DView()
        {
            var control = Main.main.threedview;
            var form = new System.Windows.Forms.Form { ClientSize = new System.Drawing.Size(320, 240) };
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            System.Windows.Forms.Application.DoEvents();
            return new ViewWindow(() => { form.Controls.Remove(control); form.Dispose(); });
        }

        sealed class ViewWindow : IDisposable
        {
            readonly Action close;
            public ViewWindow(Action close) { this.close = close; }
            public void Dispose() => close();
        }

        public void Dispose()
        {
            window.Close();
            window.Dispose();
            try { Directory.Delete(Dir, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Scene", DisableParallelization = true)]
    public class SceneCollection : ICollectionFixture<SceneFixture> { }

    // Classes of the test domain that set Main.main or the global account and slicing managers run one after another,
    // and alone: side by side, one test's window closing freed the account manager during another's slicing, and a main
    // window closed in any domain of the process empties the program's Temp folder, where a slicing writes its task
    [CollectionDefinition("Shared program state", DisableParallelization = true)]
    public class SharedProgramStateCollection { }
}
