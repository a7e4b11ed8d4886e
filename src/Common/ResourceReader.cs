/*
 * Loads two embedded manifest resources from the executing assembly and decodes each with
 * ResourceDecoder.ch. The results go into the static arrays that ResourceReader and SettingsReader
 * use. Each load runs once, in a static constructor, before that class's first static member is
 * used. An exception there surfaces as a TypeInitializationException and leaves the class unusable
 * for the rest of the process.
 */
using System;
using System.Text;
using System.Management;

namespace IxraRo.Common
{
    internal partial class ResourceReader
    {
        internal static readonly byte[] ResourceBytes;
        internal readonly int ResourceOffset;

        static ResourceReader()
        {
            if (ResourceBytes == null)
            {
                // The manifest resource name is stored as Base64 of UTF-8 text and turned back
                // into text before the lookup.
                string as0 = "QWdOYXZDb25maWcl";
                byte[] a0 = Convert.FromBase64String(as0);
                as0 = System.Text.Encoding.UTF8.GetString(a0, 0, a0.Length);
                System.IO.Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(as0);
                ResourceBytes = ResourceDecoder.ch(97L, s);
            }
        }

        public ResourceReader()
        {
        }
    }

    internal partial class SettingsReader
    {
        internal static readonly byte[] SettingsBytes;

        static SettingsReader()
        {
            if (SettingsBytes == null)
            {
                string as0 = "QWdOYXZDb25maWck";
                byte[] a0 = Convert.FromBase64String(as0);
                as0 = System.Text.Encoding.UTF8.GetString(a0, 0, a0.Length);
                System.IO.Stream s = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(as0);
                SettingsBytes = ResourceDecoder.ch(97L, s);
            }
        }

        public SettingsReader()
        {
        }
    }

    internal partial class ResourceDecoder
    {
        private static readonly object SyncRoot;
        private static readonly int FirstValue;
        private static readonly int SecondValue;
        private static readonly System.IO.MemoryStream FirstBuffer;
        private static readonly System.IO.MemoryStream SecondBuffer;
        private static readonly byte ByteValue;

        static ResourceDecoder()
        {
            // These values are set once, before any static member of ResourceDecoder, including
            // ch, is first used.
            FirstValue = 9577400;
            SecondValue = 11008752;
            FirstBuffer = new System.IO.MemoryStream(0);
            SecondBuffer = new System.IO.MemoryStream(0);
            SyncRoot = new object();
        }

        public ResourceDecoder()
        {
        }
    }
}
