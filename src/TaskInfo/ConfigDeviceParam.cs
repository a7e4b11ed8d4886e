using System;
using System.Linq;

namespace TaskInfo
{
    /// <summary>
    /// 1-Wire address text and the command that reads it.
    /// </summary>
    public static class ConfigDeviceParam
    {
        /// <summary>
        /// Two hex digits per byte; text of odd length or with other characters gives null.
        /// </summary>
        public static byte[] HexStringToBytes(string text)
        {
            if (text.Length % 2 != 0 || !text.All(Uri.IsHexDigit))
            {
                return null;
            }
            byte[] bytes = new byte[text.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = Convert.ToByte(text.Substring(i * 2, 2), 16);
            }
            return bytes;
        }

        public static string BytesToHexString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        /// <summary>
        /// The poll command; field 18 of its "read_ok" reply is the 1-Wire address.
        /// </summary>
        public static string Get1WireAddress(string password)
        {
            return "read," + password + "\r\n";
        }
    }

    public static class ComEvents
    {
        public const string COMMAND_INFO = "AT^i\n";
        // The reply: "FIRMWARE:<a.b.type>:<firmware>\n".
        public const string COMMAND_INFO_FIRMWARE = "FIRMWARE";
    }
}
