using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace App
{
    /// <summary>
    /// Reads the master component file, a comma-separated file with one header row, and checks the
    /// string forms used for its fields. The loaders return null rather than throw when the path is
    /// unset, the file is missing or it cannot be read.
    /// </summary>
    public static class ComponentLibrary
    {
        /// <summary>
        /// Sets the highest digit after a group letter (0..MaxDigit in the classifiers) and the
        /// highest number after "ZD" (1..MaxDigit). Changing it widens both at once.
        /// </summary>
        private static int MaxDigit = 9;              // largest single digit accepted
        /// <summary>
        /// Inclusive upper limit, used only by IsInRangeNumber.
        /// </summary>
        private static double MaxValue = 100000.0;     // upper limit for range checks
        /// <summary>
        /// ParseComponentRecords reads fields[0] through fields[9]. Rows with fewer fields would
        /// index past the array, so they are skipped instead.
        /// </summary>
        private static int MinFieldCount = 10;              // min number of fields

        /// <summary> Triggered to display an error message string </summary>
        /// <param name="message"> Message to be displayed </param>
        private static void ShowError(string message)
        {
            // Null or empty messages are dropped, so callers may pass an unset message without
            // checking it first.
            if (message == null) return;
            if (message.Length == 0) return;

            Logger.ShowMessage(message, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, true);
        }   //ShowError

        /// <summary> Returns the entire contents of the Master Component File </summary>
        public static List<ComponentRecord> LoadComponentRecords()
        {
            // the path can be empty if the user hasn't pointed it to a file, yet
            string path = AppPaths.MasterComponentLibraryPath;
            // Null here means no library is configured, not an empty library. Callers must test
            // for null.
            if (string.IsNullOrEmpty(path)) return null; // no path

            if (File.Exists(path) == false) return null;   // no file

            return ParseComponentRecords(path);
        }   //LoadComponentRecords

        /// <summary> Returns the entire contents of the Master Component File. </summary>
        /// <param name="path"> Full path to it </param>
        public static List<ComponentRecord> ParseComponentRecords(string path)
        {
            // Checked again because this method is public and can be called with any path.
            if (string.IsNullOrEmpty(path)) return null; // no path
            if (File.Exists(path) == false) return null;   // no file

            // read in the record strings
            List<string> lines = ReadFileLines(path);
            if (lines == null) return null;        // failed during open or read

            // A header-only or empty file yields null rather than an empty list. The first line is
            // taken as the header whatever it holds; it is not validated.
            if (lines.Count < 2) return null;  // no records after the header record

            // remove the header line
            lines.RemoveAt(0);

            // the list of record structures to be returned
            List<ComponentRecord> records = new List<ComponentRecord>();

            // delimiter separating data fields
            string delimiter = ",";

            // Reset before each TryParse, which also sets it to 0 when parsing fails.
            double number;   // used to make sure a field is numeric

            // Split each record into its fields. Put the fields in to a record and
            // add to the list; 
            foreach (string line in lines)
            {

                // split at the delimiters outside double quotation marks, so a quoted field keeps its commas
                string[] parts = Regex.Split(line, delimiter + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

                // parse the fields: strip out the double quotation marks; they don't play nice with strong typing
                string[] fields = parts.Select(field => field.Replace("\"", "")).ToArray();
                // The split lookahead matches only a comma followed by an even number of quotes up
                // to the line end, so a comma inside a quoted pair stays in its field. For
                // example, 1,"A, B",3 gives three parts. After the quotes are stripped, a field
                // that was quoted cannot be told from one that was not. Rows with fewer than
                // MinFieldCount fields, including blank lines, are dropped without notice. Fields
                // after the tenth are ignored.
                if (fields.Length < MinFieldCount) continue;

                // add a record to the list
                ComponentRecord record = new ComponentRecord();

                // put the fields in to a record
                record.Active = fields[0];
                // Text fields are stored as read, without trimming, and may be empty.
                record.ComponentName = fields[1];

                // numerics
                number = 0.0;
                // TryParse uses the current culture, so the decimal separator it expects follows
                // the machine's settings. Any unparseable number is stored as 0.0, which cannot be
                // told apart from a real zero.
                if (double.TryParse(fields[2], out number))
                {
                    record.AverageRI = number;
                }
                else
                {
                    record.AverageRI = 0.0;
                }

                // Group is stored as read; IsValidGroup is not applied here.
                record.Group = fields[3];

                // numerics --------------------
                number = 0.0;

                // Same rule as AverageRI: a failed parse stores 0.0.
                if (double.TryParse(fields[4], out number))
                {
                    record.MolecularWeight = number;
                }
                else
                {
                    record.MolecularWeight = 0.0;
                }

                number = 0.0;

                if (double.TryParse(fields[5], out number))
                {
                    record.RelativeDensity = number;
                }
                else
                {
                    record.RelativeDensity = 0.0;
                }

                number = 0.0;

                if (double.TryParse(fields[6], out number))
                {
                    record.ResponseFactor = number;
                }
                else
                {
                    record.ResponseFactor = 0.0;
                }

                number = 0.0;

                if (double.TryParse(fields[7], out number))
                {
                    record.BpC = number;
                }
                else
                {
                    record.BpC = 0.0;
                }

                number = 0.0;

                if (double.TryParse(fields[8], out number))
                {
                    record.BpF = number;
                }
                else
                {
                    record.BpF = 0.0;
                }

                number = 0.0;

                if (double.TryParse(fields[9], out number))
                {
                    record.OCTANE = number;
                }
                else
                {
                    record.OCTANE = 0.0;
                }
                // ------------------------

                // add the record to the list
                records.Add(record);

            }   //foreach string

            // May be empty when every data row was skipped, unlike the null returned for a missing
            // or header-only file.
            return records;

        }   //ParseComponentRecords

        /// <summary> Read file into a list of strings. Out parameters for error handling. </summary>
        ///  <param name="path">    Full path to file to read</param>
        ///  <param name="message">    Error message</param>
        /// <param name="ok">    OK or error</param>
        private static List<string> ReadFileLines(string path, ref string message, ref bool ok)
        {
            // mark it as bad until the file is read

            ok = false;
            // message is always assigned, so the caller gets "" on success.
            message = "";

            if (File.Exists(path) == false)
            {
                message = "No such file";
                return null;
            }

            // create the empty list
            List<string> lines = new List<string>();

            // read in the file
            try
            {
                // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                // .NET Core and later, so how non-ASCII names are read depends on the runtime.
                lines = File.ReadAllLines(path, Encoding.Default).ToList();

            }
            catch (Exception)
            {
                // Every exception from the read gets this one message; the exception detail is not
                // kept.
                message = "Error reading file";
                return null;
            }

            if (lines == null)
            {
                message = "Error reading file";
                return null;
            }
            else if (lines.Count == 0)
            {
                // An empty file counts as a read error here. A caller that sees ok == true can
                // therefore index lines[0].
                message = "Error reading file";
                return null;
            }

            // all done; there may be an empty string in the list
            ok = true;
            // Blank lines are kept as empty strings.
            return lines;

        }   //ReadFileLines

        /// <summary> Read file into a list of strings. </summary>
        ///  <param name="path">    Path to file to be read </param>
        private static List<string> ReadFileLines(string path)
        {

            if (string.IsNullOrEmpty(path)) return null; // no path
            if (File.Exists(path) == false) return null;   // no file name

            // create the empty list
            List<string> lines = new List<string>();

            // read in the file
            try
            {
                lines = File.ReadAllLines(path, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }

            // Unlike the overload above, an empty file returns an empty list rather than null, and
            // no message is produced.
            return lines;

        }   //ReadFileLines

        /// <summary> Returns a string-only list of all component names </summary>
        public static List<string> GetComponentNames()
        {

            // the path can be empty if the user hasn't pointed it to a file, yet
            string path = AppPaths.MasterComponentLibraryPath;
            // Null means no library is configured; the checks match LoadComponentRecords.
            if (string.IsNullOrEmpty(path)) return null; // no path

            if (File.Exists(path) == false) return null;   // no file

            // read the master file into structures
            List<ComponentRecord> records = ParseComponentRecords(path);
            if (records == null) return null;
            // An empty result is reported as null, the same as a missing file.
            if (records.Count == 0) return null;

            // the return list; strings only
            List<string> names = new List<string>();

            // populate the list
            foreach (ComponentRecord record in records)
            {
                // don't return empty rows
                if (string.IsNullOrEmpty(record.ComponentName)) continue;

                // Names keep file order, and duplicates are not removed.
                names.Add(record.ComponentName);
            }

            return names;

        }   //GetComponentNames

        /// <summary>
        /// Returns TRUE if the string is "A" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsParaffin(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            // Only exactly two characters can match: "A" plus one digit 0..MaxDigit,
            // case-sensitive. "A10" and "a1" return false.
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "A" + i.ToString()) return true;
            }
            return false;
        }   //IsParaffin

        /// <summary>
        /// Returns TRUE if the string is "a" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsIsoParaffin(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            // Lowercase "a" only. "A1" belongs to IsParaffin, so the two never both match.
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "a" + i.ToString()) return true;
            }
            return false;
        }   //IsIsoParaffin

        /// <summary>
        /// Returns TRUE if the string is "Z" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsAromatic(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            // Case-sensitive: "Z3" matches, "z3" does not.
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "Z" + i.ToString()) return true;
            }
            return false;
        }   //IsAromatic

        /// <summary>
        /// Returns TRUE if the string is one of the known prefixes followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsOlefin(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            // Two prefixes, "X" and "Y", both case-sensitive. "Y3" returns true, "x3" returns
            // false.
            if (s.StartsWith("X"))
            {
                for (i = 0; i <= MaxDigit; i++)
                {
                    if (s == "X" + i.ToString()) return true;
                }
            }
            else if (s.StartsWith("Y"))
            {
                for (i = 0; i <= MaxDigit; i++)
                {
                    if (s == "Y" + i.ToString()) return true;
                }
            }
            else
            {
                return false;
            }

            return false;
        }   //IsOlefin

        /// <summary>
        /// Returns TRUE if the string is "0" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsOxygenate(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                // The prefix is the digit character "0", not the letter "O", so "00" to "09"
                // match.
                if (s == "0" + i.ToString()) return true;
            }
            return false;
        }   //IsOxygenate

        /// <summary>
        /// Returns TRUE if the string is "N" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsNaphthene(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "N" + i.ToString()) return true;
            }
            return false;
        }   //IsNaphthene

        /// <summary>
        /// Case-insensitive: "fit", "FIT" and any string ending in "%a" or "%A" (for example
        /// "Y39%A") return true.
        /// </summary>
        public static bool IsUpperCodeSuffix(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.ToUpper() == "FIT") return true;
            if (s.ToUpper().EndsWith("%A")) return true;

            return false;
        }   //IsUpperCodeSuffix

        /// <summary>
        /// Case-sensitive: only a lowercase "m" at the end counts.
        /// </summary>
        public static bool IsSuffixed(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.EndsWith("m")) return true;

            return false;
        }   //IsSuffixed

        public static bool IsNonEmpty(string s)
        {
            // bad path
            if (s == null) return false;
            // Whitespace counts as content, so " " returns true.
            if (s.Length < 1) return false;

            return true;

        }   //IsNonEmpty

        /// <summary>
        /// Returns TRUE if the string holds a number.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsNumeric(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;           // out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Both IsDoubleValue and double.TryParse must accept the string.
            if (parsed == false) return false;
            return true;

        } //IsNumeric

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsNonNegativeNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       //out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Zero is accepted; only values below 0.0 fail.
            if (number < 0.0) return false;
            return true;

        } //IsNonNegativeNumber

        /// <summary>
        /// Returns TRUE if the string holds an integer that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsSmallInteger(string s)
        {
            // bad path
            if (ApplicationHelpers.IsIntegerValue(s) == false) return false;

            // check for only number
            int number;          //out

            // integer number
            bool parsed = int.TryParse(s, out number);

            // Only the sign is checked: "0" passes and "-1" fails. No upper bound is applied here.
            if (number < 0) return false;
            return true;

        } //IsSmallInteger

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsBelowOneNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       //out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Only the lower bound 0 is enforced, so 1 and larger also pass.
            if (number < 0) return false;
            return true;

        } //IsBelowOneNumber

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidOctane(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       //out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Accepts any value of zero or more.
            if (number < 0) return false;
            return true;

        } //IsValidOctane

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsBelowThreeNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Only the lower bound 0 is enforced, so 3 and larger also pass.
            if (number < 0) return false;
            return true;

        } //IsBelowThreeNumber

        /// <summary>
        /// Returns TRUE if the string holds a number between 0 and max.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsInRangeNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            double.TryParse(s, out number);

            if (number < 0) return false;
            // Both ends are inclusive: 0 and 100000 pass, 100000.01 fails.
            if (number > MaxValue) return false;
            return true;

        }   //IsInRangeNumber

        /// <summary>
        /// Returns TRUE if the string has the form of a valid catalog id.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidGroup(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;

            if (s.Length < 1) return false;
            // The classifiers below accept only two-character codes, so in practice only strings
            // like "A5", "a0", "Z1", "N9", "X2", "Y7" or "05" pass. The 10-character limit does
            // not widen that.
            if (s.Length > 10) return false;

            // a valid id is a group code that one of the classifiers knows
            return IsParaffin(s) || IsIsoParaffin(s) || IsAromatic(s) || IsNaphthene(s) || IsOlefin(s) || IsOxygenate(s);

        }   //IsValidGroup

        /// <summary>
        /// Returns TRUE if the string starts with "X" and the checked chars after it are numeric.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsSpecialToken(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // Length must be 2 to 4. The first char is compared case-insensitively, so "x1" passes
            // here but not in IsPrefixedNumeric.
            if (s.Length > 4) return false;

            // first char has to be "X"
            if (s.Substring(0, 1).ToUpper() != "X") return false;

            // The loop visits indexes 1 and 3; index 3 exists only in four-character strings.
            int i;

            // NOTE i increments by 2; each cycle looks at a single char
            for (i = 1; i < s.Length; i += 2)
            {
                // the bite is just one character
                string digit = s.Substring(i, 1);

                // if it's non-numeric, return False
                if (ApplicationHelpers.IsIntegerValue(digit) == false) return false;
            }

            return true;

        }   //IsSpecialToken

        /// <summary>
        /// Returns TRUE if the string starts correctly and the rest of the chars
        /// are a number within range. Examples:  ZD1  ZD5  ...
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsSuffixedNumber(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;

            if (s.Length < 2) return false;

            // The prefix check is case-insensitive, so "zd5" and "ZD5" both pass.
            if (s.ToUpper().StartsWith("ZD") == false) return false;

            // Strings ending in "%A" in any case return false here, for example "ZD5%A".
            if (s.ToUpper().EndsWith("%A") == true) return false;

            // the part after the prefix
            string digits = s.Substring(2, s.Length - 2);

            if (ApplicationHelpers.IsIntegerValue(digits) == false) return false;

            bool parsed = int.TryParse(digits, out int number);

            if (parsed == false) return false;   // just in case

            if (number < 1) return false;
            // The number after "ZD" must be 1..MaxDigit: "ZD1" to "ZD9" pass, while "ZD0" and
            // "ZD10" fail.
            if (number > MaxDigit) return false;

            return true;
        }   //IsSuffixedNumber

        /// <summary>
        /// Returns TRUE if the string begins with X and the checked chars after it
        /// are numeric.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsPrefixedNumeric(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;

            if (s.Length < 1) return false;

            // max 4 chars including the prefix
            if (s.Length > 4) return false;

            // The "X" here is case-sensitive, unlike IsSpecialToken. A lone "X" returns true
            // because no chars follow it to check.
            if (s.StartsWith("X") == false) return false;
            int i;

            // NOTE i increments by 2; each cycle looks at a single char
            for (i = 1; i < s.Length; i += 2)
            {
                string digit = s.Substring(i, 1);
                if (ApplicationHelpers.IsIntegerValue(digit) == false) return false;
            }
            return true;
        }   //IsPrefixedNumeric

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidMolecularWeight(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Zero passes; only negatives fail.
            if (number < 0) return false;
            return true;

        }   //IsValidMolecularWeight

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidRelativeDensity(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            double.TryParse(s, out number);

            // Zero passes; only negatives fail.
            if (number < 0) return false;
            return true;

        }   //IsValidRelativeDensity

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsUnderLimitValue(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            double.TryParse(s, out number);

            // Only the lower bound 0 is enforced.
            if (number < 0) return false;
            return true;

        }   //IsUnderLimitValue

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidResponseFactor(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double number;       // out

            // decimal number
            bool parsed = double.TryParse(s, out number);

            // Zero passes; only negatives fail.
            if (number < 0) return false;
            return true;

        }   //IsValidResponseFactor

        /// <summary> Read the file; extract header row string </summary>
        /// <param name="path"> Full path to file to be read </param>
        /// <param name="ok"> OK or error </param>
        public static string ReadFirstLine(string path, ref bool ok)
        {
            string message = string.Empty;

            // call the private function passing the out params
            List<string> lines = ReadFileLines(path, ref message, ref ok);

            // On failure the user sees an error message box, ok stays false and null is returned.
            // ok is always overwritten, so its value on entry does not matter. The private
            // overload sets ok only when the file has at least one line, so lines[0] exists once
            // ok is true.
            if (ok == false)
            {
                ShowError(message);
                return null;
            }

            // the name to be returned
            return lines[0];

        }   //ReadFirstLine

        /// <summary> Extract integer values from strings like "Y39%A" </summary>
        /// <param name="s">  String to be parsed </param>
        public static int ExtractLeadingInteger(string s)
        {
            // returns -1 on error

            // bad path
            if (s == null) return -1;

            // Takes the first run of digits anywhere in the string, not only at the start. "Y39%A"
            // gives 39.
            string digits = Regex.Match(s, "\\d+").Value;

            // if there is no integer value, the string will be 0-length...TryParse will fail
            int number = -1;

            int value = 0;
            // An empty match, or a digit run too long for int, fails TryParse and leaves -1.
            // Because the minus sign is never matched, "-5" gives 5, and a negative result always
            // means failure.
            if (int.TryParse(digits, out value) == true) number = value;

            return number;

        }   //ExtractLeadingInteger

        /// <summary>
        /// A value type: items read from a List&lt;ComponentRecord&gt; are copies, so change a
        /// record by assigning the list element back. Property order matches the master file's
        /// column order.
        /// </summary>
        public struct ComponentRecord
        {
            public string Active { get; set; }

            public string ComponentName { get; set; }

            public double AverageRI { get; set; }

            public string Group { get; set; }

            public double MolecularWeight { get; set; }

            public double RelativeDensity { get; set; }

            public double ResponseFactor { get; set; }

            public double BpC { get; set; }

            public double BpF { get; set; }

            public double OCTANE { get; set; }
        }  //ComponentRecord

        /// <summary>
        /// Member order follows columns 0..9 as read in ParseComponentRecords, so the implicit
        /// values equal the field indexes.
        /// </summary>
        private enum ComponentField
        {
            Active2,
            ComponentName2,
            AverageRi,
            Group2,
            MolecularWeight2,
            RelativeDensity2,
            ResponseFactor2,
            BpC,
            BpF,
            Octane
        }

    }
}
