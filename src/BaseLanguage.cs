/*
 * Holds the display strings that one language supplies, and keeps a ToggleState in a small file.
 * Text01 to Text181, three option arrays and a caption prefix are plain fields. A subclass such as
 * DefaultLanguage assigns them in its constructor, and callers read them directly. ReadState and
 * WriteState are static and share no state with those fields. They are linked only through one
 * file: the name from SettingsReader.bw(444) joined to the directory passed in, so a value
 * WriteState writes for a directory is the one ReadState later checks there.
 */
using System.IO;

namespace IxraRo
{
    public class BaseLanguage
    {
        #region 初始化变量
        /// <summary>
        /// DefaultLanguage sets this from ResourceReader.bq(1036). A subclass that never assigns it
        /// leaves it at the enum's default value of zero.
        /// </summary>
        internal Common.ToggleState State;
        /// <summary>
        /// Every TextNN field starts as an empty string, so a subclass that skips one gives callers
        /// "" rather than null. These initializers run before any subclass constructor body, so
        /// values assigned there replace them.
        /// </summary>
        internal string Text01 = string.Empty;
        internal string Text02 = string.Empty;
        internal string Text03 = string.Empty;
        internal string Text04 = string.Empty;
        internal string Text05 = string.Empty;
        internal string Text06 = string.Empty;
        internal string Text07 = string.Empty;
        internal string Text08 = string.Empty;
        internal string Text09 = string.Empty;
        internal string Text10 = string.Empty;
        internal string Text11 = string.Empty;
        internal string Text12 = string.Empty;
        internal string Text13 = string.Empty;
        internal string Text14 = string.Empty;
        internal string Text15 = string.Empty;
        internal string Text16 = string.Empty;
        internal string Text17 = string.Empty;
        internal string Text18 = string.Empty;
        internal string Text19 = string.Empty;
        internal string Text20 = string.Empty;
        internal string Text21 = string.Empty;
        internal string Text22 = string.Empty;
        internal string Text23 = string.Empty;
        internal string Text24 = string.Empty;
        internal string Text25 = string.Empty;
        internal string Text26 = string.Empty;
        internal string Text27 = string.Empty;
        internal string Text28 = string.Empty;
        internal string Text29 = string.Empty;
        internal string Text30 = string.Empty;
        internal string Text31 = string.Empty;
        internal string Text32 = string.Empty;
        internal string Text33 = string.Empty;
        internal string Text34 = string.Empty;
        internal string Text35 = string.Empty;
        internal string Text36 = string.Empty;
        internal string Text37 = string.Empty;
        internal string Text38 = string.Empty;
        internal string Text39 = string.Empty;
        internal string Text40 = string.Empty;
        internal string Text41 = string.Empty;
        internal string Text42 = string.Empty;
        internal string Text43 = string.Empty;
        internal string Text44 = string.Empty;
        /// <summary>
        /// This array's length comes from bq(1024) when the field is set up. DefaultLanguage
        /// replaces the whole array, so this length applies only to a subclass that never assigns
        /// LockTypeOptions.
        /// </summary>
        internal string[] LockTypeOptions = new string[Common.ResourceReader.bq(1024)];
        internal string Text45 = string.Empty;
        internal string Text46 = string.Empty;
        internal string Text47 = string.Empty;
        internal string Text48 = string.Empty;
        internal string Text49 = string.Empty;
        internal string Text50 = string.Empty;
        internal string Text51 = string.Empty;
        internal string Text52 = string.Empty;
        internal string Text53 = string.Empty;
        internal string Text54 = string.Empty;
        internal string Text55 = string.Empty;
        internal string Text56 = string.Empty;
        internal string Text57 = string.Empty;
        internal string Text58 = string.Empty;
        internal string Text59 = string.Empty;
        internal string Text60 = string.Empty;
        internal string Text61 = string.Empty;
        internal string Text62 = string.Empty;
        internal string Text63 = string.Empty;
        internal string Text64 = string.Empty;
        internal string Text65 = string.Empty;
        internal string Text66 = string.Empty;
        internal string Text67 = string.Empty;
        internal string Text68 = string.Empty;
        internal string Text69 = string.Empty;
        internal string Text70 = string.Empty;
        internal string Text71 = string.Empty;
        internal string Text72 = string.Empty;
        internal string Text73 = string.Empty;
        internal string Text74 = string.Empty;
        internal string Text75 = string.Empty;
        internal string Text76 = string.Empty;
        internal string Text77 = string.Empty;
        internal string Text78 = string.Empty;
        internal string Text79 = string.Empty;
        internal string Text80 = string.Empty;
        internal string Text81 = string.Empty;
        internal string Text82 = string.Empty;
        internal string Text83 = string.Empty;
        internal string Text84 = string.Empty;
        internal string Text85 = string.Empty;
        internal string Text86 = string.Empty;
        internal string Text87 = string.Empty;
        internal string Text88 = string.Empty;
        internal string Text89 = string.Empty;
        internal string Text90 = string.Empty;
        /// <summary>
        /// As with LockTypeOptions, the length bq(1028) lasts only until a subclass assigns the
        /// field. DefaultLanguage puts in a new array of length bq(1056).
        /// </summary>
        internal string[] StatusTypeOptions = new string[Common.ResourceReader.bq(1028)];
        internal string Text91 = string.Empty;
        internal string Text92 = string.Empty;
        internal string Text93 = string.Empty;
        internal string Text94 = string.Empty;
        internal string Text95 = string.Empty;
        internal string Text96 = string.Empty;
        internal string Text97 = string.Empty;
        internal string Text98 = string.Empty;
        internal string Text99 = string.Empty;
        internal string Text100 = string.Empty;
        internal string Text101 = string.Empty;
        internal string Text102 = string.Empty;
        internal string Text103 = string.Empty;
        internal string Text104 = string.Empty;
        internal string Text105 = string.Empty;
        internal string Text106 = string.Empty;
        internal string Text107 = string.Empty;
        internal string Text108 = string.Empty;
        internal string Text109 = string.Empty;
        internal string Text110 = string.Empty;
        internal string Text111 = string.Empty;
        internal string Text112 = string.Empty;
        internal string Text113 = string.Empty;
        internal string Text114 = string.Empty;
        internal string Text115 = string.Empty;
        internal string Text116 = string.Empty;
        internal string Text117 = string.Empty;
        internal string Text118 = string.Empty;
        internal string Text119 = string.Empty;
        internal string Text120 = string.Empty;
        internal string Text121 = string.Empty;
        internal string Text122 = string.Empty;
        internal string Text123 = string.Empty;
        internal string Text124 = string.Empty;
        internal string Text125 = string.Empty;
        internal string Text126 = string.Empty;
        internal string Text127 = string.Empty;
        internal string Text128 = string.Empty;
        internal string Text129 = string.Empty;
        internal string Text130 = string.Empty;
        internal string Text131 = string.Empty;
        internal string Text132 = string.Empty;
        internal string Text133 = string.Empty;
        internal string Text134 = string.Empty;
        internal string Text135 = string.Empty;
        internal string Text136 = string.Empty;
        internal string Text137 = string.Empty;
        internal string Text138 = string.Empty;
        internal string Text139 = string.Empty;
        internal string Text140 = string.Empty;
        internal string Text141 = string.Empty;
        internal string Text142 = string.Empty;
        /// <summary>
        /// The length bq(1032) likewise lasts only until a subclass assigns the field.
        /// DefaultLanguage replaces it with an array of length bq(1072).
        /// </summary>
        internal string[] Rs232ModeOptions = new string[Common.ResourceReader.bq(1032)];
        internal string Text143 = string.Empty;
        internal string Text144 = string.Empty;
        internal string Text145 = string.Empty;
        internal string Text146 = string.Empty;
        internal string Text147 = string.Empty;
        internal string Text148 = string.Empty;
        internal string Text149 = string.Empty;
        internal string Text150 = string.Empty;
        internal string Text151 = string.Empty;
        internal string Text152 = string.Empty;
        internal string Text153 = string.Empty;
        internal string Text154 = string.Empty;
        internal string Text155 = string.Empty;
        internal string Text156 = string.Empty;
        internal string Text157 = string.Empty;
        internal string Text158 = string.Empty;
        internal string Text159 = string.Empty;
        internal string Text160 = string.Empty;
        internal string Text161 = string.Empty;
        internal string Text162 = string.Empty;
        internal string Text163 = string.Empty;
        internal string Text164 = string.Empty;
        internal string Text165 = string.Empty;
        internal string Text166 = string.Empty;
        internal string Text167 = string.Empty;
        internal string Text168 = string.Empty;
        internal string Text169 = string.Empty;
        internal string Text170 = string.Empty;
        internal string Text171 = string.Empty;
        internal string Text172 = string.Empty;
        internal string Text173 = string.Empty;
        internal string Text174 = string.Empty;
        internal string Text175 = string.Empty;
        internal string Text176 = string.Empty;
        internal string Text177 = string.Empty;
        internal string Text178 = string.Empty;
        internal string Text179 = string.Empty;
        internal string Text180 = string.Empty;
        internal string Text181 = string.Empty;
        /// <summary>
        /// Unlike the TextNN fields, this one starts with literal text. DefaultLanguage never
        /// reassigns it, so it keeps "Caption = " there.
        /// </summary>
        internal string _INFO_COM_PORT_KNOW = "Caption = ";
        #endregion

        #region 读取语言文件
        /// <summary>
        /// Returns a ToggleState chosen from one or two bytes of the state file. The tests run in
        /// order: a zero byte at index bq(976) gives bq(980); otherwise a byte at bq(984) equal to
        /// bq(988) gives bq(992). Anything else gives the bq(996) value, including a missing file,
        /// a read error or a file too short for the index. For example, a zero-length file makes
        /// the first index out of range, and the empty catch absorbs the IndexOutOfRangeException.
        /// </summary>
        internal static Common.ToggleState ReadState(string path)
        {
            try
            {
                // This is the same file name WriteState uses. Path.Combine throws on a null path,
                // and the catch turns that into the default state.
                string ConfigTrans = Path.Combine(path, Common.SettingsReader.bw(444));
                // A missing file skips straight to the default. A file removed between this check
                // and the open still ends in the catch.
                if (File.Exists(ConfigTrans))
                {
                    // The open mode is bq(968) cast to FileMode, so how the file is opened depends
                    // on that number.
                    FileStream NavFile = new FileStream(ConfigTrans, (FileMode)Common.ResourceReader.bq(968));
                    // The buffer is sized to the whole file, so the byte tests below can reach any
                    // index the file holds.
                    byte[] btRead = new byte[NavFile.Length];
                    // The count is the full buffer length, so the offset bq(972) must be zero. Any
                    // other value makes Read throw, and the default state is returned.
                    int nLen = NavFile.Read(btRead, Common.ResourceReader.bq(972), btRead.Length);
                    // The stream is closed before the bytes are checked, so the file is released
                    // whichever branch returns.
                    NavFile.Close();
                    NavFile.Dispose();
                    if (btRead[Common.ResourceReader.bq(976)] == 0)
                    {
                        return (Common.ToggleState)Common.ResourceReader.bq(980);
                    }
                    else if (btRead[Common.ResourceReader.bq(984)] == Common.ResourceReader.bq(988))
                    {
                        return (Common.ToggleState)Common.ResourceReader.bq(992);
                    }
                }
            }
            catch { }
            // Reached after an exception, a missing file, or bytes that pass neither test.
            return (Common.ToggleState)Common.ResourceReader.bq(996);
        }
        #endregion

        #region 写入语言文件
        /// <summary>
        /// Stores the state as one byte of a buffer into the file that ReadState reads. It reports
        /// success as bq(1016) != 0 and failure as bq(1020) != 0. Any exception, such as a missing
        /// directory or denied access, is absorbed and becomes the failure value instead of
        /// reaching the caller.
        /// </summary>
        internal static bool WriteState(string path, Common.ToggleState vLanguage)
        {
            try
            {
                // OpenOrCreate creates the file when needed but does not truncate an existing one.
                // Bytes beyond the length written here keep whatever an earlier write left.
                FileStream NavFile = new FileStream(Path.Combine(path, Common.SettingsReader.bw(444)), FileMode.OpenOrCreate);
                // A new byte array is zero-filled, so every slot except bq(1008) is written as
                // zero. Whether ReadState's first test passes therefore depends on whether bq(976)
                // names the written slot or a zero one.
                byte[] btLan = new byte[Common.ResourceReader.bq(1004)];
                // The state is kept as a single byte, so ReadState can only compare it as a byte
                // value.
                btLan[Common.ResourceReader.bq(1008)] = (byte)vLanguage;
                // The count is the whole buffer, so the offset bq(1012) must be zero. Otherwise
                // Write throws and the failure value is returned.
                NavFile.Write(btLan, Common.ResourceReader.bq(1012), btLan.Length);
                NavFile.Close();
                NavFile.Dispose();
                return Common.ResourceReader.bq(1016) != 0;
            }
            catch { }
            return Common.ResourceReader.bq(1020) != 0;
        }
        #endregion
    }
}
