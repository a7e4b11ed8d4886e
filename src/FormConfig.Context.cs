using System.Windows.Forms;
using System.IO.Ports;
using System.Management;
using System.Security.Permissions;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using TaskInfo;
using IxraRo.Common;

namespace IxraRo
{
    public partial class FormConfig : XtraForm
    {
        private class WriteResult
        {
            internal bool AllWritten;

            public WriteResult()
            {
            }
        }

        /// <summary>
        /// Holds one connection's device, port, password, nodes and language together; every field is
        /// set only by the constructor.
        /// </summary>
        private class ConnectionContext
        {
            internal StartConfigDevice Config;
            internal SerialPort Port;
            internal DeviceState Device;
            internal string Password;
            internal NodeBase[] Nodes;
            internal BaseLanguage Language;

            /// <summary>
            /// Arguments are stored as given with no null checks; the Nodes array is kept by
            /// reference, not copied.
            /// </summary>
            internal ConnectionContext(StartConfigDevice config, SerialPort port, DeviceState device, string password,
                NodeBase[] nodes, BaseLanguage language)
            {
                Config = config;
                Port = port;
                Device = device;
                Password = password;
                Nodes = nodes;
                Language = language;
            }
        }
    }
}
