using System;
using System.IO;
using System.Text;
using UtilsLibNet;
using Xunit;

namespace TaskBuilder.Tests.Scene
{
    // Rules of the program's own mesh loader (UtilsLibNetClass): OBJ polygons, refused bytes, flat faces.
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

        [Fact]
        public void FindPlanesNumbersLargestFacesFirst()
        {
            // a 10 x 20 x 30 box: 12 triangles on 6 planes; the two 20 x 30 sides are largest
            var tr = new float[12 * 12];
            float[][] c = new float[8][];
            for (int i = 0; i < 8; i++) c[i] = new float[] { (i & 1) * 10, ((i >> 1) & 1) * 20, ((i >> 2) & 1) * 30 };
            int[][] quads = { new[] { 0, 1, 3, 2 }, new[] { 4, 6, 7, 5 }, new[] { 0, 4, 5, 1 }, new[] { 2, 3, 7, 6 }, new[] { 0, 2, 6, 4 }, new[] { 1, 5, 7, 3 } };
            int t = 0;
            foreach (var q in quads)
                foreach (var tri in new[] { new[] { q[0], q[1], q[2] }, new[] { q[0], q[2], q[3] } })
                {
                    for (int k = 0; k < 3; k++) Array.Copy(c[tri[k]], 0, tr, t * 12 + 3 + k * 3, 3);
                    t++;
                }
            var planes = new int[12];
            var areas = new float[12];
            var stage = new int[1];
            using (var lib = new UtilsLibNetClass())
                Assert.Equal(6, lib.FindPlanes(tr, 12, new float[] { 0, 0, 0, 10, 20, 30 }, planes, areas, 100, stage));
            Assert.Equal(100, stage[0]);
            Assert.Equal(planes[0], planes[1]);            // both halves of a face share its plane
            Assert.NotEqual(planes[0], planes[2]);
            Assert.Contains(planes[8], new[] { 1, 2 });   // x = 0 side, 20 x 30
            Assert.Equal(600f, areas[8], 2);
            Assert.Equal(200f, areas[0], 2);              // bottom, 10 x 20
        }
    }
}
