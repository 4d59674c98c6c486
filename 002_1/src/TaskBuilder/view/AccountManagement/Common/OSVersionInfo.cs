using System;
using Microsoft.Win32;

namespace TaskBuilder.view.AccountManagement.Common
{
    /// <summary>
    /// Сведения об операционной системе для передачи на сервер (VersionOS).
    /// </summary>
    public static class OSVersionInfo
    {
        public static string Name
        {
            get
            {
                OperatingSystem os = Environment.OSVersion;
                if (os.Platform != PlatformID.Win32NT)
                {
                    return os.Platform.ToString();
                }
                Version v = os.Version;
                if (v.Major >= 10) return "Windows 10";
                if (v.Major == 6 && v.Minor == 3) return "Windows 8.1";
                if (v.Major == 6 && v.Minor == 2) return "Windows 8";
                if (v.Major == 6 && v.Minor == 1) return "Windows 7";
                if (v.Major == 6 && v.Minor == 0) return "Windows Vista";
                return "Windows";
            }
        }

        public static string Edition
        {
            get
            {
                if (Environment.OSVersion.Platform != PlatformID.Win32NT)
                {
                    return string.Empty;
                }
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    return key?.GetValue("EditionID") as string ?? string.Empty;
                }
            }
        }

        public static string OSBits
        {
            get { return Environment.Is64BitOperatingSystem ? "64 bit" : "32 bit"; }
        }

        public static string VersionString
        {
            get { return Environment.OSVersion.Version.ToString(); }
        }
    }
}
