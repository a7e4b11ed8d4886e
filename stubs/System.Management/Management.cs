// Stands in for the WMI classes of System.Management, which do not work under Mono: each file named
// COM<n> in the current folder is reported as one working USB serial device.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public enum TextFormat { Mof }

    public class ManagementObjectSearcher
    {
        public ManagementObjectSearcher(string queryString) { }

        public List<ManagementObject> Get()
        {
            List<ManagementObject> devices = new List<ManagementObject>();
            foreach (string path in Directory.GetFiles(".", "COM*"))
            {
                devices.Add(new ManagementObject(Path.GetFileName(path)));
            }
            return devices;
        }
    }

    public class ManagementObject
    {
        private readonly string port;

        internal ManagementObject(string port)
        {
            this.port = port;
        }

        public string GetText(TextFormat format)
        {
            return "DeviceID = \"USB\\\\VID_0000&PID_0000\\\\" + port + "\";\nCaption = \"USB Serial Device (" + port + ")\";\n";
        }
    }
}
