using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace IxraRo.Tests
{
    /// <summary>
    /// Runs the controller stand-in (stubs/Device, built with the tests) for a test class. Its own
    /// temp folder becomes the current folder, where the WMI stand-in lists COM7 and SerialPort
    /// opens it; the folder also holds the state file (key=value lines, see Set) and the files
    /// folder (one subfolder per list code, "7".."F"). Every line the stand-in prints goes to Log.
    /// </summary>
    public sealed class DeviceFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "device-" + Guid.NewGuid().ToString("N"));
        public readonly List<string> Log = new List<string>();
        readonly string oldFolder = Environment.CurrentDirectory;
        readonly Process device;

        public string StateFile => Path.Combine(Folder, "state.txt");
        public string FilesFolder => Path.Combine(Folder, "files");

        public DeviceFixture()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
            string root = bin;
            while (!Directory.Exists(Path.Combine(root, "stubs"))) root = Path.GetDirectoryName(root);
            string exe = Path.Combine(root, "stubs", "Device", "bin", new DirectoryInfo(bin).Parent.Name, "net48", "Device.exe");
            Directory.CreateDirectory(FilesFolder);
            Environment.CurrentDirectory = Folder;
            device = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" \"" + Folder + "\" 7 \"" + StateFile + "\" \"" + FilesFolder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            device.OutputDataReceived += (s, e) => { if (e.Data != null) lock (Log) Log.Add(e.Data); };
            device.BeginOutputReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            while (!File.Exists(Path.Combine(Folder, "COM7")))
            {
                if (watch.ElapsedMilliseconds > 20000) throw new TimeoutException();
                Thread.Sleep(50);
            }
        }

        /// <summary>Sets one line of the state file (levels, temperatures, address, version, firmware, mute).</summary>
        public void Set(string key, string value)
        {
            List<string> lines = new List<string>(File.ReadAllLines(StateFile));
            lines.RemoveAll(l => l.StartsWith(key + "="));
            lines.Add(key + "=" + value);
            File.WriteAllLines(StateFile, lines);
        }

        public void Dispose()
        {
            device.Kill();
            device.WaitForExit();
            Environment.CurrentDirectory = oldFolder;
            Directory.Delete(Folder, true);
        }
    }
}
