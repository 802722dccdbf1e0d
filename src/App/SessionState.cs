/*
 * Static slots that share the loaded assay, simdis source and merged series.
 */
namespace App
{
	public sealed class SessionState
	{
		public static CrudeAssay Assay;

		public static ProfileSource Simdis;

		public static ProfileSeries Merged;
	}
}
