using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace UtilsLibNet
{
    /// <summary>
    /// The program's mesh library behind UtilsLibNetClass: reads binary STL, ASCII STL and OBJ into a triangle array,
    /// counts triangles and finds the flat faces (planes) a model can lie on.
    /// Triangle array: 12 floats a triangle (normal x,y,z, then the three vertices x,y,z), in file order.
    /// ar_minmax: xMin, yMin, zMin, xMax, yMax, zMax of all vertices.
    /// The loaders return the number of triangles read, or -1 when the bytes are not such a mesh.
    /// </summary>
    public class UtilsLibWrapper : IDisposable
    {
        public const int FloatsPerTriangle = 12;

        public float load_stl(byte[] byteArray, float[] listTr, float[] ar_minmax)
        {
            if (byteArray == null || byteArray.Length < 84) return -1;
            uint count = BitConverter.ToUInt32(byteArray, 80);
            if (count == 0 || 84L + 50L * count != byteArray.Length) return -1;
            if (listTr.Length < count * FloatsPerTriangle) return -1;
            int pos = 84;
            int j = 0;
            for (uint i = 0; i < count; i++)
            {
                for (int k = 0; k < FloatsPerTriangle; k++)
                {
                    listTr[j++] = BitConverter.ToSingle(byteArray, pos);
                    pos += 4;
                }
                pos += 2; // attribute byte count
            }
            FinishTriangles(listTr, (int)count, ar_minmax);
            return count;
        }

        public float load_stl_ascii(byte[] byteArray, float[] listTr, float[] ar_minmax)
        {
            string[] tokens = Tokens(byteArray);
            if (tokens.Length == 0 || !tokens[0].Equals("solid", StringComparison.OrdinalIgnoreCase)) return -1;
            int count = 0;
            int vertex = 0;
            for (int t = 0; t < tokens.Length; t++)
            {
                string token = tokens[t].ToLowerInvariant();
                if (token == "normal" && t + 3 < tokens.Length)
                {
                    if (count * FloatsPerTriangle + FloatsPerTriangle > listTr.Length) return -1;
                    if (!ReadFloats(tokens, t + 1, listTr, count * FloatsPerTriangle)) return -1;
                    vertex = 0;
                    t += 3;
                }
                else if (token == "vertex" && t + 3 < tokens.Length)
                {
                    if (vertex > 2 || count * FloatsPerTriangle + FloatsPerTriangle > listTr.Length) return -1;
                    if (!ReadFloats(tokens, t + 1, listTr, count * FloatsPerTriangle + 3 + vertex * 3)) return -1;
                    vertex++;
                    t += 3;
                }
                else if (token == "endfacet")
                {
                    if (vertex != 3) return -1;
                    count++;
                    vertex = 0;
                }
            }
            if (count == 0) return -1;
            FinishTriangles(listTr, count, ar_minmax);
            return count;
        }

        public float load_obj(byte[] byteArray, float[] listTr, long count_tr, float[] ar_minmax)
        {
            List<float[]> vertices = new List<float[]>();
            int count = 0;
            foreach (string line in Lines(byteArray))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) continue;
                if (parts[0] == "v")
                {
                    if (parts.Length < 4) return -1;
                    float[] v = new float[3];
                    for (int k = 0; k < 3; k++)
                        if (!float.TryParse(parts[k + 1], NumberStyles.Float, CultureInfo.InvariantCulture, out v[k])) return -1;
                    vertices.Add(v);
                }
                else if (parts[0] == "f")
                {
                    if (parts.Length < 4) return -1;
                    int[] idx = new int[parts.Length - 1];
                    for (int k = 0; k < idx.Length; k++)
                    {
                        string s = parts[k + 1];
                        int slash = s.IndexOf('/');
                        if (slash >= 0) s = s.Substring(0, slash);
                        if (!int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out int n) || n == 0) return -1;
                        idx[k] = n > 0 ? n - 1 : vertices.Count + n;
                        if (idx[k] < 0 || idx[k] >= vertices.Count) return -1;
                    }
                    // a polygon is cut into a fan of triangles
                    for (int k = 1; k + 1 < idx.Length; k++)
                    {
                        if (count >= count_tr || (count + 1) * FloatsPerTriangle > listTr.Length) return -1;
                        int b = count * FloatsPerTriangle;
                        Array.Copy(vertices[idx[0]], 0, listTr, b + 3, 3);
                        Array.Copy(vertices[idx[k]], 0, listTr, b + 6, 3);
                        Array.Copy(vertices[idx[k + 1]], 0, listTr, b + 9, 3);
                        SetNormal(listTr, b);
                        count++;
                    }
                }
            }
            if (count == 0) return -1;
            FinishTriangles(listTr, count, ar_minmax);
            return count;
        }

        public int get_count_triangles_ascii(byte[] byteArray)
        {
            string[] tokens = Tokens(byteArray);
            if (tokens.Length == 0 || !tokens[0].Equals("solid", StringComparison.OrdinalIgnoreCase)) return 0;
            int count = 0;
            foreach (string t in tokens)
                if (t.Equals("endfacet", StringComparison.OrdinalIgnoreCase)) count++;
            return count;
        }

        public int get_count_triangles_obj(byte[] byteArray)
        {
            int count = 0;
            foreach (string line in Lines(byteArray))
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 4 && parts[0] == "f") count += parts.Length - 3;
            }
            return count;
        }

        /// <summary>
        /// Groups the triangles by the plane they lie in, sums the area of each plane and numbers the largest
        /// maxNumberOfObjectPlanes planes 1, 2, ... by area; listPlanes gets each triangle's plane number (0: none),
        /// listPlanesS the area of that plane. stage[0] goes from 0 to 100. Returns the number of planes numbered,
        /// or -1 when there are no triangles.
        /// </summary>
        public int find_planes(float[] listTr, int count_triangles, float[] ar_minmax, int[] listPlanes, float[] listPlanesS, int maxNumberOfObjectPlanes, int[] stage)
        {
            if (stage != null && stage.Length > 0) stage[0] = 0;
            if (count_triangles <= 0) return -1;
            float size = 1;
            if (ar_minmax != null && ar_minmax.Length >= 6)
                size = Math.Max(1, Math.Max(ar_minmax[3] - ar_minmax[0], Math.Max(ar_minmax[4] - ar_minmax[1], ar_minmax[5] - ar_minmax[2])));
            float distStep = size * 1e-4f;
            Dictionary<string, int> planeIndex = new Dictionary<string, int>();
            List<double> planeArea = new List<double>();
            int[] planeOfTriangle = new int[count_triangles];
            for (int i = 0; i < count_triangles; i++)
            {
                int b = i * FloatsPerTriangle;
                double ax = listTr[b + 6] - listTr[b + 3], ay = listTr[b + 7] - listTr[b + 4], az = listTr[b + 8] - listTr[b + 5];
                double bx = listTr[b + 9] - listTr[b + 3], by = listTr[b + 10] - listTr[b + 4], bz = listTr[b + 11] - listTr[b + 5];
                double nx = ay * bz - az * by, ny = az * bx - ax * bz, nz = ax * by - ay * bx;
                double len = Math.Sqrt(nx * nx + ny * ny + nz * nz);
                if (len == 0)
                {
                    planeOfTriangle[i] = -1;
                    continue;
                }
                nx /= len; ny /= len; nz /= len;
                double d = nx * listTr[b + 3] + ny * listTr[b + 4] + nz * listTr[b + 5];
                string key = Math.Round(nx, 3).ToString(CultureInfo.InvariantCulture) + ";" + Math.Round(ny, 3).ToString(CultureInfo.InvariantCulture) + ";" +
                    Math.Round(nz, 3).ToString(CultureInfo.InvariantCulture) + ";" + Math.Round(d / distStep).ToString(CultureInfo.InvariantCulture);
                if (!planeIndex.TryGetValue(key, out int p))
                {
                    p = planeArea.Count;
                    planeIndex.Add(key, p);
                    planeArea.Add(0);
                }
                planeArea[p] += len / 2;
                planeOfTriangle[i] = p;
                if (stage != null && stage.Length > 0) stage[0] = (int)(90L * (i + 1) / count_triangles);
            }
            List<int> order = new List<int>();
            for (int p = 0; p < planeArea.Count; p++) order.Add(p);
            order.Sort((x, y) => planeArea[y].CompareTo(planeArea[x]));
            int taken = Math.Min(Math.Max(0, maxNumberOfObjectPlanes), order.Count);
            int[] number = new int[planeArea.Count];
            for (int r = 0; r < taken; r++) number[order[r]] = r + 1;
            for (int i = 0; i < count_triangles; i++)
            {
                int p = planeOfTriangle[i];
                listPlanes[i] = p < 0 ? 0 : number[p];
                listPlanesS[i] = p < 0 ? 0 : (float)planeArea[p];
            }
            if (stage != null && stage.Length > 0) stage[0] = 100;
            return taken;
        }

        public void Dispose()
        {
        }

        private static void SetNormal(float[] tr, int b)
        {
            float ax = tr[b + 6] - tr[b + 3], ay = tr[b + 7] - tr[b + 4], az = tr[b + 8] - tr[b + 5];
            float bx = tr[b + 9] - tr[b + 3], by = tr[b + 10] - tr[b + 4], bz = tr[b + 11] - tr[b + 5];
            float nx = ay * bz - az * by, ny = az * bx - ax * bz, nz = ax * by - ay * bx;
            float len = (float)Math.Sqrt(nx * nx + ny * ny + nz * nz);
            if (len > 0) { nx /= len; ny /= len; nz /= len; }
            tr[b] = nx; tr[b + 1] = ny; tr[b + 2] = nz;
        }

        /// <summary>Gives a triangle with no normal (0,0,0) one from its vertices and fills ar_minmax.</summary>
        private static void FinishTriangles(float[] tr, int count, float[] ar_minmax)
        {
            float[] mm = { float.MaxValue, float.MaxValue, float.MaxValue, float.MinValue, float.MinValue, float.MinValue };
            for (int i = 0; i < count; i++)
            {
                int b = i * FloatsPerTriangle;
                if (tr[b] == 0 && tr[b + 1] == 0 && tr[b + 2] == 0) SetNormal(tr, b);
                for (int v = 0; v < 3; v++)
                    for (int k = 0; k < 3; k++)
                    {
                        float c = tr[b + 3 + v * 3 + k];
                        if (c < mm[k]) mm[k] = c;
                        if (c > mm[k + 3]) mm[k + 3] = c;
                    }
            }
            if (ar_minmax != null) Array.Copy(mm, ar_minmax, Math.Min(6, ar_minmax.Length));
        }

        private static bool ReadFloats(string[] tokens, int start, float[] dest, int at)
        {
            for (int k = 0; k < 3; k++)
                if (!float.TryParse(tokens[start + k], NumberStyles.Float, CultureInfo.InvariantCulture, out dest[at + k])) return false;
            return true;
        }

        private static string[] Tokens(byte[] byteArray)
        {
            if (byteArray == null) return new string[0];
            return Encoding.ASCII.GetString(byteArray).Split(new[] { ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string[] Lines(byte[] byteArray)
        {
            if (byteArray == null) return new string[0];
            return Encoding.UTF8.GetString(byteArray).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }
}
