using System;
using System.Collections.Generic;
using System.Drawing;
using OpenTK.Graphics;
using OpenTK.Graphics.OpenGL;
using TaskBuilder.view;

namespace TaskBuilder.model
{
    /// <summary>
    /// The task's G-code paths in the 3D preview (Main.jobPreview); the editor clears it with the task.
    /// Built from the editor's lines (on the preview thread): the moves that lay filament, each with its layer, motion
    /// type and nozzle (GCodeAnalyzer). Paint draws them as lines up to the editor's shown layer (only that layer in
    /// its one-layer mode), coloured and hidden as MotionColors says; the colours go to a GL buffer again whenever
    /// the 3D control asks the models to (updateCuts).
    /// </summary>
    public class GCodeVisual : ThreeDModel
    {
        public GCodeAnalyzer ana = new GCodeAnalyzer();

        // the moves: from and to (x, y, z each), motion type and nozzle; layerStart[n] is the first move of layer n,
        // the last entry the number of moves
        private float[] points = new float[0];
        private byte[] motions = new byte[0];
        private byte[] nozzles = new byte[0];
        private int[] layerStart = { 0 };
        private bool velraNix;

        // the shown moves in GL buffers (positions, colours); shownStart[n] is the first vertex of layer n
        private int[] bufs;
        private int[] shownStart;

        public GCodeVisual()
        {
        }

        public GCodeVisual(List<GCodeShort> lines)
        {
            var pts = new List<float>();
            var mot = new List<byte>();
            var noz = new List<byte>();
            var starts = new List<int> { 0 };
            bool layers = false, picaso = false;
            xMin = yMin = zMin = float.MaxValue;
            xMax = yMax = zMax = float.MinValue;
            foreach (GCodeShort gc in lines)
            {
                string line = GCodeCompressed.enc.GetString(gc.text);
                int comment = line.IndexOf(';');
                if (comment >= 0)
                {
                    // the engine marks its layers; the old slicer (Picaso) starts its G-code with one of these
                    layers |= line.StartsWith(";LAYER:");
                    picaso |= line == "; *** G-code Prefix ***" || line == ";FLAVOR:Picaso";
                    line = line.Substring(0, comment);
                }
                float x0 = ana.x, y0 = ana.y, z0 = ana.z;
                if (!ana.Analyze(line))
                    continue;
                while (starts.Count <= gc.layer)
                    starts.Add(mot.Count);
                pts.Add(x0); pts.Add(y0); pts.Add(z0);
                pts.Add(ana.x); pts.Add(ana.y); pts.Add(ana.z);
                mot.Add((byte)ana.motionType);
                noz.Add((byte)ana.activeExtruder);
                xMin = Math.Min(xMin, Math.Min(x0, ana.x)); xMax = Math.Max(xMax, Math.Max(x0, ana.x));
                yMin = Math.Min(yMin, Math.Min(y0, ana.y)); yMax = Math.Max(yMax, Math.Max(y0, ana.y));
                zMin = Math.Min(zMin, Math.Min(z0, ana.z)); zMax = Math.Max(zMax, Math.Max(z0, ana.z));
            }
            int lastLayer = lines.Count > 0 ? lines[lines.Count - 1].layer : 0;
            while (starts.Count <= lastLayer + 1)
                starts.Add(mot.Count);
            if (mot.Count == 0)
                xMin = xMax = yMin = yMax = zMin = zMax = 0;
            points = pts.ToArray();
            motions = mot.ToArray();
            nozzles = noz.ToArray();
            layerStart = starts.ToArray();
            velraNix = layers && !picaso;
        }

        /// <summary>The lines are the VelraNix engine's (layers marked as it marks them), not the old slicer's.</summary>
        public bool IsVelraNixCode()
        {
            return velraNix;
        }

        public override void Clear()
        {
            points = new float[0];
            motions = nozzles = new byte[0];
            layerStart = new int[] { 0 };
            shownStart = null;
            velraNix = false;
            ana = new GCodeAnalyzer();
            if (bufs != null && GraphicsContext.CurrentContext != null)
                GL.DeleteBuffers(bufs.Length, bufs);
            bufs = null;
        }

        public override void Paint()
        {
            if (motions.Length == 0)
                return;
            if (bufs == null || (Main.main?.threedview?.updateCuts ?? false))
                FillBuffers();
            int last = layerStart.Length - 2, from = 0, to = last;
            GCodeEditor editor = Main.main?.editor;
            if (editor != null)
            {
                to = Math.Min(editor.ShowMaxLayer, last);
                if (editor.ShowMode == 1)
                    from = to;
            }
            int first = shownStart[from], count = shownStart[to + 1] - first;
            if (count <= 0)
                return;

            GL.Disable(EnableCap.Lighting);
            GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
            GL.VertexPointer(3, VertexPointerType.Float, 0, 0);
            GL.EnableClientState(ArrayCap.VertexArray);
            GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);
            GL.ColorPointer(4, ColorPointerType.UnsignedByte, 0, 0);
            GL.EnableClientState(ArrayCap.ColorArray);

            GL.DrawArrays(PrimitiveType.Lines, first, count);

            GL.DisableClientState(ArrayCap.ColorArray);
            GL.DisableClientState(ArrayCap.VertexArray);
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
            GL.Enable(EnableCap.Lighting);
        }

        /// <summary>The moves not hidden, coloured by motion type or by nozzle, into the GL buffers.</summary>
        private void FillBuffers()
        {
            MotionColors colors = MotionColors.GetInstance();
            bool byMotion = colors.MotionsMode == MotionsModeTypes.MotionsMode;
            float[] verts = new float[points.Length];
            int[] cols = new int[motions.Length * 2];
            shownStart = new int[layerStart.Length];
            int n = 0;
            for (int layer = 0; layer + 1 < layerStart.Length; layer++)
            {
                shownStart[layer] = n;
                for (int i = layerStart[layer]; i < layerStart[layer + 1]; i++)
                {
                    if (byMotion ? (colors.HidedMotions & (1u << motions[i])) != 0 : (colors.HidedNozzles & (1u << nozzles[i])) != 0)
                        continue;
                    Color c = byMotion ? colors.ColorsByMotion[(VelraNixMotionTypes)motions[i]] : colors.ColorsByNozzle[Math.Min((int)nozzles[i], colors.ColorsByNozzle.Length - 1)];
                    Array.Copy(points, i * 6, verts, n * 3, 6);
                    cols[n] = cols[n + 1] = STL.ColorToRgba32(c);
                    n += 2;
                }
            }
            shownStart[layerStart.Length - 1] = n;

            if (bufs == null)
            {
                bufs = new int[2];
                GL.GenBuffers(bufs.Length, bufs);
            }
            GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[0]);
            GL.BufferData(BufferTarget.ArrayBuffer, new IntPtr(n * 3 * sizeof(float)), verts, BufferUsageHint.StaticDraw);
            GL.BindBuffer(BufferTarget.ArrayBuffer, bufs[1]);
            GL.BufferData(BufferTarget.ArrayBuffer, new IntPtr(n * sizeof(int)), cols, BufferUsageHint.StaticDraw);
            GL.BindBuffer(BufferTarget.ArrayBuffer, 0);
        }
    }
}
