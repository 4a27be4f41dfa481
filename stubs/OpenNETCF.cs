// Stand-in for the parts of OpenNETCF (a Compact Framework library) that MyEnvironment reads:
// OpenNETCF.IO.DriveInfo hands on to System.IO.DriveInfo, and DeviceManagement and
// MemoryManagement read the Linux machine the program runs on. Fixed values, used only where this
// machine has no such thing: Guid.Empty's digits as the device ID when /etc/machine-id is missing,
// "" as the OEM info when /sys/class/dmi/id/sys_vendor is missing, and 0 as the system storage
// memory, since Linux keeps no RAM object store beside program memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace OpenNETCF.IO
{
    public class DriveInfo
    {
        private readonly System.IO.DriveInfo drive;

        private DriveInfo(System.IO.DriveInfo drive)
        {
            this.drive = drive;
        }

        /// <summary>
        /// The drives that are ready, since only they have sizes to read.
        /// </summary>
        public static DriveInfo[] GetDrives()
        {
            List<DriveInfo> drives = new List<DriveInfo>();
            foreach (System.IO.DriveInfo drive in System.IO.DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                    drives.Add(new DriveInfo(drive));
            }
            return drives.ToArray();
        }

        public DirectoryInfo RootDirectory { get { return drive.RootDirectory; } }
        public long TotalSize { get { return drive.TotalSize; } }
        public long TotalFreeSpace { get { return drive.TotalFreeSpace; } }
        public long AvailableFreeSpace { get { return drive.AvailableFreeSpace; } }
    }
}

namespace OpenNETCF.WindowsCE
{
    public static class DeviceManagement
    {
        public static string GetDeviceID()
        {
            return ReadFirstLine("/etc/machine-id", Guid.Empty.ToString("N"));
        }

        public static Guid GetDeviceGuid()
        {
            return new Guid(GetDeviceID());
        }

        public static string PlatformName { get { return ReadFirstLine("/proc/sys/kernel/ostype", ""); } }
        public static string OemInfo { get { return ReadFirstLine("/sys/class/dmi/id/sys_vendor", ""); } }

        public static class SystemInformation
        {
            public static Architecture ProcessorArchitecture { get { return RuntimeInformation.OSArchitecture; } }

            /// <summary>
            /// The first "model name" of /proc/cpuinfo.
            /// </summary>
            public static string ProcessorType
            {
                get
                {
                    foreach (string line in File.ReadLines("/proc/cpuinfo"))
                    {
                        if (line.StartsWith("model name"))
                            return line.Substring(line.IndexOf(':') + 1).Trim();
                    }
                    return "";
                }
            }
        }

        private static string ReadFirstLine(string path, string fallback)
        {
            return File.Exists(path) ? File.ReadAllLines(path)[0].Trim() : fallback;
        }
    }

    /// <summary>
    /// Reads /proc/meminfo anew on every call. Virtual memory is physical memory and swap together.
    /// </summary>
    public static class MemoryManagement
    {
        public static long TotalPhysicalMemory { get { return MemInfo("MemTotal"); } }
        public static long AvailablePhysicalMemory { get { return MemInfo("MemAvailable"); } }
        public static long TotalVirtualMemory { get { return MemInfo("MemTotal") + MemInfo("SwapTotal"); } }
        public static long AvailableVirtualMemory { get { return MemInfo("MemAvailable") + MemInfo("SwapFree"); } }
        public static long SystemProgramMemory { get { return MemInfo("MemTotal"); } }
        public static long SystemStorageMemory { get { return 0; } }

        /// <summary>
        /// The percentage of physical memory in use.
        /// </summary>
        public static int MemoryLoad
        {
            get { return (int)(100 * (TotalPhysicalMemory - AvailablePhysicalMemory) / TotalPhysicalMemory); }
        }

        /// <summary>
        /// One /proc/meminfo entry, such as "MemTotal:  24683716 kB", in bytes.
        /// </summary>
        private static long MemInfo(string key)
        {
            foreach (string line in File.ReadLines("/proc/meminfo"))
            {
                if (line.StartsWith(key + ":"))
                    return 1024 * long.Parse(line.Substring(key.Length + 1).Replace("kB", "").Trim());
            }
            return 0;
        }
    }
}
