using System;
using System.Collections.Generic;
using System.Text;
using Google.Protobuf;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.StlFormat;
using VelraNix.Proto;

namespace Slicer.Engine.Abstract
{
    /// <summary>
    /// Collects the overrides and meshes of a slicing request and builds the Slice message from them.
    /// </summary>
    public class SliceRequestBuilder
    {
        /// <summary>Overrides of the general settings</summary>
        public Dictionary<string, string> RequestSettings { get; set; } = new Dictionary<string, string>();

        /// <summary>Overrides of each extruder's settings</summary>
        public Dictionary<int, Dictionary<string, string>> ExtruderSettings { get; set; } = new Dictionary<int, Dictionary<string, string>>();

        /// <summary>Mesh groups to slice</summary>
        public List<MeshGroup> Groups { get; set; } = new List<MeshGroup>();

        /// <summary>
        /// Evaluates every setting of the context with the overrides and builds the request:
        /// global settings, each extruder's settings, limit_to_extruder, and per mesh its triangles and the
        /// settings where it differs (always extruder_nr).
        /// </summary>
        public Slice Build(SettingContext context)
        {
            var evaluated = context.EvaluateRequestSettings(RequestSettings, ExtruderSettings);
            var extruderParsers = evaluated.Item1;
            var result = evaluated.Item2;

            var slice = new Slice { GlobalSettings = ToSettingList(result.General) };
            foreach (var extruder in result.Extruders)
            {
                slice.Extruders.Add(new Extruder { Id = extruder.Key, Settings = ToSettingList(extruder.Value) });
            }
            foreach (var limit in result.LimitToExtruder)
            {
                slice.LimitToExtruder.Add(new SettingExtruder { Name = limit.Key, Extruder = limit.Value });
            }

            long id = 0;
            foreach (var group in Groups)
            {
                var list = new ObjectList();
                foreach (var mesh in group.Meshes)
                {
                    int extruderNr = mesh.MeshSettings.GetMeshExtruderNumber(0);
                    if (!extruderParsers.TryGetValue(extruderNr, out var parser))
                    {
                        throw new ApplicationException("Mesh '" + mesh.MeshName + "' uses missing extruder " + extruderNr);
                    }
                    var meshValues = parser.EvaluateMeshSettings(evaluated.Item3, context, mesh.MeshSettings).Item2;

                    var obj = new VelraNix.Proto.Object { Id = id++, Name = mesh.MeshName ?? string.Empty };
                    WriteMesh(mesh.Mesh, obj);
                    foreach (var value in meshValues)
                    {
                        obj.Settings.Add(new Setting { Name = value.Key, Value = ByteString.CopyFromUtf8(value.Value ?? string.Empty) });
                    }
                    list.Objects.Add(obj);
                }
                slice.ObjectLists.Add(list);
            }
            return slice;
        }

        private static SettingList ToSettingList(Dictionary<string, string> values)
        {
            var list = new SettingList();
            foreach (var value in values)
            {
                list.Settings.Add(new Setting { Name = value.Key, Value = ByteString.CopyFromUtf8(value.Value ?? string.Empty) });
            }
            return list;
        }

        // corners once each as float32 x, y, z; triangles as int32 indices
        private static void WriteMesh(List<FPoint3[]> facets, VelraNix.Proto.Object obj)
        {
            var index = new Dictionary<Tuple<float, float, float>, int>();
            var vertices = new List<byte>();
            var indices = new List<byte>();
            foreach (var facet in facets ?? new List<FPoint3[]>())
            {
                foreach (var p in facet)
                {
                    var key = Tuple.Create(p.x, p.y, p.z);
                    if (!index.TryGetValue(key, out int i))
                    {
                        i = index.Count;
                        index[key] = i;
                        vertices.AddRange(BitConverter.GetBytes(p.x));
                        vertices.AddRange(BitConverter.GetBytes(p.y));
                        vertices.AddRange(BitConverter.GetBytes(p.z));
                    }
                    indices.AddRange(BitConverter.GetBytes(i));
                }
            }
            obj.Vertices = ByteString.CopyFrom(vertices.ToArray());
            obj.Indices = ByteString.CopyFrom(indices.ToArray());
        }
    }
}
