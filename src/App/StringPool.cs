/*
 * Loads a second embedded resource in the same way as ResourceData and returns strings stored at
 * given offsets as length-prefixed UTF-16 bytes. Other classes use it for their texts, separators,
 * keywords and control names. Results are interned, so repeated lookups return one shared
 * instance.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App
{
    internal sealed class StringPool
    {
        static StringPool()
        {
            if (Data == null)
            {
                string resourceName = "RHJhZ29uSUlNZXJnZSQ=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceLoader.Load(97L, stream);
            }

            return;
        }

        public StringPool()
        {
        }

        /// <summary>
        /// The prefix uses the same 1, 2 or 4 byte scheme as ResourceData.CopyBytes, and the length
        /// counts bytes, not characters. For example, prefix 0x0A gives 10 bytes, which decode as 5
        /// UTF-16 characters starting at offset + 1.
        /// </summary>
        internal static string GetString(int offset)
        {
            int length = 0;
            if ((StringPool.Data[offset] & 128) == 0)
            {
                length = StringPool.Data[offset];
                offset++;
            }
            else if ((StringPool.Data[offset] & 64) == 0)
            {
                length = (StringPool.Data[offset] & 127) << 8;
                length |= StringPool.Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (StringPool.Data[offset] & 63) << 24;
                length |= StringPool.Data[offset + 1] << 16;
                length |= StringPool.Data[offset + 2] << 8;
                length |= StringPool.Data[offset + 3];
                offset += 4;
            }

            // A zero length returns string.Empty without reading any text bytes.
            if (length < 1)
            {
                return string.Empty;
            }

            string text = Encoding.Unicode.GetString(StringPool.Data, offset, length);
            // Interning makes every call with the same offset return the same string instance for
            // the life of the process.
            return string.Intern(text);
        }

        internal readonly static byte[] Data;

        internal readonly int Offset;
    }
}
