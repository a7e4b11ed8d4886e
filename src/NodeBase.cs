using System;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using IxraRo.Common;
using TaskInfo;

namespace IxraRo
{
    /// <summary>
    /// One section of the controller configuration, written by "AT^w" + code + "|" + password +
    /// "|" + payload + "\n" and read by "AT^r" + code + "|" + password + "\n", answered "А " +
    /// payload + "\n". The payload is the section's values in one line (see Join).
    /// </summary>
    internal abstract class NodeBase
    {
        private readonly string code;
        private readonly Func<BaseLanguage, string[]> texts;

        /// <param name="texts">Write ok, write failed, read ok, read failed.</param>
        protected NodeBase(string code, Func<BaseLanguage, string[]> texts)
        {
            this.code = code;
            this.texts = texts;
        }

        protected abstract string Format(StartConfigDevice c);

        protected abstract void Parse(StartConfigDevice c, string[] f);

        /// <summary>
        /// Writes the section to the controller.
        /// </summary>
        internal bool Write(DeviceState device, string password, SerialPort port, StartConfigDevice config, ProgressWorker worker, BaseLanguage language, byte[] buffer)
        {
            string answer;
            bool ok = Send(device, port, "AT^w" + code + "|" + password + "|" + Format(config) + "\n", buffer, out answer);
            worker.ReportProgress(1, texts(language)[ok ? 0 : 1]);
            return ok;
        }

        /// <summary>
        /// Reads the section from the controller into the configuration.
        /// </summary>
        internal bool Read(DeviceState device, string password, SerialPort port, StartConfigDevice config, ProgressWorker worker, BaseLanguage language, byte[] buffer)
        {
            string answer;
            bool ok = Send(device, port, "AT^r" + code + "|" + password + "\n", buffer, out answer);
            if (ok)
            {
                Parse(config, Split(answer.Substring(1).Trim()));
            }
            worker.ReportProgress(1, texts(language)[ok ? 2 : 3]);
            return ok;
        }

        /// <summary>
        /// Nothing is sent to a device that did not identify itself; otherwise only a reply
        /// starting with "А" within the port's read timeout counts.
        /// </summary>
        private static bool Send(DeviceState device, SerialPort port, string command, byte[] buffer, out string answer)
        {
            answer = null;
            if (device < DeviceState.DeviceType4)
            {
                return false;
            }
            port.Write(command);
            return ReadUntil(port, port.ReadTimeout, buffer, "\n", out answer) && answer.StartsWith("А");
        }

        /// <summary>
        /// Reads through the buffer until the terminator arrives (true) or the time is up (false).
        /// The answer is all text read, decoded with the port's encoding.
        /// </summary>
        internal static bool ReadUntil(SerialPort port, int timeoutMs, byte[] buffer, string terminator, out string answer)
        {
            StringBuilder text = new StringBuilder();
            Stopwatch watch = Stopwatch.StartNew();
            bool arrived = false;
            while (!arrived && watch.ElapsedMilliseconds < timeoutMs)
            {
                int count = Math.Min(port.BytesToRead, buffer.Length);
                if (count > 0)
                {
                    count = port.Read(buffer, 0, count);
                    text.Append(port.Encoding.GetString(buffer, 0, count));
                    arrived = text.ToString().Contains(terminator);
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
            answer = text.ToString();
            return arrived;
        }

        /// <summary>
        /// Joins the values with ','. Each value is escaped, so none holds a ',' and a list can be
        /// a value of another list; null goes as "%", which no escaped value is.
        /// </summary>
        protected static string Join(params object[] values)
        {
            return string.Join(",", values.Select(v => v == null ? "%" : Uri.EscapeDataString(Convert.ToString(v, CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// The values of a list made by Join; "" is the empty list.
        /// </summary>
        protected static string[] Split(string list)
        {
            return list == "" ? new string[0] : list.Split(',').Select(v => v == "%" ? null : Uri.UnescapeDataString(v)).ToArray();
        }

        /// <summary>
        /// An array as a list of items, each item a list of its own; null stays null.
        /// </summary>
        protected static string JoinItems<T>(T[] items, Func<T, string> item)
        {
            return items == null ? null : Join(items.Select(item).ToArray());
        }

        protected static T[] SplitItems<T>(string list, Func<string[], T> item)
        {
            return list == null ? null : Split(list).Select(v => item(Split(v))).ToArray();
        }

        protected static T ParseValue<T>(string value)
        {
            return typeof(T).IsEnum ? (T)Enum.Parse(typeof(T), value) : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
