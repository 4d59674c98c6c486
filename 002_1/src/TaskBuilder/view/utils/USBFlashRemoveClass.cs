using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// Safely removes a USB flash drive after a task was written to it: locks and dismounts the volume, allows
    /// the media to be removed and ejects it.
    /// </summary>
    public static class USBFlashRemoveClass
    {
        private const uint GENERIC_READ = 0x80000000;
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint FILE_SHARE_READ = 0x1;
        private const uint FILE_SHARE_WRITE = 0x2;
        private const uint OPEN_EXISTING = 3;
        private const uint FSCTL_LOCK_VOLUME = 0x00090018;
        private const uint FSCTL_DISMOUNT_VOLUME = 0x00090020;
        private const uint IOCTL_STORAGE_MEDIA_REMOVAL = 0x002D4804;
        private const uint IOCTL_STORAGE_EJECT_MEDIA = 0x002D4808;

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern SafeFileHandle CreateFile(string fileName, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool DeviceIoControl(SafeFileHandle device, uint code, byte[] inBuffer, int inSize, IntPtr outBuffer, int outSize, out int returned, IntPtr overlapped);

        /// <summary>
        /// Ejects the drive (e.g. "E:"). Returns false when the drive is busy or can't be ejected.
        /// </summary>
        public static bool RemoveDrive(string driveName)
        {
            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                return false;
            try
            {
                using (SafeFileHandle volume = CreateFile(@"\\.\" + driveName.TrimEnd('\\', Path.DirectorySeparatorChar), GENERIC_READ | GENERIC_WRITE,
                    FILE_SHARE_READ | FILE_SHARE_WRITE, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero))
                {
                    if (volume.IsInvalid)
                        return false;
                    int returned;
                    if (!DeviceIoControl(volume, FSCTL_LOCK_VOLUME, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero))
                        return false;
                    if (!DeviceIoControl(volume, FSCTL_DISMOUNT_VOLUME, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero))
                        return false;
                    byte[] preventRemoval = { 0 };
                    DeviceIoControl(volume, IOCTL_STORAGE_MEDIA_REMOVAL, preventRemoval, 1, IntPtr.Zero, 0, out returned, IntPtr.Zero);
                    return DeviceIoControl(volume, IOCTL_STORAGE_EJECT_MEDIA, null, 0, IntPtr.Zero, 0, out returned, IntPtr.Zero);
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
