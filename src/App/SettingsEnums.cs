/*
 * Holds the program's option enums as nested types of one static class, so code names them as
 * SettingsEnums.Name. Enums without set values are numbered from zero in the order declared. Every
 * enum here has a member worth 0 in first place, and that member is its default value.
 */
namespace App
{
    public static class SettingsEnums
    {
        /// <summary>
        /// Members take 0 to 3 in order; inserting a member before Fourth would move Fourth from 3
        /// to 4 for any code that casts it to or from an integer.
        /// </summary>
        public enum ExportFormat
        {
            First,
            Second,
            Third,
            Fourth
        }

        public enum ChartType
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh
        }

        /// <summary>
        /// Numbers are set explicitly: DragonI is 0 here but 1 in SimdisDataSource, so a value
        /// cannot be cast from one source enum to the other by number.
        /// </summary>
        public enum DHADataSource
        {
            DragonI = 0,
            DragonII = 1,
            other = 2
        }

        public enum ResultColumn
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh,
            Eighth,
            Ninth,
            Tenth
        }

        public enum ReportSection
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh
        }

        public enum LogLevel
        {
            First,
            Second,
            Third,
            Fourth
        }

        public enum NavigationTarget
        {
            MAIN_CHARTING,
            MAIN_DASHBOARD_DHA_RESULTS,
            MAIN_DASHBOARD_SIMDIS_RESULTS,
            MAIN_DASHBOARD_MERGED_RESULTS,
            MAIN_DASHBOARD_CUTPOINTS,
            OPTIONS_ANALYSIS,
            OPTIONS_CHARTS,
            OPTIONS_FOLDERS_AND_FILES,
            OPTIONS_REPORTING,
            TOOLS_MASTER_COMPONENT_LIBRARY_EDITOR,
            /// <summary>
            /// OTHER comes after ten named targets, so its number is 10.
            /// </summary>
            OTHER
        }

        public enum ViewMode
        {
            First,
            Second,
            Third
        }

        public enum SortOrder
        {
            First,
            Second,
            Third
        }

        public enum FilterMode
        {
            First,
            Second,
            Third
        }

        public enum ScaleMode
        {
            First,
            Second,
            Third
        }

        public enum DisplayField
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh,
            Eighth,
            Ninth,
            Tenth
        }

        /// <summary>
        /// Modern is 0, so an unset LayoutStyle is Modern.
        /// </summary>
        public enum LayoutStyle
        {
            Modern,
            Traditional
        }

        public enum ThemeKind
        {
            First,
            Second,
            Third,
            Fourth
        }

        public enum SimdisDataSource
        {
            /// <summary>
            /// Simdis2000 takes 0, which moves DragonI, DragonII and other one number higher than
            /// in DHADataSource.
            /// </summary>
            Simdis2000 = 0,
            DragonI = 1,
            DragonII = 2,
            other = 3
        }

        public enum ColumnKind
        {
            First,
            Second,
            Third,
            Fourth,
            Fifth,
            Sixth,
            Seventh,
            Eighth,
            Ninth,
            Tenth
        }

        /// <summary>
        /// Captures which listener caught a thread exception in winforms mode
        /// </summary>
        public enum UnhandledExceptionSource
        {
            ApplicationThreadException,
            DomainUnhandledException
        }

        public enum MergeMode
        {
            // Modes for merge
            NONE = 0,
            /// <summary>
            /// NONE is 0, so an unset MergeMode means no merge.
            /// </summary>
            MERGE_I = 1
        }

        public enum ResultKind
        {
            /// <summary>
            /// These four follow the order of the dashboard results members of NavigationTarget,
            /// which are numbered 1 to 4 rather than 0 to 3, so the two enums do not match by
            /// number.
            /// </summary>
            pgeDHAResults,

            pgeSimdisResults,

            pgeMergedResults,

            pgeCutPoints
        }

        public enum ChartView
        {
            /// <summary>
            /// Three Small views come first and then the same three as Big, so each Big number is
            /// its Small number plus 3, such as MainSmall 0 and MainBig 3.
            /// </summary>
            MainSmall,
            TRSmall,
            TrendSmall,
            MainBig,
            TRBig,
            TrendBig
        }
    }
}
