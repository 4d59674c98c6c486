using System.Drawing;

namespace TaskBuilder
{
    /// <summary>Settings of the 3D scene shared by the models and the gizmos.</summary>
    public static class Global
    {
        public static class OpenGL
        {
            /// <summary>Models are drawn by shader programs (GLObject) instead of the fixed pipeline.</summary>
            public static bool useShaders = false;

            /// <summary>How the fixed pipeline draws a model: 0 one vertex at a time, 1 client arrays, 2 buffer objects.</summary>
            public static int drawMethod = 2;

            /// <summary>Colour (with alpha) of a support volume.</summary>
            public static Color volume_color = Color.FromArgb(80, 120, 160, 255);
        }

        /// <summary>The "lay flat" mode: a click on a face of a model turns that face onto the bed.</summary>
        public static bool modeFlateRotate = false;

        /// <summary>How many of a model's largest flat faces are numbered (and can be picked in lay-flat mode).</summary>
        public static int maxNumberOfObjectPlanes = 100;
    }
}
