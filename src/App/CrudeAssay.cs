/*
 * Loads one crude assay file into memory. The constructor chooses a reader from the data-source
 * text and reads a header, the component fractions and the distillation points. It keeps an
 * untouched copy of the points and a separate normalized copy. The three private read methods
 * follow one pattern: check the file name, then branch on the source enum, using AssayReader for
 * value 0 or LegacyAssayReader for a second value read from ResourceData. Any early return leaves
 * the fields at the defaults the constructor sets first.
 */
namespace App
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Windows.Forms;

	public sealed class CrudeAssay
	{
		private string header;

		private string filePath;

		private List<Fraction> components;

		private List<DistillationPoint> points;

		private List<DistillationPoint> rawPoints;

		public List<Fraction> Components => this.components;

		public List<DistillationPoint> Points
		{
			get => this.points;
			set => this.points = value;
		}

		public List<DistillationPoint> RawPoints => this.rawPoints;

		public string Header => this.header;

		public string FilePath => this.filePath;

		public CrudeAssay(string filename, string source)
		{
			// Defaults are set before any check, so an early return leaves an empty path and
			// header and null lists rather than unset fields.
			this.filePath = String.Empty;
			this.header = String.Empty;
			this.components = null;
			this.points = null;
			this.rawPoints = null;
			if (String.IsNullOrEmpty(filename))
			{
				return;
			}
			// Whether a missing or an existing file stops construction depends on the flag read
			// from ResourceData. Each read method repeats the same test with its own flag.
			if (File.Exists(filename) == (ResourceData.ReadInt32(37056) != 0))
			{
				return;
			}
			if (String.IsNullOrEmpty(source))
			{
				return;
			}
			this.filePath = filename;
			SettingsEnums.DHADataSource dataSource = ApplicationHelpers.ParseDhaDataSource(source);
			this.header = this.ReadHeader(dataSource, filename);
			this.components = this.ReadComponents(dataSource, filename);
			// NormalizeCurve sorts the list it receives in place. Cloning first keeps rawPoints in
			// the order the reader returned, and points holds a separate copy of the normalized
			// curve at Settings.DhaMergePrecision.
			List<DistillationPoint> points = this.ReadPoints(dataSource, filename);
			this.rawPoints = DistillationPoint.ClonePoints(points);
			List<DistillationPoint> normalized = DistillationPoint.NormalizeCurve(points, Settings.DhaMergePrecision);
			this.points = DistillationPoint.ClonePoints(normalized);
		}

		private string ReadHeader(SettingsEnums.DHADataSource source, string filename)
		{
			if (String.IsNullOrEmpty(filename))
			{
				return null;
			}
			if (File.Exists(filename) == (ResourceData.ReadInt32(37028) != 0))
			{
				return null;
			}
			string header = String.Empty;
			// A source that matches neither branch falls through and returns the empty string.
			int sourceIndex = (int)source;
			if (sourceIndex == 0)
			{
				header = AssayReader.ReadHeader(filename);
			}
			else if (sourceIndex == ResourceData.ReadInt32(37032))
			{
				header = LegacyAssayReader.ReadHeader(filename);
			}
			return header;
		}

		private List<Fraction> ReadComponents(SettingsEnums.DHADataSource source, string filename)
		{
			if (String.IsNullOrEmpty(filename))
			{
				return null;
			}
			if (File.Exists(filename) == (ResourceData.ReadInt32(37036) != 0))
			{
				return null;
			}
			// If neither branch runs, the caller gets this new empty list rather than null.
			List<Fraction> components = new List<Fraction>();
			int sourceIndex = (int)source;
			if (sourceIndex == 0)
			{
				components = AssayReader.ReadComponents(filename);
			}
			else if (sourceIndex == ResourceData.ReadInt32(37040))
			{
				components = LegacyAssayReader.ReadComponents(filename);
			}
			return components;
		}

		private List<DistillationPoint> ReadPoints(SettingsEnums.DHADataSource source, string filename)
		{
			if (String.IsNullOrEmpty(filename))
			{
				return null;
			}
			if (File.Exists(filename) == (ResourceData.ReadInt32(37044) != 0))
			{
				return null;
			}
			List<DistillationPoint> points = new List<DistillationPoint>();
			int sourceIndex = (int)source;
			if (sourceIndex == 0)
			{
				points = AssayReader.ReadPoints(filename);
			}
			else if (sourceIndex == ResourceData.ReadInt32(37048))
			{
				points = LegacyAssayReader.ReadPoints(filename);
			}
			// A null list, or one whose count equals a ResourceData value, becomes null. In that
			// case ClonePoints and NormalizeCurve in the constructor also return null for both
			// point lists.
			if (points == null)
			{
				return null;
			}
			if (points.Count == ResourceData.ReadInt32(37052))
			{
				return null;
			}
			return points;
		}
	}
}
