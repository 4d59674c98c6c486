using System;
using System.IO;
using UtilsLibNet;

namespace TaskBuilder
{
    /// <summary>
    /// Reads a binary STL file into a vertex array for drawing: 10 floats a vertex (position, normal, colour RGBA),
    /// three vertices a triangle; minZ is the lowest z. OnEndLoadFile is raised when the file is read.
    /// </summary>
    public class STLBinary
    {
        public float[] _vertices;
        public int countTriangles;
        public float minZ;
        /// <summary>Progress of reading, 0..100.</summary>
        public float _processLoading;

        public event EventHandler OnEndLoadFile;

        public void ReadBinaryFile(string fileName)
        {
            _processLoading = 0;
            byte[] bytes = File.ReadAllBytes(fileName);
            int count = bytes.Length >= 84 ? (int)BitConverter.ToUInt32(bytes, 80) : 0;
            float[] tr = new float[Math.Max(0, count) * UtilsLibWrapper.FloatsPerTriangle];
            float[] minmax = new float[6];
            using (UtilsLibNetClass lib = new UtilsLibNetClass())
            {
                if (lib.LoadSTL(bytes, tr, minmax) < 0)
                    throw new InvalidDataException(fileName + " is not a binary STL file");
            }
            countTriangles = count;
            minZ = minmax[2];
            _vertices = new float[count * 3 * 10];
            int j = 0;
            for (int i = 0; i < count; i++)
            {
                int b = i * UtilsLibWrapper.FloatsPerTriangle;
                for (int v = 0; v < 3; v++)
                {
                    _vertices[j++] = tr[b + 3 + v * 3];
                    _vertices[j++] = tr[b + 4 + v * 3];
                    _vertices[j++] = tr[b + 5 + v * 3];
                    _vertices[j++] = tr[b];
                    _vertices[j++] = tr[b + 1];
                    _vertices[j++] = tr[b + 2];
                    _vertices[j++] = 1;
                    _vertices[j++] = 1;
                    _vertices[j++] = 1;
                    _vertices[j++] = 1;
                }
                _processLoading = 100f * (i + 1) / count;
            }
            _processLoading = 100;
            OnEndLoadFile?.Invoke(this, EventArgs.Empty);
        }
    }
}
