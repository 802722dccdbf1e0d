/*
 * Reads a sample-name line and a run of distillation points from a text file, using header strings
 * from ComponentResultsSettings to find where each part starts. ReadHeader and ReadPoints check
 * the path and the setting, then pass to private extractors. These locate the header line with
 * FileOperations.FindLineIndex, read the whole file with Encoding.Default and pick lines by index.
 * Each data line is turned into a point by ReadingFinder.ParseLine. Failures come back as null or
 * an empty string rather than as exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace App
{
    public sealed class LineFinder
    {
        public LineFinder()
        {
        }

        /// <summary>
        /// Callers must handle two empty results. An empty path, or a File.Exists result (as 0 or
        /// 1) that matches the table value, gives string.Empty, while an empty header setting or a
        /// failed extraction gives null.
        /// </summary>
        public static string ReadHeader(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26192)) return string.Empty;

            string header = ComponentResultsSettings.SampleNameLineDelimeter;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractHeader(header, path);
        }

        public static List<DistillationPoint> ReadPoints(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26196)) return null;

            string header = ComponentResultsSettings.SimdisResultsHeader;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractPoints(header, path);
        }

        private static string ExtractHeader(string header, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26200);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26204) != 0);
            // An index below the table threshold is rejected before the file is read, so the list
            // is never indexed with it.
            if (lineIndex < ResourceData.ReadInt32(26208)) return null;

            List<string> lines = new List<string>();
            string line, value;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            line = lines[lineIndex];
            // Every occurrence of the header text is removed, then the pooled string, and the rest
            // of the line is returned without trimming. For example, header "Name:" on line "Name:
            // A1" leaves " A1" before the pooled string is removed.
            value = line.Replace(header, "");
            value = value.Replace(StringPool.GetString(13995), "");
            return value;
        }

        private static List<DistillationPoint> ExtractPoints(string header, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26212);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26216) != 0);
            if (lineIndex < ResourceData.ReadInt32(26220)) return null;

            List<string> lines = new List<string>();
            List<DistillationPoint> points;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            // Only an index exactly equal to the line count returns null. A larger start simply
            // skips the loop and yields an empty list.
            if (lineIndex == lines.Count) return null;

            points = new List<DistillationPoint>();
            // The start offset past the header and the step both come from the table. Reading
            // stops at the end of the file, at the first empty line or at the first line ParseLine
            // rejects, and the points gathered so far are returned.
            for (int index = lineIndex + ResourceData.ReadInt32(26224); index < lines.Count; index += ResourceData.ReadInt32(26228))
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
