using System;
using System.IO;
using System.Text;
using UtilsLibNet;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // Rules of the program's own mesh loader (UtilsLibNetClass): OBJ polygons, refused bytes.
    public class MeshLoadTests
    {
        // a unit tetrahedron scaled to 10 x 20 x 30
        static readonly float[][] V = { new float[] { 0, 0, 0 }, new float[] { 10, 0, 0 }, new float[] { 0, 20, 0 }, new float[] { 0, 0, 30 } };
        static readonly int[][] F = { new[] { 0, 2, 1 }, new[] { 0, 1, 3 }, new[] { 0, 3, 2 }, new[] { 1, 2, 3 } };

        internal static byte[] BinaryStl()
        {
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
            return ms.ToArray();
        }

        static void AssertBounds(float[] mm)
        {
            Assert.Equal(new float[] { 0, 0, 0, 10, 20, 30 }, mm);
        }

        [Fact]
        public void ObjPolygonsAreCutIntoTriangles()
        {
            // a 10 x 20 quad and the tetrahedron's apex: one quad face and four triangles
            string obj = "# test\nv 0 0 0\nv 10 0 0\nv 10 20 0\nv 0 20 0\nv 0 0 30\nf 1 4 3 2\nf 1 2 5\nf 2/1 3/1 5/1\nf 3 4 5\nf -5 -1 -2\n";
            byte[] bytes = Encoding.ASCII.GetBytes(obj);
            using (var lib = new UtilsLibNetClass())
            {
                int n = lib.GetCountTrianglesOBJ(bytes);
                Assert.Equal(6, n);
                var mm = new float[6];
                Assert.Equal(6, lib.LoadOBJ(bytes, new float[n * 12], n, mm));
                AssertBounds(mm);
            }
        }

        [Fact]
        public void BytesThatAreNoMeshAreRefused()
        {
            byte[] text = Encoding.ASCII.GetBytes("G28\nG1 X10 Y10\nM104 S200\n");
            using (var lib = new UtilsLibNetClass())
            {
                var tr = new float[120];
                Assert.Equal(-1, lib.LoadSTL(text, tr, new float[6]));
                Assert.Equal(-1, lib.LoadSTL_ASCII(text, tr, new float[6]));
                Assert.Equal(0, lib.GetCountTrianglesASCII(text));
                Assert.Equal(-1, lib.LoadOBJ(text, tr, 10, new float[6]));
                byte[] cut = BinaryStl();
                Array.Resize(ref cut, cut.Length - 10); // fewer bytes than the header's triangle count
                Assert.Equal(-1, lib.LoadSTL(cut, tr, new float[6]));
            }
        }
    }
}
