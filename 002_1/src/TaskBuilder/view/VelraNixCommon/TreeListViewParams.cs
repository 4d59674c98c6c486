/*
 * Per-node data for a tree list view, pairing an StlMesh with a dictionary of override settings
 * that both constructors create empty rather than null.
 */
using Slicer.Engine.StlFormat;
using System.Collections.Generic;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.VelraNixCommon
{
    public class TreeListViewNodeParams
    {
        public Dictionary<string, PresetsValueItem> OverridesSettings;
        public StlMesh Mesh;		

        public TreeListViewNodeParams()
        {
            OverridesSettings = new Dictionary<string, PresetsValueItem>();
        }

        public TreeListViewNodeParams(StlMesh mesh): this()
        {
            Mesh = mesh;                        
        }
    }
}
