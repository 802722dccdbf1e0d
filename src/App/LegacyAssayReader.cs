/*
 * Pulls the sample-name line, component rows and distillation points out of an imported text file,
 * finding each section by a marker from ImportHeaders. Public readers check the path and marker,
 * then private Extract methods find the marker's line, reread the file and parse the rows that
 * follow until a blank or unparsable row. Components get cumulative mass and library boiling
 * points, and point parsing stops above the merge temperature. Failures surface as null results,
 * not exceptions.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace App
{
    public sealed class LegacyAssayReader
    {
        /// <summary>
        /// Smallest field count a component row must reach; checked before any field is indexed.
        /// </summary>
        private static int MinColumnCount = ResourceData.ReadInt32(36148);

        /// <summary>
        /// Null comes back for an empty path, a nonexistent file or an empty marker string.
        /// </summary>
        public static List<Fraction> ReadComponents(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            if (File.Exists(path) == false)
                return null;

            string header = ImportHeaders.ComponentResultsHeader;
            if (string.IsNullOrEmpty(header))
                return null;
            return ExtractComponents(header, path);
        }

        /// <summary>
        /// A bad path gives string.Empty, while an empty marker or a failed extraction gives null.
        /// </summary>
        public static string ReadHeader(string path)
        {
            if (string.IsNullOrEmpty(path))
                return string.Empty;
            if (File.Exists(path) == false)
                return string.Empty;

            string header = ImportHeaders.SampleNameLineDelimeter;
            if (string.IsNullOrEmpty(header))
                return null;
            return ExtractHeader(header, path);
        }

        /// <summary>
        /// Null for a bad path or an empty marker; otherwise the list from ExtractPoints, which may
        /// be empty.
        /// </summary>
        public static List<DistillationPoint> ReadPoints(string path)
        {
            if (string.IsNullOrEmpty(path))
                return null;
            if (File.Exists(path) == false)
                return null;

            string header = ImportHeaders.SimdisResultsHeader;
            if (string.IsNullOrEmpty(header))
                return null;
            return ExtractPoints(header, path);
        }

        private static string ExtractHeader(string header, string path)
        {
            // A negative result means the marker line is absent; otherwise it indexes the
            // ReadAllLines array.
            int lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(35876) != 0);
            if (lineIndex < 0)
                return null;
            List<string> lines = new List<string>();
            try
            {
                // Any exception during the reread is swallowed and reported as null.
                lines = File.ReadAllLines(path, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            // Strips every copy of the marker from its line and returns the rest.
            return lines[lineIndex].Replace(header, "");
        }

        private static List<Fraction> ExtractComponents(string header, string path)
        {
            int lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(35888) != 0);
            if (lineIndex < 0)
                return null;
            List<string> lines = new List<string>();
            try
            {
                lines = File.ReadAllLines(path, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            // With no lines at or past the index, null is returned instead of an empty list.
            if (lineIndex == lines.Count)
                return null;
            // A null or empty library leaves every fraction at the default boiling points below.
            List<ComponentLibrary.ComponentRecord> library = ComponentLibrary.LoadComponentRecords();
            List<Fraction> fractions = new List<Fraction>();
            double cumulativeMass = 0;
            // Parsing begins a fixed number of lines after the marker, and the first blank or
            // rejected row ends the table.
            for (int index = lineIndex + ResourceData.ReadInt32(35904); index < lines.Count; index++)
            {
                string line = lines[index];
                if (string.IsNullOrEmpty(line))
                {
                    break;
                }
                Fraction fraction = ParseComponent(line);
                if (fraction == null)
                {
                    break;
                }
                // Each fraction stores the sum of all masses up to and including itself: 4.0 then
                // 6.0 gives 4.0 and 10.0.
                cumulativeMass += fraction.MassPercent;
                fraction.CummulativeMassPercent = cumulativeMass;
                // Defaults apply whenever no library record has exactly the same name.
                fraction.BPC = ResourceData.ReadDouble(35908);
                fraction.BPF = ResourceData.ReadDouble(35916);
                if (library != null && library.Count > 0)
                {
                    // Exact, case-sensitive comparison; the first matching record supplies both
                    // boiling points.
                    int match = library.FindIndex(record => record.ComponentName == fraction.Name);
                    if (match >= 0)
                    {
                        fraction.BPC = library[match].BpC;
                        fraction.BPF = library[match].BpF;
                    }
                }
                fractions.Add(fraction);
            }
            return fractions;
        }

        private static Fraction ParseComponent(string line)
        {
            if (string.IsNullOrEmpty(line))
                return null;
            string separator = StringPool.GetString(32832);
            // Rows with too few separators are rejected before the field-count check.
            int separatorCount = line.Split(separator.ToCharArray()).Length - ResourceData.ReadInt32(35948);
            if (separatorCount < ResourceData.ReadInt32(35952))
                return null;
            string[] fields = line.Split(separator.ToCharArray());
            if (fields.Length < MinColumnCount)
                return null;

            string rtText = fields[ResourceData.ReadInt32(35956)];
            double rt = 0;
            // A retention time that will not parse rejects the row and so ends the table.
            if (double.TryParse(rtText, NumberStyles.Float, CultureInfo.InvariantCulture, out rt) == false)
                return null;
            Fraction fraction = new Fraction();
            fraction.RT = rt;

            string riText = fields[ResourceData.ReadInt32(35972)];
            double ri = 0;
            // The retention index defaults to 0 on a parse failure without rejecting the row.
            double.TryParse(riText, NumberStyles.Float, CultureInfo.InvariantCulture, out ri);
            fraction.RI = ri;

            // Four successive delimiter searches bracket the name between the third and fourth
            // hits; if any hit is missing, the row is rejected.
            int firstQuote = line.IndexOf((char)ResourceData.ReadInt32(35984));
            if (firstQuote < 0)
                return null;
            int secondQuote = line.IndexOf((char)ResourceData.ReadInt32(35992), firstQuote + 1);
            if (secondQuote < 0)
                return null;
            int thirdQuote = line.IndexOf((char)ResourceData.ReadInt32(36004), secondQuote + 1);
            if (thirdQuote < 0)
                return null;
            int fourthQuote = line.IndexOf((char)ResourceData.ReadInt32(36016), thirdQuote + 1);
            if (thirdQuote < 0)
                return null;
            if (fourthQuote <= thirdQuote)
                return null;
            fraction.Name = line.Substring(thirdQuote + 1, fourthQuote - thirdQuote - 1);

            // Splitting only the remainder after the name keeps separators inside the name from
            // moving the mass field.
            string rest = line.Substring(fourthQuote + 1, line.Length - fourthQuote - 1);
            string[] restFields = rest.Split(separator.ToCharArray());
            string massText = restFields[ResourceData.ReadInt32(36048)];
            double mass = 0;
            // The mass defaults to 0 when it will not parse.
            double.TryParse(massText, NumberStyles.Float, CultureInfo.InvariantCulture, out mass);
            fraction.MassPercent = mass;
            return fraction;
        }

        private static List<DistillationPoint> ExtractPoints(string header, string path)
        {
            int lineIndex = FileOperations.FindLineIndex(header, path, ResourceData.ReadInt32(36064) != 0);
            if (lineIndex < 0)
                return null;
            List<string> lines = new List<string>();
            try
            {
                lines = File.ReadAllLines(path, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }
            if (lineIndex == lines.Count)
                return null;
            // The Fahrenheit limit is read once and used for every row.
            double mergeTemperature = Settings.MergeTemperatureF;
            List<DistillationPoint> points = new List<DistillationPoint>();
            for (int index = lineIndex + ResourceData.ReadInt32(36072); index < lines.Count; index++)
            {
                string line = lines[index];
                if (string.IsNullOrEmpty(line))
                {
                    break;
                }
                DistillationPoint point = ParsePoint(line);
                if (point == null)
                {
                    break;
                }
                // Rows with this exact weight are dropped, but the loop goes on.
                if (point.WeightPercentOff == ResourceData.ReadDouble(36076))
                    continue;
                // The first point above the limit ends reading entirely.
                if (point.DegF > mergeTemperature)
                    break;
                points.Add(point);
            }
            return points;
        }

        private static DistillationPoint ParsePoint(string line)
        {
            if (string.IsNullOrEmpty(line))
                return null;
            string separator = StringPool.GetString(32832);
            int separatorCount = line.Split(separator.ToCharArray()).Length - ResourceData.ReadInt32(36088);
            // Both the separator count and the field count must match exactly, unlike component
            // rows.
            if (separatorCount != ResourceData.ReadInt32(36092))
                return null;
            string[] fields = line.Split(separator.ToCharArray());
            if (fields.Length != ResourceData.ReadInt32(36100))
                return null;
            string weightText = fields[ResourceData.ReadInt32(36108)];
            // Rows whose weight field lacks the suffix are rejected; the suffix is then removed
            // everywhere in the text before parsing.
            if (weightText.EndsWith(StringPool.GetString(24717)) == false)
                return null;
            DistillationPoint point = new DistillationPoint();
            weightText = weightText.Replace(StringPool.GetString(24717), "");
            double weight = 0;
            double.TryParse(weightText, NumberStyles.Float, CultureInfo.InvariantCulture, out weight);
            point.WeightPercentOff = weight;
            double degC = 0;
            // Unparsable temperatures are kept as 0.
            double.TryParse(fields[ResourceData.ReadInt32(36132)], NumberStyles.Float, CultureInfo.InvariantCulture, out degC);
            point.DegC = degC;
            double degF = 0;
            double.TryParse(fields[ResourceData.ReadInt32(36144)], NumberStyles.Float, CultureInfo.InvariantCulture, out degF);
            point.DegF = degF;
            return point;
        }
    }
}
