using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using GenericUndoRedo;
using TaskBuilder.view.utils;

namespace TaskBuilder
{
    /// <summary>
    /// Members of the main window that the pieces of Main and other files use but no piece declares.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>HKCU key of the program's settings</summary>
        public const string RootKeyName = "Software\\TaskBuilder\\";

        /// <summary>The main window</summary>
        public static Main main;

        /// <summary>The program's folder (beside TaskBuilder.exe)</summary>
        public static readonly string renveraPath = Path.GetDirectoryName(typeof(Main).Assembly.Location);

        /// <summary>The program's data files: setting definitions, profiles, translations</summary>
        public static readonly string polygonPath = Path.Combine(renveraPath, "data");

        /// <summary>The user's data folder (events, profiles, temporary files)</summary>
        public static readonly string renveraDataPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskBuilder");

        public static readonly string picasoPath = renveraDataPath;

        public static readonly string picasoTempPath = Path.Combine(renveraDataPath, "Temp");

        public static RegistryKey polygonRootKey;

        public static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>The filament profiles (data/materials)</summary>
        public TaskBuilder.view.FilamentList filament_list;

        /// <summary>The main window's mode: models, G-code or printing</summary>
        public TaskBuilderMode Mode { get; set; } = TaskBuilderMode.pmModel;

        /// <summary>The 3D view of the models and the G-code preview</summary>
        public TaskBuilder.view.ThreeDControl threedview;

        /// <summary>The 3D view's settings window</summary>
        public static TaskBuilder.view.ThreeDSettings threeDSettings;

        /// <summary>Print area of the printer chosen in the printer list</summary>
        public static PrinterSettings printerSettings;

        /// <summary>The model list panel of the model mode</summary>
        public TaskBuilder.view.STLComposer stlComposer1;

        /// <summary>Undo and redo of the changes to the plate's models</summary>
        public UndoRedoHistory<STLTreeListView> history;
    }
}
