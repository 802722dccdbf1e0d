/*
 * Loads a byte table once from an embedded manifest resource through ResourceLoader.Load. It
 * returns typed values read at fixed byte offsets, and other classes use these for numbers, flags,
 * layout values and parsing parameters. The read methods use BitConverter, so values follow the
 * machine's byte order, and each offset must leave room for the full size of its type.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace App
{
    internal sealed class ResourceData
    {
        internal readonly static byte[] Data;
        internal readonly int Offset;
        internal readonly int Length;

        static ResourceData()
        {
            if (Data == null)
            {
                // The resource name is stored Base64-encoded and decoded as UTF-8 before lookup.
                // The static constructor runs once, before the first use of Data.
                string resourceName = "RHJhZ29uSUlNZXJnZSU=";
                byte[] nameBytes = Convert.FromBase64String(resourceName);
                resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                Data = ResourceLoader.Load(97L, stream);
            }

            return;
        }

        public ResourceData()
        {
        }

        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(ResourceData.Data, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(ResourceData.Data, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(ResourceData.Data, offset);
        }

        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(ResourceData.Data, offset);
        }

        internal static void CopyBytes(Array target, int offset)
        {
            int length = 0;
            // The length prefix takes 1, 2 or 4 bytes. A clear top bit means one byte holding 0 to
            // 127, for example 0x05 gives 5. A set top bit with the next bit clear means 14 bits
            // over two bytes, for example 0x81 0x02 gives (1<<8)|2 = 258. Both top bits set means
            // 30 bits over four bytes. The offset then moves past the prefix.
            if ((ResourceData.Data[offset] & 128) == 0)
            {
                length = ResourceData.Data[offset];
                offset++;
            }
            else if ((ResourceData.Data[offset] & 64) == 0)
            {
                length = (ResourceData.Data[offset] & 127) << 8;
                length |= ResourceData.Data[offset + 1];
                offset += 2;
            }
            else
            {
                length = (ResourceData.Data[offset] & 63) << 24;
                length |= ResourceData.Data[offset + 1] << 16;
                length |= ResourceData.Data[offset + 2] << 8;
                length |= ResourceData.Data[offset + 3];
                offset += 4;
            }

            // A zero length copies nothing. Otherwise BlockCopy writes length bytes into the start
            // of target, which must be a primitive array with at least that many bytes.
            if (length < 1)
            {
                return;
            }

            Buffer.BlockCopy(ResourceData.Data, offset, target, 0, length);
            return;
        }
    }
}
