/*
 * Reads and edits a result INI file whose path the caller supplies. A Component section holds the
 * InDegC flag, and sections named "0" through YieldCalculator.MaxCutIndex hold a Name, StartTemp
 * and EndTemp for each cut. Every method returns early for a null or empty path or a file that
 * does not exist, and the indexed methods also reject indexes outside 0..MaxCutIndex, so nothing
 * here creates the file. Rejected reads return sentinel or empty values; rejected writes do
 * nothing.
 */
namespace App
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;

    public sealed class ResultFile
    {
        /// <summary>
        /// Each member's ToString is the key name inside a section, while cut sections are named by
        /// the index digits.
        /// </summary>
        enum ResultFileKey
        {
            InDegC, Name, StartTemp, EndTemp, PlusComponent
        }

        private static String SectionName = "Component";

        /// <summary>
        /// Only the exact text "True" counts as degrees C; a missing file, a missing key or any
        /// other text gives false.
        /// </summary>
        public static Boolean IsInDegC(String path)
        {
            if (String.IsNullOrEmpty(path)) return false;
            if (File.Exists(path) == false) return false;
            String text = IniFileApi.ReadIniValue(path, SectionName, ResultFileKey.InDegC.ToString());
            if (text == "True")
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Rejected input returns Int32.MinValue widened to a double, which is -2147483648.
        /// Otherwise the method parses the Name key of section index. If the text does not parse,
        /// TryParse sets the out value to 0, so 0 is returned instead of the NaN seed.
        /// </summary>
        public static Double ReadFirstValue(Int32 index, String path)
        {
            if (String.IsNullOrEmpty(path)) return Int32.MinValue;
            if (File.Exists(path) == false) return Int32.MinValue;
            if (index < 0) return Int32.MinValue;
            if (index > YieldCalculator.MaxCutIndex) return Int32.MinValue;

            var text = IniFileApi.ReadIniValue(path, index.ToString(), ResultFileKey.Name.ToString());
            var number = Double.NaN;
            Double.TryParse(text, out number);
            return number;
        }

        /// <summary>
        /// Rejected input returns Int32.MaxValue, which is 2147483647, as its sentinel; the other
        /// steps match ReadFirstValue.
        /// </summary>
        public static Double ReadSecondValue(Int32 index, String path)
        {
            if (String.IsNullOrEmpty(path)) return Int32.MaxValue;
            if (File.Exists(path) == false) return Int32.MaxValue;
            if (index < 0) return Int32.MaxValue;
            if (index > YieldCalculator.MaxCutIndex) return Int32.MaxValue;

            var text = IniFileApi.ReadIniValue(path, index.ToString(), ResultFileKey.Name.ToString());
            var number = Double.NaN;
            Double.TryParse(text, out number);
            return number;
        }

        /// <summary>
        /// Parses StartTemp of section index with NumberStyles.Float and the invariant culture, so
        /// "350.5" reads as 350.5 in any locale. Empty or unparseable text gives 0, and rejected
        /// input gives Int32.MinValue.
        /// </summary>
        public static Double ReadStartTemp(Int32 index, String path)
        {
            if (String.IsNullOrEmpty(path)) return Int32.MinValue;
            if (File.Exists(path) == false) return Int32.MinValue;
            if (index < 0) return Int32.MinValue;
            if (index > YieldCalculator.MaxCutIndex) return Int32.MinValue;

            var text = IniFileApi.ReadIniValue(path, index.ToString(), ResultFileKey.StartTemp.ToString());
            var number = Double.NaN;
            Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);
            return number;
        }

        /// <summary>
        /// Same guards, sentinel and invariant parse as ReadStartTemp, applied to the EndTemp key.
        /// </summary>
        public static Double ReadEndTemp(Int32 index, String path)
        {
            if (String.IsNullOrEmpty(path)) return Int32.MinValue;
            if (File.Exists(path) == false) return Int32.MinValue;
            if (index < 0) return Int32.MinValue;
            if (index > YieldCalculator.MaxCutIndex) return Int32.MinValue;


            var text = IniFileApi.ReadIniValue(path, index.ToString(), ResultFileKey.EndTemp.ToString());
            var number = Double.NaN;
            Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number);

            return number;
        }

        /// <summary>
        /// Returns the Name text without parsing it. Rejected input gives String.Empty, so an empty
        /// result can mean either a blank name or an invalid call.
        /// </summary>
        public static String ReadName(Int32 index, String path)
        {
            if (String.IsNullOrEmpty(path)) return String.Empty;
            if (File.Exists(path) == false) return String.Empty;
            if (index < 0) return String.Empty;
            if (index > YieldCalculator.MaxCutIndex) return String.Empty;

            return IniFileApi.ReadIniValue(path, index.ToString(), ResultFileKey.Name.ToString());
        }

        /// <summary>
        /// Stores the flag as the text True or False, which is what IsInDegC compares against.
        /// </summary>
        public static void WriteInDegC(Boolean inDegC, String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path) == false) return;

            if (inDegC == true)
            {
                IniFileApi.WriteIniValue(path, SectionName, ResultFileKey.InDegC.ToString(), "True");
            }
            else
            {
                IniFileApi.WriteIniValue(path, SectionName, ResultFileKey.InDegC.ToString(), "False");
            }
        }

        public static void WriteName(Int32 index, String text, String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path) == false) return;
            if (index < 0) return;
            if (index > YieldCalculator.MaxCutIndex) return;

            IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.Name.ToString(), text);
        }

        public static void WriteStartTemp(Int32 index, Double value, String path)
        {
            if (String.IsNullOrEmpty(path)) return;
            if (File.Exists(path) == false) return;
            if (index < 0) return;
            if (index > YieldCalculator.MaxCutIndex) return;

            // A NaN value is skipped, so any earlier StartTemp stays in place.
            if (Double.IsNaN(value))
            {
                return;
            }

            // Invariant formatting pairs with the invariant parse in ReadStartTemp; for example,
            // 350.5 is stored as "350.5" and not "350,5".
            IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.StartTemp.ToString(), value.ToString(CultureInfo.InvariantCulture));
        }

        public static void WriteEndTemp(Int32 index, Double value, String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path) == false) return;
            if (index < 0) return;
            if (index > YieldCalculator.MaxCutIndex) return;
            if (Double.IsNaN(value)) return;

            IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.EndTemp.ToString(), value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Clears every cut section in two passes. First it writes null to Name, StartTemp and
        /// EndTemp in each section 0..MaxCutIndex through IniFileApi. Then it rewrites the file
        /// text without any line that is exactly a cut section header.
        /// </summary>
        public static void ClearCuts(String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path) == false) return;

            for (var index = 0; index < (YieldCalculator.MaxCutIndex + 1); index += 1)
            {
                IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.Name.ToString(), null);
                IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.StartTemp.ToString(), null);
                IniFileApi.WriteIniValue(path, index.ToString(), ResultFileKey.EndTemp.ToString(), null);
            }

            var lines = new List<String>();
            // If reading fails, the exception is printed to the console and the method returns,
            // leaving the first pass's writes in place.
            try
            {
                lines = File.ReadAllLines(path, Encoding.Default).ToList();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return;
            }
            var builder = new StringBuilder();
            // Setting keep to true marks a line to leave out of the rewritten text, not a line to
            // retain.
            var keep = false;
            for (var lineIndex = 0; lineIndex < lines.Count; lineIndex += 1)
            {
                var line = lines[lineIndex];
                keep = false;
                if (line.StartsWith("["))
                {
                    for (var section = 0; section < (YieldCalculator.MaxCutIndex + 1); section += 1)
                    {
                        // Matching is exact: with MaxCutIndex of at least 3, "[3]" is dropped, but
                        // "[ 3]", "[3] " or a section number above MaxCutIndex stays. Only header
                        // lines are tested, and all other lines are copied.
                        if (line == "[" + section.ToString() + "]")
                        {
                            keep = true;
                            break;
                        }
                    }
                }
                if (!keep)
                    builder.AppendLine(line);
            }
            try
            {
                // Writes with the same Encoding.Default used for reading. A failure is printed to
                // the console and otherwise ignored.
                File.WriteAllBytes(path, Encoding.Default.GetBytes(builder.ToString()));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// Passes null for both the key and the value of the ModSumInfo section to WriteIniValue,
        /// and only does so when the file already exists.
        /// </summary>
        public static void ResetFile(String path)
        {
            if (String.IsNullOrEmpty(path))
            {
                return;
            }
            if (File.Exists(path) == false) return;
            IniFileApi.WriteIniValue(path, "ModSumInfo", null, null);
        }
    }
}
