// Stand-in for the slicing engine RenveraXCore.exe: the slicing itself, in the plainest way.
// For each layer (first layer layer_height_0, then layer_height) the triangles of every printed mesh are cut with
// the plane in the middle of the layer; the cut segments are joined into outlines and written as G1 moves with
// extrusion (absolute E, line width x layer thickness per mm). Times come from the move lengths and the speeds.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using VelraNix.Proto;

namespace RenveraXCore
{
    internal class PlaneSlicer
    {
        private const float Eps = 1e-4f;
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private class Part
        {
            public int Extruder;
            public List<float[]> Triangles = new List<float[]>(); // x0 y0 z0 x1 y1 z1 x2 y2 z2
        }

        private class ExtruderState
        {
            public int Id;
            public float NozzleSize;
            public float LineWidth;
            public float FilamentArea;
            public float SpeedPrint;
            public float SpeedTravel;
            public double E;           // filament position, mm
            public double Volume;      // extruded, mm3
            public double PrintTime;   // s
            public double TravelTime;  // s
            public bool Used;
        }

        private readonly Dictionary<string, string> global;
        private readonly SortedDictionary<int, Dictionary<string, string>> extruders = new SortedDictionary<int, Dictionary<string, string>>();
        private readonly SortedDictionary<int, ExtruderState> states = new SortedDictionary<int, ExtruderState>();
        private readonly List<Part> parts = new List<Part>();
        private readonly float layerHeight;
        private readonly float firstLayerHeight;
        private int layerCount;
        private int startExtruder = -1;

        public PlaneSlicer(Slice request)
        {
            global = ToDictionary(request.GlobalSettings?.Settings);
            foreach (var extruder in request.Extruders)
            {
                extruders[extruder.Id] = ToDictionary(extruder.Settings?.Settings);
            }
            if (extruders.Count == 0)
            {
                extruders[0] = new Dictionary<string, string>();
            }

            layerHeight = GetFloat(global, "layer_height", 0.2f);
            firstLayerHeight = GetFloat(global, "layer_height_0", layerHeight);
            if (!(layerHeight > 0) || !(firstLayerHeight > 0))
            {
                throw new InvalidOperationException("invalid layer height");
            }

            foreach (var id in extruders.Keys)
            {
                var settings = extruders[id];
                float nozzle = GetFloat(settings, "machine_nozzle_size", 0.4f);
                float diameter = GetFloat(settings, "material_diameter", 1.75f);
                states[id] = new ExtruderState
                {
                    Id = id,
                    NozzleSize = nozzle,
                    LineWidth = GetFloat(settings, "line_width", nozzle),
                    FilamentArea = (float)(Math.PI * diameter * diameter / 4),
                    SpeedPrint = GetFloat(settings, "speed_print", 50),
                    SpeedTravel = GetFloat(settings, "speed_travel", 150),
                };
            }

            // CuraEngine's placement: mesh_position_* offsets, origin at the table's corner unless machine_center_is_zero
            bool centerIsZero = Get(global, "machine_center_is_zero", "False").Equals("True", StringComparison.OrdinalIgnoreCase);
            float centerX = centerIsZero ? 0 : GetFloat(global, "machine_width", 0) / 2;
            float centerY = centerIsZero ? 0 : GetFloat(global, "machine_depth", 0) / 2;

            foreach (var list in request.ObjectLists)
            {
                foreach (var obj in list.Objects)
                {
                    var settings = ToDictionary(obj.Settings);
                    if (Get(settings, "anti_overhang_mesh", "False").Equals("True", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    var part = new Part { Extruder = (int)GetFloat(settings, "extruder_nr", 0) };
                    if (!states.ContainsKey(part.Extruder))
                    {
                        throw new InvalidOperationException("mesh " + obj.Name + " uses missing extruder " + part.Extruder);
                    }
                    float dx = GetFloat(settings, "mesh_position_x", GetFloat(global, "mesh_position_x", 0)) + centerX;
                    float dy = GetFloat(settings, "mesh_position_y", GetFloat(global, "mesh_position_y", 0)) + centerY;
                    float dz = GetFloat(settings, "mesh_position_z", GetFloat(global, "mesh_position_z", 0));
                    ReadTriangles(obj, part.Triangles, dx, dy, dz);
                    parts.Add(part);
                }
            }
        }

        /// <summary>Slices all layers, giving out the progress and the G-code of each layer.</summary>
        public void Run(Action<float> progress, Action<string> layerOut)
        {
            float zMax = 0;
            foreach (var t in parts.SelectMany(p => p.Triangles))
            {
                zMax = Math.Max(zMax, Math.Max(t[2], Math.Max(t[5], t[8])));
            }

            layerCount = 0;
            if (zMax > firstLayerHeight / 2)
            {
                layerCount = 1 + (int)Math.Max(0, Math.Floor((zMax - firstLayerHeight + layerHeight / 2) / layerHeight));
            }

            int extruder = -1;
            float x = 0, y = 0, z = 0;
            for (int layer = 0; layer < layerCount; layer++)
            {
                float thickness = layer == 0 ? firstLayerHeight : layerHeight;
                float top = firstLayerHeight + layer * layerHeight;
                float cut = top - thickness / 2;

                var sb = new StringBuilder();
                sb.Append(";LAYER:").Append(layer).Append('\n');
                foreach (var group in parts.GroupBy(p => p.Extruder).OrderBy(g => g.Key))
                {
                    var outlines = Join(Cut(group.SelectMany(p => p.Triangles), cut));
                    if (outlines.Count == 0)
                    {
                        continue;
                    }
                    var st = states[group.Key];
                    if (group.Key != extruder)
                    {
                        if (extruder >= 0)
                        {
                            sb.Append('T').Append(group.Key).Append('\n');
                        }
                        sb.Append("G92 E").Append(F(st.E, 5)).Append('\n');
                        extruder = group.Key;
                        if (startExtruder < 0)
                        {
                            startExtruder = extruder;
                        }
                    }
                    st.Used = true;
                    if (z != top)
                    {
                        sb.Append("G0 F").Append(F(st.SpeedTravel * 60, 0)).Append(" Z").Append(F(top, 3)).Append('\n');
                        st.TravelTime += Math.Abs(top - z) / st.SpeedTravel;
                        z = top;
                    }
                    double mmPerMm = st.LineWidth * thickness / st.FilamentArea;
                    foreach (var outline in outlines)
                    {
                        var p0 = outline[0];
                        double travel = Dist(x, y, p0[0], p0[1]);
                        sb.Append("G0 F").Append(F(st.SpeedTravel * 60, 0)).Append(" X").Append(F(p0[0], 3)).Append(" Y").Append(F(p0[1], 3)).Append('\n');
                        st.TravelTime += travel / st.SpeedTravel;
                        x = p0[0];
                        y = p0[1];
                        for (int i = 1; i < outline.Count; i++)
                        {
                            var p = outline[i];
                            double len = Dist(x, y, p[0], p[1]);
                            st.E += len * mmPerMm;
                            st.Volume += len * st.LineWidth * thickness;
                            st.PrintTime += len / st.SpeedPrint;
                            sb.Append("G1");
                            if (i == 1)
                            {
                                sb.Append(" F").Append(F(st.SpeedPrint * 60, 0));
                            }
                            sb.Append(" X").Append(F(p[0], 3)).Append(" Y").Append(F(p[1], 3)).Append(" E").Append(F(st.E, 5)).Append('\n');
                            x = p[0];
                            y = p[1];
                        }
                    }
                }
                layerOut(sb.ToString().TrimEnd('\n'));
                progress((layer + 1f) / layerCount);
            }

            string endGCode = Get(global, "machine_end_gcode", "");
            if (endGCode.Length > 0)
            {
                layerOut(endGCode.Replace("\r\n", "\n").TrimEnd('\n'));
            }
            progress(1f);
        }

        public PrintTimeMaterialEstimates GetEstimates()
        {
            var estimates = new PrintTimeMaterialEstimates
            {
                TimeInset0 = (float)states.Values.Sum(s => s.PrintTime),
                TimeTravel = (float)states.Values.Sum(s => s.TravelTime),
            };
            foreach (var st in states.Values)
            {
                estimates.MaterialEstimates.Add(new MaterialEstimates { Id = st.Id, MaterialAmount = (float)st.Volume });
            }
            return estimates;
        }

        public PrintTaskStats GetTaskStats()
        {
            var stats = new PrintTaskStats
            {
                TaskId = Get(global, "machine_task_id", ""),
                ExtruderUsedCount = states.Values.Count(s => s.Used),
                ExtruderTotalCount = states.Count,
                ExtruderStart = Math.Max(0, startExtruder),
                ZhoppCount = 0,
                RetractCount = 0,
                LayerHeight = layerHeight,
                FirstLayerHeight = firstLayerHeight,
            };
            foreach (var st in states.Values)
            {
                var ex = new ExtruderStats
                {
                    Extruder = st.Id,
                    IsUsed = st.Used,
                    NozzleSize = st.NozzleSize,
                    FilamentVolume = (float)st.Volume,
                };
                // outlines are outer walls (profile 1); moves between them are travel (profile 3)
                ex.ProfileDurations.Add(new ProfileDurationStats { Profile = 1, DurationSec = (int)Math.Round(st.PrintTime) });
                ex.ProfileDurations.Add(new ProfileDurationStats { Profile = 3, DurationSec = (int)Math.Round(st.TravelTime) });
                stats.Extruders.Add(ex);
            }
            return stats;
        }

        /// <summary>Header with the task times and extruded volumes, then the start G-code and the header's end mark.</summary>
        public string GetPrefix()
        {
            int seconds = (int)Math.Round(states.Values.Sum(s => s.PrintTime + s.TravelTime));
            var sb = new StringBuilder();
            sb.Append(";FLAVOR:RepRap\n");
            sb.Append(";POLYGON.VER=0.1\n");
            for (int i = 0; i < 4; i++)
            {
                sb.Append(";TASK_TIME_POLYGON_").Append(i).Append('=').Append(seconds).Append('\n');
            }
            for (int i = 0; i < 2; i++)
            {
                double volume = states.TryGetValue(i, out var st) ? st.Volume : 0;
                sb.Append(";EXTRUDER_").Append(i).Append("_FILLAMENT=").Append((int)Math.Round(volume)).Append('\n');
            }
            sb.Append(";LAYER_HEIGHT=").Append(F(layerHeight, 3)).Append('\n');
            sb.Append(";LAYER_COUNT=").Append(layerCount).Append('\n');
            string startGCode = Get(global, "machine_start_gcode", "");
            if (startGCode.Length > 0)
            {
                sb.Append(startGCode.Replace("\r\n", "\n").TrimEnd('\n')).Append('\n');
            }
            sb.Append(";POLYGON_END_PARAMS\n");   // the header's end, after the printer's id line (its start G-code)
            sb.Append("G90\nM82\n");
            return sb.ToString();
        }

        // segments where the plane z = cut crosses the triangles
        private static List<float[]> Cut(IEnumerable<float[]> triangles, float cut)
        {
            var segments = new List<float[]>();
            foreach (var t in triangles)
            {
                var points = new List<float[]>(2);
                for (int i = 0; i < 3; i++)
                {
                    int j = (i + 1) % 3;
                    float za = t[i * 3 + 2], zb = t[j * 3 + 2];
                    // a corner exactly on the plane counts as above it
                    bool aAbove = za >= cut, bAbove = zb >= cut;
                    if (aAbove == bAbove)
                    {
                        continue;
                    }
                    float k = (cut - za) / (zb - za);
                    points.Add(new[]
                    {
                        t[i * 3] + k * (t[j * 3] - t[i * 3]),
                        t[i * 3 + 1] + k * (t[j * 3 + 1] - t[i * 3 + 1]),
                    });
                }
                if (points.Count == 2 && Dist(points[0][0], points[0][1], points[1][0], points[1][1]) > Eps)
                {
                    segments.Add(new[] { points[0][0], points[0][1], points[1][0], points[1][1] });
                }
            }
            return segments;
        }

        // joins segments end to end into outlines (closed where the mesh is closed)
        private static List<List<float[]>> Join(List<float[]> segments)
        {
            var outlines = new List<List<float[]>>();
            var left = new List<float[]>(segments);
            while (left.Count > 0)
            {
                var s = left[left.Count - 1];
                left.RemoveAt(left.Count - 1);
                var outline = new List<float[]> { new[] { s[0], s[1] }, new[] { s[2], s[3] } };
                bool found = true;
                while (found && left.Count > 0)
                {
                    found = false;
                    var end = outline[outline.Count - 1];
                    for (int i = 0; i < left.Count; i++)
                    {
                        var n = left[i];
                        if (Dist(end[0], end[1], n[0], n[1]) < Eps)
                        {
                            outline.Add(new[] { n[2], n[3] });
                        }
                        else if (Dist(end[0], end[1], n[2], n[3]) < Eps)
                        {
                            outline.Add(new[] { n[0], n[1] });
                        }
                        else
                        {
                            continue;
                        }
                        left.RemoveAt(i);
                        found = true;
                        break;
                    }
                }
                outlines.Add(outline);
            }
            return outlines;
        }

        private static void ReadTriangles(VelraNix.Proto.Object obj, List<float[]> triangles, float dx, float dy, float dz)
        {
            byte[] vertices = obj.Vertices.ToByteArray();
            byte[] indices = obj.Indices.ToByteArray();
            if (vertices.Length % 12 != 0 || indices.Length % 12 != 0)
            {
                throw new InvalidOperationException("bad mesh data of " + obj.Name);
            }
            int vertexCount = vertices.Length / 12;
            int corners = indices.Length > 0 ? indices.Length / 4 : vertexCount;
            if (corners % 3 != 0)
            {
                throw new InvalidOperationException("bad mesh data of " + obj.Name);
            }
            for (int c = 0; c < corners; c += 3)
            {
                var t = new float[9];
                for (int k = 0; k < 3; k++)
                {
                    int v = indices.Length > 0 ? BitConverter.ToInt32(indices, (c + k) * 4) : c + k;
                    if (v < 0 || v >= vertexCount)
                    {
                        throw new InvalidOperationException("bad vertex index in " + obj.Name);
                    }
                    t[k * 3] = BitConverter.ToSingle(vertices, v * 12) + dx;
                    t[k * 3 + 1] = BitConverter.ToSingle(vertices, v * 12 + 4) + dy;
                    t[k * 3 + 2] = BitConverter.ToSingle(vertices, v * 12 + 8) + dz;
                }
                triangles.Add(t);
            }
        }

        private static Dictionary<string, string> ToDictionary(IEnumerable<Setting> settings)
        {
            var result = new Dictionary<string, string>();
            if (settings != null)
            {
                foreach (var s in settings)
                {
                    result[s.Name] = s.Value.ToStringUtf8();
                }
            }
            return result;
        }

        private string Get(Dictionary<string, string> settings, string name, string defaultValue)
        {
            if (settings.TryGetValue(name, out var value) || global.TryGetValue(name, out value))
            {
                return value;
            }
            return defaultValue;
        }

        private float GetFloat(Dictionary<string, string> settings, string name, float defaultValue)
        {
            string value = Get(settings, name, null);
            if (value != null && float.TryParse(value.Trim().Trim('\''), NumberStyles.Float, Inv, out float result))
            {
                return result;
            }
            return defaultValue;
        }

        private static double Dist(double x0, double y0, double x1, double y1)
        {
            double dx = x1 - x0, dy = y1 - y0;
            return Math.Sqrt(dx * dx + dy * dy);
        }

        private static string F(double value, int decimals)
        {
            return value.ToString("F" + decimals, Inv);
        }
    }
}
