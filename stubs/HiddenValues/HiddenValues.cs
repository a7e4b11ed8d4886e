// Stand-in for the hidden texts and values of src/Common/ResourceReader.cs: the embedded resources and
// their decoder are not part of this source. ch hands the stream's bytes back unchanged, bq/bs/bt
// answer from one table of values chosen from their callers, bw answers "[key]" except for the
// strings a binding or a number format needs.
using System.Collections.Generic;
using System.IO;

namespace IxraRo.Common
{
    internal partial class ResourceDecoder
    {
        internal static byte[] ch(long key, Stream stream)
        {
            if (stream == null)
            {
                return new byte[0];
            }
            MemoryStream copy = new MemoryStream();
            stream.CopyTo(copy);
            return copy.ToArray();
        }
    }

    internal partial class ResourceReader
    {
        // A key missing here throws KeyNotFoundException: a caller the table does not know is a bug.
        private static readonly Dictionary<int, double> Values = new Dictionary<int, double>
        {
            // BaseLanguage.ReadState: FileMode.Open, offset 0, byte 0: 0 -> Off, 1 -> On, else On
            { 968, 3 }, { 972, 0 }, { 976, 0 }, { 980, 0 }, { 984, 0 }, { 988, 1 }, { 992, 1 }, { 996, 1 },
            // BaseLanguage.WriteState: one byte at index 0, offset 0, true / false
            { 1004, 1 }, { 1008, 0 }, { 1012, 0 }, { 1016, 1 }, { 1020, 0 },
            // BaseLanguage option list lengths A, B, C (LockTypeCombo 3, StatusTypeGroup 3, Rs232ModeGroup 2)
            { 1024, 3 }, { 1028, 3 }, { 1032, 2 },
            // DefaultLanguage: State On; lock type, status type and RS-232 mode options (length, then indexes)
            { 1036, 1 }, { 1040, 3 }, { 1044, 0 }, { 1048, 1 }, { 1052, 2 },
            { 1056, 3 }, { 1060, 0 }, { 1064, 1 }, { 1068, 2 }, { 1072, 2 }, { 1076, 0 }, { 1080, 1 },
            // RussianLanguage: State Off; the same three option lists
            { 8284, 0 }, { 8288, 3 }, { 8292, 0 }, { 8296, 1 }, { 8300, 2 },
            { 8304, 3 }, { 8308, 0 }, { 8312, 1 }, { 8316, 2 }, { 8320, 2 }, { 8324, 0 }, { 8328, 1 },
            // FormConfig: worker start delays (ms)
            { 2272, 0 }, { 2280, 0 },
            // GetLogPanel: grid (anchor all sides), its view and column, open button, panel; log kind
            { 7432, 15 }, { 7436, 3 }, { 7440, 3 }, { 7452, 522 }, { 7456, 300 }, { 7460, 0 },
            { 7480, 0 }, { 7484, 0 }, { 7488, 1 }, { 7492, 1 }, { 7496, 0 }, { 7500, 0 }, { 7512, 1 },
            { 7516, 10 }, { 7520, 425 }, { 7524, 309 }, { 7528, 100 }, { 7532, 26 }, { 7536, 1 },
            { 7540, 6 }, { 7544, 13 }, { 7548, 1 }, { 7552, 528 }, { 7556, 340 }, { 7560, 0 }, { 7564, 0 },
            // CanDdConfigControl: mask parse style (hex), empty mask, first caption index
            { 8332, 515 }, { 8336, 0 }, { 8340, 1 },
            // CanDdConfigControl layout (fits 244 x 54 also at a 7/6 font scale): row one useCheck, lab1, maskEdit
            // (regex mask, '_', 8 digits), literCheck; row two lab0, kCombo (combo button, 2 items), lab3, tankSpin
            { 8352, 3 }, { 8356, 3 }, { 8360, 70 }, { 8364, 19 }, { 8368, 0 },
            { 8372, 0 }, { 8376, 114 }, { 8380, 3 }, { 8384, 2 }, { 8388, 95 }, { 8392, 0 }, { 8396, 8 },
            { 8400, 54 }, { 8404, 20 }, { 8408, 2 },
            { 8412, 0 }, { 8416, 40 }, { 8420, 29 }, { 8424, 1 }, { 8428, 0 }, { 8432, 1 },
            { 8436, 2 }, { 8440, 0 }, { 8444, 1 }, { 8448, 0 }, { 8452, 45 }, { 8456, 20 }, { 8460, 5 },
            // lab1, lab0, literCheck
            { 8464, 74 }, { 8468, 6 }, { 8472, 40 }, { 8476, 13 }, { 8480, 1 },
            { 8484, 3 }, { 8488, 32 }, { 8492, 34 }, { 8496, 13 }, { 8500, 4 },
            { 8504, 0 }, { 8508, 170 }, { 8512, 3 }, { 8516, 39 }, { 8520, 19 }, { 8524, 3 },
            // tankSpin: value 0, one button, max 10000, min 0 (decimal bits: length 4, value in bits[0])
            { 8528, 4 }, { 8532, 0 }, { 8536, 0 }, { 8540, 0 }, { 8544, 127 }, { 8548, 29 },
            { 8552, 1 }, { 8556, 0 }, { 8560, 0 }, { 8564, 4 }, { 8568, 0 }, { 8572, 10000 },
            { 8576, 4 }, { 8580, 0 }, { 8584, 0 }, { 8588, 81 }, { 8592, 20 }, { 8596, 7 },
            // lab3, control
            { 8600, 90 }, { 8604, 32 }, { 8608, 34 }, { 8612, 13 }, { 8616, 6 },
            { 8620, 6 }, { 8624, 13 }, { 8628, 1 }, { 8632, 244 }, { 8636, 54 }, { 8640, 0 },
            // CanDdConfigControl K choices
            { 8644, 2 }, { 8648, 0 }, { 8652, 1 }, { 8660, 1 }, { 8664, 0.1 },
            // OneWireSensorControl: address length; ReadButton, addressEdit, EnableCheck
            { 8672, 8 },
            { 8700, 9 }, { 8704, 0 }, { 8708, 189 }, { 8712, 26 }, { 8716, 63 }, { 8720, 22 }, { 8724, 2 },
            { 8728, 13 }, { 8732, 0 }, { 8736, 3 }, { 8740, 27 }, { 8744, 180 }, { 8748, 20 }, { 8752, 1 },
            { 8756, 3 }, { 8760, 3 }, { 8764, 150 }, { 8768, 19 }, { 8772, 0 },
            // progress (0..125, horizontal), temperatureLabel, control, read button allowed
            { 8776, 13 }, { 8780, 3 }, { 8784, 54 }, { 8788, 125 }, { 8792, 0 }, { 8796, 0 },
            { 8800, 200 }, { 8804, 18 }, { 8808, 3 },
            { 8812, 9 }, { 8816, 209 }, { 8820, 56 }, { 8824, 43 }, { 8828, 13 }, { 8832, 4 },
            { 8836, 6 }, { 8840, 13 }, { 8844, 1 }, { 8848, 255 }, { 8852, 79 }, { 8856, 0 }, { 8860, 1 }
        };

        internal static int bq(int key) { return (int)Values[key]; }

        internal static float bs(int key) { return (float)Values[key]; }

        internal static double bt(int key) { return Values[key]; }
    }

    internal partial class SettingsReader
    {
        internal static string bw(int key)
        {
            switch (key)
            {
                case 18577: return "fileName";          // GetLogPanel column FieldName (ParamLog)
                case 24613: return "X8";                // CAN mask, parsed back as hex (bq(8332))
                case 24618: return "{0} {1}";           // CAN check box: Text108, index
                case 24661: return "[0-9A-Fa-f]{0,8}";  // CAN mask EditMask (RegEx)
                case 24684: return "1";                 // CAN K start value
                case 24823: return "0.0";               // temperature label
                default: return "[" + key + "]";
            }
        }
    }
}
