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
        private class FormState
        {
            internal bool IsActive;

            public FormState()
            {
            }
        }

        /// <summary>
        /// Holds one connection's device, port, key, nodes and language together; every field is
        /// set only by the constructor.
        /// </summary>
        private class ConnectionContext
        {
            internal StartConfigDevice StartConfig;
            internal SerialPort Port;
            internal SensorKind Device;
            internal string Key;
            internal NodeBase[] Items;
            internal BaseLanguage Language;

            /// <summary>
            /// Arguments are stored as given with no null checks; the Items array is kept by
            /// reference, not copied.
            /// </summary>
            internal ConnectionContext(StartConfigDevice startConfig, SerialPort port, SensorKind device, string key,
                NodeBase[] items, BaseLanguage language)
            {
                StartConfig = startConfig;
                Port = port;
                Device = device;
                Key = key;
                Items = items;
                Language = language;
            }
        }
    }
}
