/*
 * A plain data record for one component row of an assay: a name, a retention time and index, a
 * mass percent, a cumulative mass percent, and a boiling point in both Celsius and Fahrenheit.
 * Each field has a matching get/set property with no checks, so nothing keeps the two boiling
 * points consistent.
 */
namespace App
{
	using System.Diagnostics;

	public sealed class Fraction
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double retentionTime;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double retentionIndex;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double massPercent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double cumulativeMassPercent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double boilingPointC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double boilingPointF;

		public string Name
		{
			get => this.name;
			set => this.name = value;
		}

		public double RT
		{
			get => this.retentionTime;
			set => this.retentionTime = value;
		}

		public double RI
		{
			get => this.retentionIndex;
			set => this.retentionIndex = value;
		}

		public double MassPercent
		{
			get => this.massPercent;
			set => this.massPercent = value;
		}

		public double CummulativeMassPercent
		{
			get => this.cumulativeMassPercent;
			set => this.cumulativeMassPercent = value;
		}

		public double BPC
		{
			get => this.boilingPointC;
			set => this.boilingPointC = value;
		}

		public double BPF
		{
			get => this.boilingPointF;
			set => this.boilingPointF = value;
		}

		/// <summary>
		/// Leaves the numbers at 0 and Name null until callers use the setters.
		/// </summary>
		public Fraction()
		{
		}
	}
}
