// Stand-in for System.Management.ManagementObject (WMI), which Mono lacks: only the members that
// BriveNex.NewsCode.GetDiskVolumeSerialNumber calls. The one value it serves, the disk's
// VolumeSerialNumber, is this machine's: the root file system's UUID (findmnt), or
// /etc/machine-id where the root file system shows none; 8 hex digits, as Windows writes it.
using System.Diagnostics;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly string path;
        private string volumeSerialNumber;

        public ManagementObject(string path)
        {
            this.path = path;
        }

        public void Get()
        {
            string id = RootFileSystemUuid();
            if (string.IsNullOrEmpty(id) && File.Exists("/etc/machine-id"))
            {
                id = File.ReadAllText("/etc/machine-id").Trim();
            }
            id = (id ?? "").Replace("-", "").ToUpperInvariant();
            volumeSerialNumber = id.Length > 8 ? id.Substring(0, 8) : id;
        }

        public object GetPropertyValue(string propertyName)
        {
            if (propertyName == "VolumeSerialNumber")
            {
                return volumeSerialNumber;
            }
            throw new ArgumentException("Not found: " + propertyName + " of " + path);
        }

        private static string RootFileSystemUuid()
        {
            try
            {
                ProcessStartInfo psi = new ProcessStartInfo("findmnt", "-no UUID /");
                psi.UseShellExecute = false;
                psi.RedirectStandardOutput = true;
                using (Process p = Process.Start(psi))
                {
                    string uuid = p.StandardOutput.ReadToEnd().Trim();
                    p.WaitForExit();
                    return uuid;
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return null; // no findmnt on this machine
            }
        }
    }
}
