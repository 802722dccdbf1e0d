namespace App
{
	public sealed class SessionState
	{
		public static CrudeAssay Assay;

		public static ProfileSource Options;

		public static ProfileSeries Library;
	}
}
