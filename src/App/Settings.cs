namespace App
{
    using System;
    using System.Globalization;
    using System.Linq;

    public sealed class Settings
    {
        enum SettingKey
        {
            DHADataSource, MergeComponent, SimdisDataSource, ISTDComponent, MergeTemperatureF, MergeTemperatureC, DHAMergePrecision, SimdisMergePrecision, IBPDefinition, MaterialBalance, DiffXLimit, TotalNonNormalizedRecoveryLimit, PreserveD7169MatBal, FullElutionMethodUsed, SimdisResultsInDegF
        }
        private static String SectionName = "ConfigurationSettings";

        public static String DhaDataSource
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DHADataSource.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.PrimarySource;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.PrimarySource;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHADataSource.ToString(), value);
            }
        }

        public static String MergeComponent
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeComponent.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.SecondaryLabel;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.SecondaryLabel;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeComponent.ToString(), value);
            }
        }

        public static String SimdisDataSource
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.SimdisDataSource.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.PrimaryLabel;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.PrimaryLabel;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisDataSource.ToString(), value);
            }
        }

        public static String IstdComponent
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.ISTDComponent.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.SecondarySource;
                else
                    return text;
            }
            set
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (String.IsNullOrEmpty(value)) value = ProfileSeries.SecondarySource;
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.ISTDComponent.ToString(), value);
            }
        }

        public static Double MergeTemperatureF
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultStartWeight;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultStartWeight;
                    if (number > 1169.0 || number <= -148.0)
                        return ProfileSeries.DefaultStartWeight;
                    return number;
                }
                return ProfileSeries.DefaultStartWeight;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), "-148.0");
                    return;
                }
                else if (number > 1169.0 || number <= -148.0)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), "-148.0");
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureF.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double MergeTemperatureC
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultEndWeight;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultEndWeight;
                    if (number > 632.0 || number <= -100.0)
                        return ProfileSeries.DefaultEndWeight;
                    return number;
                }
                return ProfileSeries.DefaultEndWeight;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), ProfileSeries.DefaultEndWeight.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (number > 632.0 || number <= -100.0)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), ProfileSeries.DefaultEndWeight.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MergeTemperatureC.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double DhaMergePrecision
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultIncrement;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultIncrement;
                    return number;
                }
                return ProfileSeries.DefaultIncrement;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString(), ProfileSeries.DefaultIncrement.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DHAMergePrecision.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double SimdisMergePrecision
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultLowerBound;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultLowerBound;
                    return number;
                }
                return ProfileSeries.DefaultLowerBound;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString(), ProfileSeries.DefaultLowerBound.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.SimdisMergePrecision.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double IbpDefinition
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultTolerance;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultTolerance;
                    if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                        return ProfileSeries.DefaultTolerance;
                    return number;
                }
                return ProfileSeries.DefaultTolerance;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), ProfileSeries.DefaultTolerance.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), ProfileSeries.DefaultTolerance.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.IBPDefinition.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double MaterialBalance
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultOffset;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultOffset;
                    if (number > 1000.0 || number <= -1000.0)
                        return ProfileSeries.DefaultOffset;
                    return number;
                }
                return ProfileSeries.DefaultOffset;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), ProfileSeries.DefaultOffset.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (number > 1000.0 || number <= -1000.0)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), ProfileSeries.DefaultOffset.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.MaterialBalance.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double DiffXLimit
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultUpperBound;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultUpperBound;
                    if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                        return ProfileSeries.DefaultUpperBound;
                    return number;
                }
                return ProfileSeries.DefaultUpperBound;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), ProfileSeries.DefaultUpperBound.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (number < ProfileSeries.DefaultWeights.Min() || number > ProfileSeries.DefaultWeights.Max())
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), ProfileSeries.DefaultUpperBound.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.DiffXLimit.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

        public static Double TotalNonNormalizedRecoveryLimit
        {
            get
            {
                String iniPath = ApplicationHelpers.GetAppIniPath();
                String text = IniFileApi.ReadIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString());
                if (String.IsNullOrEmpty(text))
                    return ProfileSeries.DefaultRatio;
                else if (text != null)
                {
                    var number = Double.NaN;
                    if (Double.TryParse(text, NumberStyles.Any, CultureInfo.InvariantCulture, out number) == false)
                        return ProfileSeries.DefaultRatio;
                    if (number < 0.9 || number > 1.04)
                        return ProfileSeries.DefaultRatio;
                    return number;
                }
                return ProfileSeries.DefaultRatio;
            }
            set
            {
                var number = value;
                String iniPath = ApplicationHelpers.GetAppIniPath();
                if (Double.IsNaN(number))
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), ProfileSeries.DefaultRatio.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                else if (number < 0.9 || number > 1.04)
                {
                    IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), ProfileSeries.DefaultRatio.ToString(CultureInfo.InvariantCulture));
                    return;
                }
                IniFileApi.WriteIniValue(iniPath, SectionName, SettingKey.TotalNonNormalizedRecoveryLimit.ToString(), number.ToString(CultureInfo.InvariantCulture));
            }
        }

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
