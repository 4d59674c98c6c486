/*
 * Holds everything one slicing session needs: the engine and setting context, the override
 * dictionaries and the task metadata. StartSlicing keeps the instance for the whole session. The
 * keys of MeshesOverrides supply mesh names and facets, and the other values feed the task file
 * data and the metrics event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Management;
using System.Runtime.InteropServices;
using System.ServiceModel;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using NLog;
using Slicer.Engine.Settings.Parser;
using Slicer.Engine.StlFormat;
using Slicer.Engine.Types;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    public class SliceEventArgs
    {
        public Guid TaskId { get; set; }
        public int ModelsCount { get; set; }
        public PrinterType PrinterType { get; set; }
        public string Icon { get; set; }
        public string Prefix { get; set; }
        public string Postfix { get; set; }
        public ISlicingEngine SlicingEngine { get; set; }
        public SettingContext Context { get; set; }
        public Dictionary<string, string> GlobalOverrides { get; set; }
        /// <summary>
        /// StartSlicing only logs these overrides and does not add them to the request.
        /// </summary>
        public Dictionary<string, string> GeneralOverrides { get; set; }
        public Dictionary<int, Dictionary<string, string>> ExtrudersOverrides { get; set; }
        public Dictionary<StlMesh, Dictionary<string, string>> MeshesOverrides { get; set; }
    }
}
