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

		public CrudeAssay(string s, string t)
		{
			this.filePath = String.Empty;
			this.header = String.Empty;
			this.components = null;
			this.points = null;
			this.rawPoints = null;
			if (String.IsNullOrEmpty(s))
			{
				return;
			}
			if (File.Exists(s) == (ResourceData.ReadInt32(37056) != 0))
			{
				return;
			}
			if (String.IsNullOrEmpty(t))
			{
				return;
			}
			this.filePath = s;
			SettingsEnums.DHADataSource u = ApplicationHelpers.ParseDhaDataSource(t);
			this.header = this.ReadHeader(u, s);
			this.components = this.ReadComponents(u, s);
			List<DistillationPoint> v = this.ReadPoints(u, s);
			this.rawPoints = DistillationPoint.ClonePoints(v);
			List<DistillationPoint> w = DistillationPoint.NormalizeCurve(v, Settings.DhaMergePrecision);
			this.points = DistillationPoint.ClonePoints(w);
		}

		private string ReadHeader(SettingsEnums.DHADataSource s, string t)
		{
			if (String.IsNullOrEmpty(t))
			{
				return null;
			}
			if (File.Exists(t) == (ResourceData.ReadInt32(37028) != 0))
			{
				return null;
			}
			string u = String.Empty;
			int v = (int)s;
			if (v == 0)
			{
				u = AssayReader.ReadHeader(t);
			}
			else if (v == ResourceData.ReadInt32(37032))
			{
				u = LegacyAssayReader.ReadHeader(t);
			}
			return u;
		}

		private List<Fraction> ReadComponents(SettingsEnums.DHADataSource s, string t)
		{
			if (String.IsNullOrEmpty(t))
			{
				return null;
			}
			if (File.Exists(t) == (ResourceData.ReadInt32(37036) != 0))
			{
				return null;
			}
			List<Fraction> u = new List<Fraction>();
			int v = (int)s;
			if (v == 0)
			{
				u = AssayReader.ReadComponents(t);
			}
			else if (v == ResourceData.ReadInt32(37040))
			{
				u = LegacyAssayReader.ReadComponents(t);
			}
			return u;
		}

		private List<DistillationPoint> ReadPoints(SettingsEnums.DHADataSource s, string t)
		{
			if (String.IsNullOrEmpty(t))
			{
				return null;
			}
			if (File.Exists(t) == (ResourceData.ReadInt32(37044) != 0))
			{
				return null;
			}
			List<DistillationPoint> u = new List<DistillationPoint>();
			int v = (int)s;
			if (v == 0)
			{
				u = AssayReader.ReadPoints(t);
			}
			else if (v == ResourceData.ReadInt32(37048))
			{
				u = LegacyAssayReader.ReadPoints(t);
			}
			if (u == null)
			{
				return null;
			}
			if (u.Count == ResourceData.ReadInt32(37052))
			{
				return null;
			}
			return u;
		}
	}
}
