/*
 * Maps the application's configuration options to keys in the ConfigurationSettings section of the
 * application INI file, and reads or writes the file on every property access. Text options fall
 * back to ProfileSeries defaults when empty, and their setters store that default instead of an
 * empty value. Numeric options are parsed with the invariant culture and NumberStyles.Any; text
 * that fails to parse or lies outside a property's accepted range reads as the ProfileSeries
 * default. Numeric setters write with the invariant culture and replace NaN and out-of-range
 * values with a fixed text. On/off options are stored as the text True or False.
 */
namespace App
{
    using System;
    using System.Globalization;
    using System.Linq;

    public sealed class Settings
    {
        /// <summary>
        /// Each member's ToString is the INI key, so names such as DHADataSource and ISTDComponent
        /// must keep their exact spelling to match existing files.
        /// </summary>
        enum SettingKey
        {
            DHADataSource, MergeComponent, SimdisDataSource, ISTDComponent, MergeTemperatureF, MergeTemperatureC, DHAMergePrecision, SimdisMergePrecision, IBPDefinition, MaterialBalance, DiffXLimit, TotalNonNormalizedRecoveryLimit, PreserveD7169MatBal, FullElutionMethodUsed, SimdisResultsInDegF
        }
        /// <summary>
        /// Shared by every property here, so changing it moves all of them to another section.
        /// </summary>
        private static String SectionName = "ConfigurationSettings";

        /// <summary>
        /// Returns DefaultDhaDataSource when the key is missing or empty; otherwise it returns the
        /// stored text unchanged, with no trimming or validation.
        /// </summary>
        public static String DhaDataSource
        {
            get
            {
                // The INI path is looked up again on every get and set, so a change in the path
                // helper's result affects the next access.
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DHADataSource.ToString());
                // IsNullOrEmpty treats a null result from ReadIniValue the same as an empty one.
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultDhaDataSource;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // Null or empty input is swapped for the default before writing, so this setter
                // never stores an empty DHADataSource.
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.DefaultDhaDataSource;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHADataSource.ToString(), value);
            }
        }

        /// <summary>
        /// Same empty-to-default handling as DhaDataSource, using DefaultMergeComponent for both
        /// read and write.
        /// </summary>
        public static String MergeComponent
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeComponent.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultMergeComponent;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.DefaultMergeComponent;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeComponent.ToString(), value);
            }
        }

        /// <summary>
        /// Empty stored or assigned text becomes DefaultSimdisDataSource.
        /// </summary>
        public static String SimdisDataSource
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.SimdisDataSource.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultSimdisDataSource;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.DefaultSimdisDataSource;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisDataSource.ToString(), value);
            }
        }

        /// <summary>
        /// Empty stored or assigned text becomes DefaultIstdComponent; the key is spelled
        /// ISTDComponent.
        /// </summary>
        public static String IstdComponent
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.ISTDComponent.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultIstdComponent;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.DefaultIstdComponent;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.ISTDComponent.ToString(), value);
            }
        }

        /// <summary>
        /// Accepts stored values above -148.0 and up to and including 1169.0. Any other value, and
        /// empty or unparseable text, reads as DefaultMergeTemperatureF.
        /// </summary>
        public static Double MergeTemperatureF
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultMergeTemperatureF;
                else if (text != null)
                {
                    var number = Double.NaN;
                    // NumberStyles.Any with the invariant culture allows a thousands comma, white
                    // space around the number, a sign or parentheses. So "1,000" reads as 1000 and
                    // "(5)" reads as -5.
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultMergeTemperatureF;
                    // Worked bounds: 1169.0 and -147.9 are kept, while 1169.1 and -148.0 fall back
                    // to the default.
                    if (number > 1169.0 || number <= -148.0)
                        return ProfileSeries.DefaultMergeTemperatureF;
                    return number;
                }
                return ProfileSeries.DefaultMergeTemperatureF;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // NaN has to be caught first, because every comparison with NaN is false and the
                // range test below would not reject it. NaN is stored as the literal "-148.0", not
                // as the default.
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), "-148.0");
                    return;
                }
                else if (value > 1169.0 || value <= -148.0)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), "-148.0");
                    return;
                }
                // Invariant formatting matches the getter's invariant parse, so 350.5 is stored as
                // "350.5" in any locale.
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Accepts stored values above -100.0 and up to and including 632.0. Any other value, and
        /// empty or unparseable text, reads as DefaultMergeTemperatureC.
        /// </summary>
        public static Double MergeTemperatureC
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // Parsed the same way as MergeTemperatureF; only the bounds and the default
                // differ.
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultMergeTemperatureC;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultMergeTemperatureC;
                    // Example: 632.0 is returned as it is, while 632.5 or -100.0 give the default.
                    if (number > 632.0 || number <= -100.0)
                        return ProfileSeries.DefaultMergeTemperatureC;
                    return number;
                }
                return ProfileSeries.DefaultMergeTemperatureC;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // Unlike MergeTemperatureF, this setter replaces NaN and out-of-range values with
                // DefaultMergeTemperatureC itself, written with the invariant culture.
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), ProfileSeries.DefaultMergeTemperatureC.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (value > 632.0 || value <= -100.0)
                {
                    // An out-of-range value such as 700 is stored as the default, so a later get
                    // returns DefaultMergeTemperatureC rather than 700.
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), ProfileSeries.DefaultMergeTemperatureC.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Any parseable number is returned with no range check, including zero and negative
        /// values; only empty or unparseable text gives DefaultDhaMergePrecision.
        /// </summary>
        public static Double DhaMergePrecision
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultDhaMergePrecision;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultDhaMergePrecision;
                    return number;
                }
                return ProfileSeries.DefaultDhaMergePrecision;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // NaN is the only value this setter replaces; every other double is written as its
                // invariant text.
                if (Double.IsNaN(value))
                {
                    // Stored with the invariant culture so that the getter's invariant parse
                    // accepts it.
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString(), ProfileSeries.DefaultDhaMergePrecision.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Same rules as DhaMergePrecision: there is no range check, and empty or unreadable text
        /// maps to DefaultSimdisMergePrecision.
        /// </summary>
        public static Double SimdisMergePrecision
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultSimdisMergePrecision;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultSimdisMergePrecision;
                    return number;
                }
                return ProfileSeries.DefaultSimdisMergePrecision;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(value))
                {
                    // NaN becomes DefaultSimdisMergePrecision in invariant text; other values are
                    // written unchanged.
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString(), ProfileSeries.DefaultSimdisMergePrecision.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Valid stored values lie between the smallest and largest entries of
        /// ProfileSeries.DefaultWeights, both inclusive. These bounds are worked out from
        /// DefaultWeights again on every get and set.
        /// </summary>
        public static Double IbpDefinition
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultIbpDefinition;
                else if (text != null)
                {
                    var number = Double.NaN;
                    // The parse is checked before the range test, so text such as "abc" never
                    // reaches the DefaultWeights comparison.
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultIbpDefinition;
                    // Example: if DefaultWeights were 1, 5 and 10, stored values 1 and 10 would be
                    // kept, while 0.5 or 10.5 would read as DefaultIbpDefinition.
                    if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                        return ProfileSeries.DefaultIbpDefinition;
                    return number;
                }
                return ProfileSeries.DefaultIbpDefinition;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // NaN is checked on its own because it fails both bound comparisons and would
                // otherwise be written as NaN text.
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), ProfileSeries.DefaultIbpDefinition.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (value < ProfileSeries.DefaultWeights.Min() || value > ProfileSeries.DefaultWeights.Max())
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), ProfileSeries.DefaultIbpDefinition.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Accepts stored values above -1000.0 and up to and including 1000.0; for example, 1000.0
        /// is kept and -1000.0 reads as DefaultMaterialBalance.
        /// </summary>
        public static Double MaterialBalance
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultMaterialBalance;
                else if (text != null)
                {
                    var number = Double.NaN;
                    // Unparseable text such as "12a" returns the default before the range test.
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultMaterialBalance;
                    if (number > 1000.0 || number <= -1000.0)
                        return ProfileSeries.DefaultMaterialBalance;
                    return number;
                }
                return ProfileSeries.DefaultMaterialBalance;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), ProfileSeries.DefaultMaterialBalance.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (value > 1000.0 || value <= -1000.0)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), ProfileSeries.DefaultMaterialBalance.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Bounded by the DefaultWeights minimum and maximum like IbpDefinition, but falls back to
        /// DefaultDiffXLimit.
        /// </summary>
        public static Double DiffXLimit
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultDiffXLimit;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultDiffXLimit;
                    if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                        return ProfileSeries.DefaultDiffXLimit;
                    return number;
                }
                return ProfileSeries.DefaultDiffXLimit;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // NaN would slip past the bound test below because both comparisons are false, so
                // it is checked first.
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), ProfileSeries.DefaultDiffXLimit.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (value < ProfileSeries.DefaultWeights.Min() || value > ProfileSeries.DefaultWeights.Max())
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), ProfileSeries.DefaultDiffXLimit.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Accepts only 0.9 through 1.04, both inclusive: 1.04 is kept, while 1.041 or 0.89 read as
        /// DefaultTotalNonNormalizedRecoveryLimit.
        /// </summary>
        public static Double TotalNonNormalizedRecoveryLimit
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit;
                    // Example: "1.0" parses to 1.0, which lies inside the window, so 1.0 is
                    // returned.
                    if (number < 0.9 || number > 1.04)
                        return ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit;
                    return number;
                }
                return ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                // NaN would pass the window test because both of its comparisons are false, which
                // is why it is checked separately.
                if (Double.IsNaN(value))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (value < 0.9 || value > 1.04)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), ProfileSeries.DefaultTotalNonNormalizedRecoveryLimit.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), value.ToString(CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Matches "True" exactly and case-sensitively: a missing key, "true" or "1" all read as
        /// false.
        /// </summary>
        public static Boolean PreserveD7169MatBal
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.PreserveD7169MatBal.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                // Writes the literal True or False text that the getter compares against.
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.PreserveD7169MatBal.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.PreserveD7169MatBal.ToString(), "False");
                }
            }
        }

        /// <summary>
        /// Same exact-"True" rule as PreserveD7169MatBal; any other text reads as false.
        /// </summary>
        public static Boolean FullElutionMethodUsed
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.FullElutionMethodUsed.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.FullElutionMethodUsed.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.FullElutionMethodUsed.ToString(), "False");
                }
            }
        }

        /// <summary>
        /// True only when the key's text is exactly "True"; the setter writes "True" or "False".
        /// </summary>
        public static Boolean SimdisResultsInDegF
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.SimdisResultsInDegF.ToString());
                if (text == "True")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            set
            {
                if (value == true)
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisResultsInDegF.ToString(), "True");
                }
                else
                {
                    String iniPath = ApplicationHelpers.GetAppIniPath();
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisResultsInDegF.ToString(), "False");
                }
            }
        }
    }
}
