using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace App
{
    /// <summary>
    /// Builds the byte tables of ResourceData and StringPool from their embedded text form
    /// (src/Resources/Constants.txt and Strings.txt).
    /// One entry a line: offset TAB kind TAB value, kind Int32, Int64, Single, Double or String.
    /// Numbers are in the invariant culture; strings know the escapes \n \t \r \0 and \\.
    /// Blank lines and lines beginning with # are comments.
    /// </summary>
    internal static class ResourceLoader
    {
        /// <summary>
        /// Reads the text table and returns the bytes: each number by BitConverter at its offset,
        /// each string as its length prefix (byte count, as StringPool.GetString decodes it) and its UTF-16LE bytes.
        /// </summary>
        /// <param name="key">key of the original encoded blob; the text tables need none</param>
        /// <param name="stream">the manifest resource stream, null when the resource is missing</param>
        internal static byte[] Load(long key, Stream stream)
        {
            if (stream == null)
            {
                throw new InvalidOperationException("The embedded table resource (DragonIIMerge% or DragonIIMerge$) is missing: build the program with src/Resources/Constants.txt and Strings.txt.");
            }

            List<KeyValuePair<int, byte[]>> entries = new List<KeyValuePair<int, byte[]>>();
            int length = 0;
            int lineNumber = 0;

            // A byte order mark, if present, overrides the UTF-8 default.
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    lineNumber++;
                    // A # counts as a comment only in the first column. A line starting with a
                    // space and then # is parsed as an entry and fails.
                    if (line.Trim().Length == 0 || line.StartsWith("#")) continue;

                    // The value is split off with a limit of three parts so that it may itself
                    // contain tabs.
                    string[] parts = line.Split(new char[] { '\t' }, 3);
                    int offset;
                    // NumberStyles.None rejects signs and surrounding whitespace, so negative
                    // offsets never reach the copy below.
                    if (parts.Length != 3 || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out offset))
                    {
                        throw new FormatException("Table line " + lineNumber + ": expected offset<TAB>kind<TAB>value: " + line);
                    }

                    byte[] bytes = EncodeValue(parts[1], parts[2], lineNumber);
                    entries.Add(new KeyValuePair<int, byte[]>(offset, bytes));
                    // The buffer spans up to the furthest entry end, and gaps between entries stay
                    // zero. An empty table gives a zero-length array.
                    length = Math.Max(length, offset + bytes.Length);
                }
            }

            byte[] data = new byte[length];
            foreach (KeyValuePair<int, byte[]> entry in entries)
            {
                // Entries are copied in file order, so where two entries overlap, the later line
                // overwrites the earlier one.
                Buffer.BlockCopy(entry.Value, 0, data, entry.Key, entry.Value.Length);
            }

            return data;
        }

        private static byte[] EncodeValue(string kind, string value, int lineNumber)
        {
            try
            {
                // Kind names are case-sensitive. Anything unmatched falls through to the
                // unknown-kind error below.
                switch (kind)
                {
                    case "Int32":
                        return BitConverter.GetBytes(int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture));
                    case "Int64":
                        return BitConverter.GetBytes(long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture));
                    case "Single":
                        return BitConverter.GetBytes(float.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture));
                    case "Double":
                        return BitConverter.GetBytes(double.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture));
                    case "String":
                        return EncodeString(Unescape(value));
                }
            }
            catch (FormatException ex)
            {
                throw new FormatException("Table line " + lineNumber + ": bad " + kind + " value '" + value + "': " + ex.Message, ex);
            }
            catch (OverflowException ex)
            {
                throw new FormatException("Table line " + lineNumber + ": " + kind + " value out of range '" + value + "'", ex);
            }

            throw new FormatException("Table line " + lineNumber + ": unknown kind '" + kind + "' (Int32, Int64, Single, Double or String)");
        }

        /// <summary>
        /// length prefix (1 byte below 128, 2 bytes 10xxxxxx below 16384, else 4 bytes 11xxxxxx) and the UTF-16LE bytes
        /// </summary>
        private static byte[] EncodeString(string text)
        {
            byte[] textBytes = Encoding.Unicode.GetBytes(text);
            // The count is in UTF-16 bytes, twice the character count. For example, 100 characters
            // give 200 bytes, so the prefix is 0x80 0xC8.
            int count = textBytes.Length;
            byte[] prefix;
            if (count < 128)
            {
                prefix = new byte[] { (byte)count };
            }
            else if (count < 16384)
            {
                prefix = new byte[] { (byte)(0x80 | (count >> 8)), (byte)count };
            }
            else
            {
                // Only 30 bits of the count fit here. The two top bits are the marker that
                // CopyBytes tests.
                prefix = new byte[] { (byte)(0xC0 | ((count >> 24) & 0x3F)), (byte)(count >> 16), (byte)(count >> 8), (byte)count };
            }

            byte[] bytes = new byte[prefix.Length + count];
            Buffer.BlockCopy(prefix, 0, bytes, 0, prefix.Length);
            Buffer.BlockCopy(textBytes, 0, bytes, prefix.Length, count);
            return bytes;
        }

        private static string Unescape(string value)
        {
            StringBuilder text = new StringBuilder(value.Length);
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if (c != '\\')
                {
                    text.Append(c);
                    continue;
                }

                i++;
                // A backslash at the end of the value yields the placeholder, which reaches the
                // default branch and throws with an empty escape text.
                char next = i < value.Length ? value[i] : ' ';
                switch (next)
                {
                    case 'n': text.Append('\n'); break;
                    case 't': text.Append('\t'); break;
                    case 'r': text.Append('\r'); break;
                    case '0': text.Append('\0'); break;
                    case '\\': text.Append('\\'); break;
                    default: throw new FormatException("unknown escape '\\" + (i < value.Length ? next.ToString() : "") + "' (use \\n, \\t, \\r, \\0 or \\\\)");
                }
            }

            return text.ToString();
        }
    }
}
