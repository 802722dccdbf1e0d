/*
 * Reads a sample-name line and distillation points using ResultsParsingSettings, which also
 * supplies a row offset applied after the header line. It also holds ParseLine, which LineFinder
 * and ValueFinder call for every data line. ParseLine removes a pooled string, splits the line on
 * pooled separator characters and reads a weight-percent-off field. A pooled keyword in that field
 * is replaced by Settings.IbpDefinition. It then reads a temperature in Fahrenheit or Celsius
 * according to Settings.SimdisResultsInDegF and fills in the other unit by conversion. Any
 * rejected line makes ParseLine return null, which ends the caller's loop.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App
{
    public sealed class ReadingFinder
    {
        public ReadingFinder()
        {
        }

        /// <summary>
        /// An empty path, or a File.Exists result that matches the table value, gives string.Empty.
        /// A missing header setting or a failed extraction gives null.
        /// </summary>
        public static string ReadHeader(string path)
        {
            if (string.IsNullOrEmpty(path)) return string.Empty;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26308)) return string.Empty;

            string header = ResultsParsingSettings.SampleNameLineDelimeter;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractHeader(header, path);
        }

        public static List<DistillationPoint> ReadPoints(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(26312)) return null;

            string header = ResultsParsingSettings.SimdisResultsHeader;
            // The offset is read even when the header is empty, but it is used only if extraction
            // goes ahead.
            int rowOffset = ResultsParsingSettings.SimdisResultsLineOffset;
            if (string.IsNullOrEmpty(header)) return null;
            return ExtractPoints(header, rowOffset, path);
        }

        private static string ExtractHeader(string header, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26316);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26320) != 0);
            if (lineIndex < ResourceData.ReadInt32(26324)) return null;

            List<string> lines = new List<string>();
            string line, value;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            line = lines[lineIndex];
            value = line.Replace(header, "");
            value = value.Replace(StringPool.GetString(13995), "");
            return value;
        }

        private static List<DistillationPoint> ExtractPoints(string header, int rowOffset, string path)
        {
            int lineIndex = ResourceData.ReadInt32(26328);
            lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(26332) != 0);
            if (lineIndex < ResourceData.ReadInt32(26336)) return null;
            // The offset is added only after the not-found check, so a header found at index 5
            // with offset 2 starts reading at index 7. The loop below starts there directly, with
            // no further start offset.
            lineIndex += rowOffset;

            List<string> lines = new List<string>();
            List<DistillationPoint> points;
            try { lines = File.ReadAllLines(path, Encoding.Default).ToList(); }
            catch (Exception) { return null; }

            // Only an index exactly equal to the line count returns null. A larger index skips the
            // loop and returns an empty list.
            if (lineIndex == lines.Count) return null;

            points = new List<DistillationPoint>();
            // The step comes from the table. Reading ends at the first empty or unparsable line,
            // or at the end of the file, keeping what was parsed.
            for (int index = lineIndex; index < lines.Count; index += ResourceData.ReadInt32(26340))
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

        /// <summary>
        /// This method is internal so the other finders share one parser. It returns null for any
        /// line it rejects, and callers treat that as the end of the data.
        /// </summary>
        internal static DistillationPoint ParseLine(string line)
        {
            if (string.IsNullOrEmpty(line)) return null;
            string separators = StringPool.GetString(32832);
            // The pooled string is removed before splitting, so it never adds to field contents or
            // to the field count.
            line = line.Replace(StringPool.GetString(13995), "");
            // The number of split pieces, less a table value, is compared with a second table
            // value. The line is rejected when the 0 or 1 result of that comparison equals a third
            // table value.
            int separatorCount = line.Split(separators.ToCharArray()).Length - ResourceData.ReadInt32(26344);
            if ((separatorCount == ResourceData.ReadInt32(26348) ? 1 : 0) == ResourceData.ReadInt32(26352)) return null;
            string[] fields = line.Split(separators.ToCharArray());
            if ((fields.Length == ResourceData.ReadInt32(26356) ? 1 : 0) == ResourceData.ReadInt32(26360)) return null;

            bool useFahrenheit = Settings.SimdisResultsInDegF;
            string weightText = fields[ResourceData.ReadInt32(26364)];
            // The comparison ignores case and surrounding spaces. On a match, the text becomes
            // Settings.IbpDefinition formatted with the invariant culture, so it passes the
            // numeric check and parses below.
            if (weightText.Trim().ToUpper() == StringPool.GetString(32835))
            {
                weightText = Settings.IbpDefinition.ToString(CultureInfo.InvariantCulture);
            }
            if ((ApplicationHelpers.IsDoubleValue(weightText) ? 1 : 0) == ResourceData.ReadInt32(26368)) return null;

            // If the field holds the pooled string, the cleaned text is written to the index read
            // from the table, which may differ from the index it was read from.
            if (fields[ResourceData.ReadInt32(26372)].Contains(StringPool.GetString(32865)))
            {
                fields[ResourceData.ReadInt32(26376)] = fields[ResourceData.ReadInt32(26380)].Replace(StringPool.GetString(32865), "");
            }

            DistillationPoint point = new DistillationPoint();
            double weight = ResourceData.ReadDouble(26384);
            // The TryParse result is ignored. The text already passed IsDoubleValue, but if
            // invariant parsing still fails, the out argument leaves weight at 0, not at the table
            // value.
            double.TryParse(weightText, NumberStyles.Float, CultureInfo.InvariantCulture, out weight);
            point.WeightPercentOff = weight;
            if (useFahrenheit)
            {
                double degF = ResourceData.ReadDouble(26392);
                // The Fahrenheit field index comes from the table. A non-numeric value rejects the
                // line, otherwise Celsius is computed by ApplicationHelpers.
                if (double.TryParse(fields[ResourceData.ReadInt32(26400)], NumberStyles.Float, CultureInfo.InvariantCulture, out degF) == false) return null;
                point.DegF = degF;
                point.DegC = ApplicationHelpers.ConvertToCelsius(degF);
            }

            // This branch runs when the flag's 0 or 1 value equals the table value. Because it
            // sets both temperatures, it overwrites the Fahrenheit branch's results if both run.
            if ((useFahrenheit ? 1 : 0) == ResourceData.ReadInt32(26404))
            {
                double degC = ResourceData.ReadDouble(26408);
                bool parsed = double.TryParse(fields[ResourceData.ReadInt32(26416)], NumberStyles.Float, CultureInfo.InvariantCulture, out degC);
                if (parsed == false) return null;
                point.DegC = degC;
                point.DegF = ApplicationHelpers.ConvertToFahrenheit(degC);
            }

            return point;
        }
    }
}
