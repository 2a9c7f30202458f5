// Stand-in for WMI (System.Management), which Mono does not implement. Each subfolder of the folder
// that WMI_USB_ROOT names (default /media) is one attached drive with interface type USB, and the
// searcher answers, from those folders, the four queries that Form1.DetectDevices sends.
namespace System.Management
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { return this.properties[propertyName]; }
            internal set { this.properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>, IDisposable
    {
        // The rows are plain objects here, with no handle to release.
        public void Dispose()
        {
        }
    }

    public class ManagementObjectSearcher : System.ComponentModel.Component
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            this.query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            string root = Environment.GetEnvironmentVariable("WMI_USB_ROOT") ?? "/media";
            string[] drives = Directory.Exists(root) ? Directory.GetDirectories(root) : new string[0];
            Array.Sort(drives, StringComparer.Ordinal);
            bool usbNamed = Regex.IsMatch(this.query, @"InterfaceType\s*=\s*'USB'");
            var found = new ManagementObjectCollection();
            for (int i = 0; i < drives.Length; i++)
            {
                string diskDrive = @"\\.\PHYSICALDRIVE" + i;
                string partition = string.Format("Disk #{0}, Partition #0", i);
                if (this.query.StartsWith("select DeviceID, Model from Win32_DiskDrive ") && usbNamed)
                {
                    found.Add(new ManagementObject { ["DeviceID"] = diskDrive, ["Model"] = "USB Flash Disk" });
                }
                else if (this.query.Contains("{Win32_DiskDrive.DeviceID='" + diskDrive + "'}"))
                {
                    found.Add(new ManagementObject { ["DeviceID"] = partition });
                }
                else if (this.query.Contains("{Win32_DiskPartition.DeviceID='" + partition + "'}"))
                {
                    found.Add(new ManagementObject { ["Name"] = drives[i] });
                }
                else if (this.query.Contains(" from Win32_LogicalDisk where Name='" + drives[i] + "'"))
                {
                    // The real figures of the mounted file system that holds the folder.
                    DriveInfo volume = DriveInfo.GetDrives()
                        .Where(d => drives[i].StartsWith(d.Name.TrimEnd('/') + "/"))
                        .OrderByDescending(d => d.Name.Length).First();
                    found.Add(new ManagementObject
                    {
                        ["VolumeName"] = Path.GetFileName(drives[i]),
                        ["Size"] = (ulong)volume.TotalSize,
                        ["FreeSpace"] = (ulong)volume.TotalFreeSpace,
                    });
                }
            }

            return found;
        }
    }
}
