/*
 * Reads a sample-name line and distillation points in the same steps as LineFinder, with header
 * strings taken from SimdisResultsSettings. The public methods check the path and the setting. The
 * private extractors locate the header line with FileOperations.FindLineIndex, reread the file
 * with Encoding.Default and parse the following lines with ReadingFinder.ParseLine until one is
 * empty or rejected. Unlike the other finders, header extraction here removes only the header
 * text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace App
{
    public sealed class ValueFinder
    {
        public ValueFinder()
        {
        }

        /// <summary>
        /// An empty path, or a File.Exists result that matches the table value, gives string.Empty.
        /// An empty header setting or a failed extraction gives null.
        /// </summary>
        public static string ReadHeader(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26420)) return string.Empty;

            string header = SimdisResultsSettings.SampleNameLineDelimeter;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractHeader(header, path);
        }

        public static List<DistillationPoint> ReadPoints(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26424)) return null;

            string header = SimdisResultsSettings.SimdisResultsHeader;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractPoints(header, path);
        }

        private static string ExtractHeader(string header, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26428);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26432) != 0);
            // An index below the table threshold is rejected before the file is read, so the list
            // is never indexed with it.
            if (lineIndex < ResourceData.ReadInt32(26436)) return null;

            List<string> lines = new List<string>();
            string line, value;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            line = lines[lineIndex];
            // Only the header text is removed and nothing is trimmed. For example, header
            // "Sample:" on line "Sample: X" returns " X" with its leading space.
            value = line.Replace(header, "");
            return value;
        }

        private static List<DistillationPoint> ExtractPoints(string header, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26440);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26444) != 0);
            if (lineIndex < ResourceData.ReadInt32(26448)) return null;

            List<string> lines = new List<string>();
            List<DistillationPoint> points;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            // Only an index exactly equal to the line count returns null. A larger start skips the
            // loop and gives an empty list.
            if (lineIndex == lines.Count) return null;

            points = new List<DistillationPoint>();
            // The start offset past the header and the step both come from the table. The list
            // holds every point parsed before the first empty or rejected line, or before the end
            // of the file.
            for (int index = lineIndex + ResourceData.ReadInt32(26452); index < lines.Count; index += ResourceData.ReadInt32(26456))
            {
                string text = lines[index];
                if (string.IsNullOrEmpty(text))
                {
                    break;
                }

                DistillationPoint point = ParseLine(text);
                if (point == null)
                {
                    break;
                }

                points.Add(point);
            }

            return points;
        }

        private static DistillationPoint ParseLine(string line)
        {
            return ReadingFinder.ParseLine(line);
        }
    }
}
