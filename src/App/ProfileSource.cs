/*
 * Opens one data file with a reader chosen by the parsed SimdisDataSource, and takes both the
 * header name and the points from that reader. The constructor does all the work: it keeps the
 * points as read in RawPoints and a copy normalized with Settings.SimdisMergePrecision in
 * NormalizedPoints. When the file name, the file or the source text is missing, it returns early;
 * then SourceName stays empty and both lists and FilePath stay null.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace App
{
    /// <summary>
    /// Open data source file
    /// </summary>
    public sealed class ProfileSource
    {
        #region PRIVATE VARIABLES
        private String sourceName;
        private String filePath;
        private List<DistillationPoint> normalizedPoints;
        private List<DistillationPoint> rawPoints;
        #endregion

        #region PUBLIC VARIABLES AND PROPERTIES        
        /// <summary>
        /// normalized points of the opened file
        /// </summary>
        public List<DistillationPoint> NormalizedPoints { get { return this.normalizedPoints; } }

        /// <summary>
        /// points of the opened file as read
        /// </summary>
        public List<DistillationPoint> RawPoints { get { return this.rawPoints; } }

        /// <summary>
        /// source name read from the opened file
        /// </summary>
        public String SourceName { get { return this.sourceName; } }

        /// <summary>
        /// file path name
        /// </summary>
        public String FilePath { get { return filePath; } }
        #endregion

        #region METHODS

        /// <summary>
        /// Opens the file with the given data source
        /// </summary>
        public ProfileSource(String filename, String source)
        {
            this.sourceName = String.Empty;
            this.normalizedPoints = null;
            this.rawPoints = null;

            if (String.IsNullOrEmpty(filename)) { return; }
            // The existence check is compared against a stored flag rather than tested directly.
            if ((File.Exists(filename) ? 1 : 0) == ResourceData.ReadInt32(37644)) return;
            if (String.IsNullOrEmpty(source)) return;

            filePath = filename;
            SettingsEnums.SimdisDataSource dataSource = ApplicationHelpers.ParseSimdisDataSource(source);
            this.sourceName = this.ReadSourceName(dataSource, filename);

            // ReadPoints returns null when the file is gone, for an unknown source, or when the
            // count equals a stored value, and that null is passed on to cloning and normalizing.
            var points = this.ReadPoints(dataSource, filename);

            this.rawPoints = DistillationPoint.ClonePoints(points);
            // Normalizing works on the read points, while RawPoints holds a separate copy taken
            // before normalizing.
            List<DistillationPoint> normalized = DistillationPoint.NormalizeCurve(points, Settings.SimdisMergePrecision);

            this.normalizedPoints = DistillationPoint.ClonePoints(normalized);
            return;
        }

        /// <summary>
        /// returns the source name for the file
        /// </summary>
        private String ReadSourceName(SettingsEnums.SimdisDataSource source, String filename)
        {
            if (String.IsNullOrEmpty(filename)) return null;
            // The guards run again here and give null, unlike the constructor's empty-string
            // default.
            if ((File.Exists(filename) ? 1 : 0) == ResourceData.ReadInt32(37632)) return null;

            String name = String.Empty;

            // A source other than the three listed cases leaves the name empty.
            switch (source)
            {
                case SettingsEnums.SimdisDataSource.DragonI:
                    name = LineFinder.ReadHeader(filename);
                    break;
                case SettingsEnums.SimdisDataSource.DragonII:
                    name = ReadingFinder.ReadHeader(filename);
                    break;
                case SettingsEnums.SimdisDataSource.Simdis2000:
                    name = ValueFinder.ReadHeader(filename);
                    break;
            }
            
            return name;
        }

        /// <summary>
        /// open file for all file data sources
        /// </summary>
        private List<DistillationPoint> ReadPoints(SettingsEnums.SimdisDataSource source, String filename)
        {
            if (String.IsNullOrEmpty(filename)) return null;
            if ((File.Exists(filename) ? 1 : 0) == ResourceData.ReadInt32(37636)) return null;

            List<DistillationPoint> points = new List<DistillationPoint>();

            // An unlisted source keeps the empty list, which then meets the count check below.
            switch (source)
            {
                case SettingsEnums.SimdisDataSource.DragonI:
                    points = LineFinder.ReadPoints(filename);
                    break;
                case SettingsEnums.SimdisDataSource.DragonII:
                    points = ReadingFinder.ReadPoints(filename);
                    break;
                case SettingsEnums.SimdisDataSource.Simdis2000:
                    points = ValueFinder.ReadPoints(filename);
                    break;
            }

            if (points == null) return null;
            if (points.Count == ResourceData.ReadInt32(37640)) return null;
            return points;
        }
            
        #endregion
    }
}
