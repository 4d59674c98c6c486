/*
 * Collects a hardware summary: the constructor queries WMI for video controllers, the first
 * processor and total memory, and the OpenGL version and renderer arrive only through a later
 * FillOpenGLInfo call. Under Mono the constructor returns at once, leaving the names null and
 * RAMGbAmount 0. ToString prints one labelled line per property.
 */
using System;
using System.Linq;
using System.Text;
using OpenTK.Graphics.OpenGL;
using System.Management;

namespace TaskBuilder.view.AccountManagement.Common
{
    public class SystemInfo
    {
        public string PrimaryGPU
        {
            get; private set;
        }
        public string SecondaryGPU
        {
            get; private set;
        }
        public string OpenGLVersion
        {
            get; private set;
        } = string.Empty;
        public string OpenGLRenderer
        {
            get; private set;
        } = string.Empty;
        public string CPUName
        {
            get; private set;
        }
        public uint RAMGbAmount
        {
            get; private set;
        }
        public SystemInfo()
        {
            if (Main.IsMono) return; // WMI (Win32_*) is not implemented under Mono: the hardware names stay empty
            var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_VideoController");
            foreach (ManagementObject obj in searcher.Get())
            {
                // A controller that reports a current colour depth and horizontal resolution is
                // taken as the primary GPU, any other as secondary; with several of one kind the
                // last one listed wins.
                if (obj["CurrentBitsPerPixel"] != null && obj["CurrentHorizontalResolution"] != null)
                {
                    this.PrimaryGPU = obj["Name"].ToString();
                }
                else
                {
                    this.SecondaryGPU = obj["Name"].ToString();
                }
            }
            var mosProcessor = new ManagementObjectSearcher("select * from Win32_Processor").Get().Cast<ManagementObject>().First();
            this.CPUName = mosProcessor["Name"] as string;
            var moc = new ManagementObjectSearcher("select * from Win32_ComputerSystem").Get().Cast<ManagementObject>().First();
            // Bytes to GiB, rounded to nearest by adding 0.5 before the cast truncates:
            // 17,083,584,512 bytes is about 15.91, plus 0.5 gives 16.41, stored as 16.
            this.RAMGbAmount = (uint)(((float)((ulong)moc["TotalPhysicalMemory"])) / 1024 / 1024 / 1024 + 0.5f);
        }
        /// <summary>
        /// GL.GetString needs a current OpenGL context on the calling thread.
        /// </summary>
        public void FillOpenGLInfo()
        {
            this.OpenGLVersion = GL.GetString(StringName.Version);
            this.OpenGLRenderer = GL.GetString(StringName.Renderer);
        }

        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendLine($"OpenGLRenderer: {this.OpenGLRenderer}");
            builder.AppendLine($"OpenGLVersion: {this.OpenGLVersion}");
            builder.AppendLine($"PrimaryVideoCard: {this.PrimaryGPU}");
            builder.AppendLine($"SecondaryVideoCard: {this.SecondaryGPU}");
            builder.AppendLine($"CPUName: {this.CPUName}");
            builder.AppendLine($"RAMGbAmount: {this.RAMGbAmount}");
            return builder.ToString();
        }
    }
}
