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
    public static class ComponentLibrary
    {
        private static int MaxDigit = 9;              // largest single digit accepted
        private static double MaxValue = 100000.0;     // upper limit for range checks
        private static int MinFieldCount = 10;              // min number of fields

        /// <summary> Triggered to display an error message string </summary>
        /// <param name="s"> Message to be displayed </param>
        private static void ShowError(string s)
        {
            if (s == null) return;
            if (s.Length == 0) return;

            Logger.ShowMessage(s, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error, true);
        }   //ShowError

        /// <summary> Returns the entire contents of the Master Component File </summary>
        public static List<ComponentRecord> LoadComponentRecords()
        {
            // the path can be empty if the user hasn't pointed it to a file, yet
            string s = AppPaths.MasterComponentLibraryPath;
            if (string.IsNullOrEmpty(s)) return null; // no path

            if (File.Exists(s) == false) return null;   // no file

            List<ComponentRecord> t = ParseComponentRecords(s);
            return t;
        }   //LoadComponentRecords

        /// <summary> Returns the entire contents of the Master Component File. </summary>
        /// <param name="s"> Full path to it </param>
        public static List<ComponentRecord> ParseComponentRecords(string s)
        {
            if (string.IsNullOrEmpty(s)) return null; // no path
            if (File.Exists(s) == false) return null;   // no file

            // read in the record strings
            List<string> t = ReadFileLines(s);
            if (t == null) return null;        // failed during open or read

            if (t.Count < 2) return null;  // no records after the header record

            // remove the header line
            t.RemoveAt(0);

            // the list of record structures to be returned
            List<ComponentRecord> u = new List<ComponentRecord>();

            // delimiter separating data fields
            string v = ",";

            double w;   // used to make sure a field is numeric

            // Split each record into its fields. Put the fields in to a record and
            // add to the list; 
            foreach (string ad in t)
            {

                // split at the delimiters outside double quotation marks, so a quoted field keeps its commas
                string[] ae = Regex.Split(ad, v + "(?=(?:[^\"]*\"[^\"]*\")*[^\"]*$)");

                // parse the fields: strip out the double quotation marks; they don't play nice with strong typing
                string[] af = ae.Select(ah => ah.Replace("\"", "")).ToArray();
                if (af.Length < MinFieldCount) continue;

                // add a record to the list
                ComponentRecord ag;
                ag = new ComponentRecord();

                // put the fields in to a record
                ag.Active = af[0];
                ag.ComponentName = af[1];

                // numerics
                w = 0.0;
                if (double.TryParse(af[2], out w))
                {
                    ag.AverageRI = w;
                }
                else
                {
                    ag.AverageRI = 0.0;
                }

                ag.Group = af[3];

                // numerics --------------------
                w = 0.0;

                if (double.TryParse(af[4], out w))
                {
                    ag.MolecularWeight = w;
                }
                else
                {
                    ag.MolecularWeight = 0.0;
                }

                w = 0.0;

                if (double.TryParse(af[5], out w))
                {
                    ag.RelativeDensity = w;
                }
                else
                {
                    ag.RelativeDensity = 0.0;
                }

                w = 0.0;

                if (double.TryParse(af[6], out w))
                {
                    ag.ResponseFactor = w;
                }
                else
                {
                    ag.ResponseFactor = 0.0;
                }

                w = 0.0;

                if (double.TryParse(af[7], out w))
                {
                    ag.BpC = w;
                }
                else
                {
                    ag.BpC = 0.0;
                }

                w = 0.0;

                if (double.TryParse(af[8], out w))
                {
                    ag.BpF = w;
                }
                else
                {
                    ag.BpF = 0.0;
                }

                w = 0.0;

                if (double.TryParse(af[9], out w))
                {
                    ag.OCTANE = w;
                }
                else
                {
                    ag.OCTANE = 0.0;
                }
                // ------------------------

                // add the record to the list
                u.Add(ag);

            }   //foreach string

            return u;

        }   //ParseComponentRecords

        /// <summary> Read file into a list of strings. Out parameters for error handling. </summary>
        ///  <param name="s">    Full path to file to read</param>
        ///  <param name="t">    Error message</param>
        /// <param name="u">    OK or error</param>
        private static List<string> ReadFileLines(string s, ref string t, ref bool u)
        {
            // mark it as bad until the file is read

            u = false;
            t = "";

            if (File.Exists(s) == false)
            {
                t = "No such file";
                return null;
            }

            // create the empty list
            List<string> v = new List<string>();

            // read in the file
            try
            {
                v = File.ReadAllLines(s, Encoding.Default).ToList();

            }
            catch (Exception)
            {
                t = "Error reading file";
                return null;
            }

            if (v == null)
            {
                t = "Error reading file";
                return null;
            }
            else if (v.Count == 0)
            {
                t = "Error reading file";
                return null;
            }

            // all done; there may be an empty string in the list
            u = true;
            return v;

        }   //ReadFileLines

        /// <summary> Read file into a list of strings. </summary>
        ///  <param name="s">    Path to file to be read </param>
        private static List<string> ReadFileLines(string s)
        {

            if (string.IsNullOrEmpty(s)) return null; // no path
            if (File.Exists(s) == false) return null;   // no file name

            // create the empty list
            List<string> t = new List<string>();

            // read in the file
            try
            {
                t = File.ReadAllLines(s, Encoding.Default).ToList();
            }
            catch (Exception)
            {
                return null;
            }

            return t;

        }   //ReadFileLines

        /// <summary> Returns a string-only list of all component names </summary>
        public static List<string> GetComponentNames()
        {

            // the path can be empty if the user hasn't pointed it to a file, yet
            string s = AppPaths.MasterComponentLibraryPath;
            if (string.IsNullOrEmpty(s)) return null; // no path

            if (File.Exists(s) == false) return null;   // no file

            // read the master file into structures
            List<ComponentRecord> t = ParseComponentRecords(s);
            if (t == null) return null;
            if (t.Count == 0) return null;

            // the return list; strings only
            List<string> u = new List<string>();

            // populate the list
            foreach (ComponentRecord v in t)
            {
                // don't return empty rows
                if (string.IsNullOrEmpty(v.ComponentName)) continue;

                u.Add(v.ComponentName);
            }

            return u;

        }   //GetComponentNames

        /// <summary>
        /// Returns TRUE if the string is "A" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsCodeI(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "A" + i.ToString()) return true;
            }
            return false;
        }   //IsCodeI

        /// <summary>
        /// Returns TRUE if the string is "a" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsCodeL(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "a" + i.ToString()) return true;
            }
            return false;
        }   //IsCodeL

        /// <summary>
        /// Returns TRUE if the string is "Z" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsCodeK(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "Z" + i.ToString()) return true;
            }
            return false;
        }   //IsCodeK

        /// <summary>
        /// Returns TRUE if the string is one of the known prefixes followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsPrefixedCode(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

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
        }   //IsPrefixedCode

        /// <summary>
        /// Returns TRUE if the string is "0" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsCodeC(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            // constant strings for comparison
            int i;

            for (i = 0; i <= MaxDigit; i++)
            {
                if (s == "0" + i.ToString()) return true;
            }
            return false;
        }   //IsCodeC

        /// <summary>
        /// Returns TRUE if the string is "N" followed by a single digit.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsCodeG(string s)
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
        }   //IsCodeG

        public static bool IsUpperCodeSuffix(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;
            if (s.ToUpper() == "FIT") return true;
            if (s.ToUpper().EndsWith("%A")) return true;

            return false;
        }   //IsUpperCodeSuffix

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
            double v;           // out

            // decimal number
            bool enu = double.TryParse(s, out v);

            if (enu == false) return false;
            return true;

        } //IsNumeric

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsNegativeNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double u;       //out

            // decimal number
            bool v = double.TryParse(s, out u);

            if (u < 0.0) return false;
            return true;

        } //IsNegativeNumber

        /// <summary>
        /// Returns TRUE if the string holds an integer that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsSmallInteger(string s)
        {
            // bad path
            if (ApplicationHelpers.IsIntegerValue(s) == false) return false;

            // check for only number
            int v;          //out

            // integer number
            bool u = int.TryParse(s, out v);

            if (v < 0) return false;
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
            double v;       //out

            // decimal number
            bool u = double.TryParse(s, out v);

            if (v < 0) return false;
            return true;

        } //IsBelowOneNumber

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsBelowTwoNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double v;       //out

            // decimal number
            bool u = double.TryParse(s, out v);

            if (v < 0) return false;
            return true;

        } //IsBelowTwoNumber

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsBelowThreeNumber(string s)
        {
            // bad path
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double u;       // out

            // decimal number
            bool v = double.TryParse(s, out u);

            if (u < 0) return false;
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
            double u;       // out

            // decimal number
            double.TryParse(s, out u);

            if (u < 0) return false;
            if (u > MaxValue) return false;
            return true;

        }   //IsInRangeNumber

        /// <summary>
        /// Returns TRUE if the string has the form of a valid catalog id.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsValidCatalogId(string s)
        {
            // bad path
            if (string.IsNullOrEmpty(s)) return false;

            if (s.Length < 1) return false;
            if (s.Length > 10) return false;

            // a valid id is a group code that one of the classifiers knows
            return IsCodeI(s) || IsCodeL(s) || IsCodeK(s) || IsCodeG(s) || IsPrefixedCode(s) || IsCodeC(s);

        }   //IsValidCatalogId

        /// <summary>
        /// Returns TRUE if the string starts with "X" and the checked chars after it are numeric.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsSpecialToken(string s)
        {
            if (string.IsNullOrEmpty(s)) return false;
            if (s.Length < 2) return false;

            if (s.Length > 4) return false;

            // first char has to be "X"
            if (s.Substring(0, 1).ToUpper() != "X") return false;

            int v;

            // NOTE v increments by 2; each cycle looks at a single char
            for (v = 1; v < s.Length; v += 2)
            {
                // the bite is just one character
                string s3 = s.Substring(v, 1);

                // if it's non-numeric, return False
                if (ApplicationHelpers.IsIntegerValue(s3) == false) return false;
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

            if (s.ToUpper().StartsWith("ZD") == false) return false;

            if (s.ToUpper().EndsWith("%A") == true) return false;

            // the part after the prefix
            string s4 = s.Substring(2, s.Length - 2);

            if (ApplicationHelpers.IsIntegerValue(s4) == false) return false;

            bool v = int.TryParse(s4, out int z);

            if (v == false) return false;   // just in case

            if (z < 1) return false;
            if (z > MaxDigit) return false;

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

            if (s.StartsWith("X") == false) return false;
            int v;

            // NOTE v increments by 2; each cycle looks at a single char
            for (v = 1; v < s.Length; v += 2)
            {
                string s3 = s.Substring(v, 1);
                if (ApplicationHelpers.IsIntegerValue(s3) == false) return false;
            }
            return true;
        }   //IsPrefixedNumeric

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsUnderLimitNumber(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double u;       // out

            // decimal number
            bool v = double.TryParse(s, out u);

            if (u < 0) return false;
            return true;

        }   //IsUnderLimitNumber

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsUnderLimitDecimal(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double u;       // out

            // decimal number
            double.TryParse(s, out u);

            if (u < 0) return false;
            return true;

        }   //IsUnderLimitDecimal

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsUnderLimitValue(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double u;       // out

            // decimal number
            double.TryParse(s, out u);

            if (u < 0) return false;
            return true;

        }   //IsUnderLimitValue

        /// <summary>
        /// Returns TRUE if the string holds a number that is not negative.
        /// </summary>
        /// <param name="s"> String to be tested </param>
        public static bool IsUnderLimitRange(string s)
        {
            if (ApplicationHelpers.IsDoubleValue(s) == false) return false;

            // check for only number
            double v;       // out

            // decimal number
            bool u = double.TryParse(s, out v);

            if (v < 0) return false;
            return true;

        }   //IsUnderLimitRange

        /// <summary> Read the file; extract header row string </summary>
        /// <param name="s"> Full path to file to be read </param>
        /// <param name="t"> OK or error </param>
        public static string ReadFirstLine(string s, ref bool t)
        {
            string u = string.Empty;

            // call the private function passing the out params
            List<string> v = ReadFileLines(s, ref u, ref t);

            if (t == false)
            {
                ShowError(u);
                return null;
            }

            // the name to be returned
            return v[0];

        }   //ReadFirstLine

        /// <summary> Extract integer values from strings like "Y39%A" </summary>
        /// <param name="s">  String to be parsed </param>
        public static int ExtractLeadingInteger(string s)
        {
            // returns -1 on error

            // bad path
            if (s == null) return -1;

            string s2 = Regex.Match(s, "\\d+").Value;

            // if there is no integer value, the string will be 0-length...TryParse will fail
            int t = -1;

            int u = 0;
            if (int.TryParse(s2, out u) == true) t = u;

            return t;

        }   //ExtractLeadingInteger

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
