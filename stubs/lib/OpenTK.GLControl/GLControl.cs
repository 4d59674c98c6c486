// Stand-in for OpenTK's GLControl (OpenTK.GLControl package, not served here; OpenTK 2.0.0 has none): a WinForms
// control with a real OpenGL context for its window, made through OpenTK 2.0's own GraphicsContext and window-info
// API. Under Mono WinForms runs on X11, so the X11 display, screen and root window come from Mono's XplatUIX11.
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace OpenTK
{
    public class GLControl : UserControl
    {
        private static bool toolkitReady;
        private IGraphicsContext context;
        private IWindowInfo windowInfo;

        public GLControl()
        {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            DoubleBuffered = false;
        }

        /// <summary>The control's OpenGL context (null until the control has its window).</summary>
        [Browsable(false)]
        public IGraphicsContext Context => context;

        /// <summary>Makes the control's context current on the calling thread.</summary>
        public void MakeCurrent()
        {
            if (context == null)
                throw new InvalidOperationException("GLControl has no OpenGL context before its handle is created");
            context.MakeCurrent(windowInfo);
        }

        public void SwapBuffers()
        {
            if (context == null)
                throw new InvalidOperationException("GLControl has no OpenGL context before its handle is created");
            context.SwapBuffers();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            CreateContext();
            base.OnHandleCreated(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (context != null)
            {
                context.Dispose();
                context = null;
            }
            windowInfo?.Dispose();
            windowInfo = null;
            base.OnHandleDestroyed(e);
        }

        protected override void OnResize(EventArgs e)
        {
            if (context != null)
                context.Update(windowInfo);
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (context == null)
                e.Graphics.Clear(BackColor);
            base.OnPaint(e);
        }

        private void CreateContext()
        {
            if (!toolkitReady)
            {
                Toolkit.Init(new ToolkitOptions { Backend = PlatformBackend.PreferNative });
                toolkitReady = true;
            }
            windowInfo = CreateWindowInfo(Handle);
            context = new GraphicsContext(GraphicsMode.Default, windowInfo);
            context.MakeCurrent(windowInfo);
            ((IGraphicsContextInternal)context).LoadAll();
        }

        private static IWindowInfo CreateWindowInfo(IntPtr handle)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return Utilities.CreateWindowsWindowInfo(handle);
            // Mono's WinForms on X11: its display connection, root window and screen
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            if (xplat == null)
                throw new PlatformNotSupportedException("GLControl needs Mono's X11 WinForms on this platform");
            const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;
            IntPtr display = (IntPtr)xplat.GetField("DisplayHandle", flags).GetValue(null);
            IntPtr root = (IntPtr)xplat.GetField("RootWindow", flags).GetValue(null);
            int screen = (int)xplat.GetField("ScreenNo", flags).GetValue(null);
            return Utilities.CreateX11WindowInfo(display, screen, handle, root, IntPtr.Zero);
        }
    }
}
