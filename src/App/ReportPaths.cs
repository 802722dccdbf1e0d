/*
 * Builds output names and locations for reports and chart images. The inputs are the titles and
 * data state held by MainController and the folder and naming options in OutputFolderSettings and
 * ReportSettings. GetOutputFileName produces the base name, BuildReportPath places it in a folder
 * with a suffix for the report kind, and ResolveReportPath returns a path only once MainController
 * reports both data sets and a merge result. Report paths carry no extension, and no folder is
 * created here.
 */
using System.IO;

namespace App
{
	public sealed class ReportPaths
	{
		/// <summary>
		/// The folder falls back to AppPaths.DefaultReportsFolder when no merge results folder is
		/// set. Any kind other than Second or Third gets -Report. For example, folder F, base name
		/// N, kind Second and no dated folder gives F\N-FilteredHull. With dated folders on, a
		/// folder named from the current local time in yyyy-MM-dd-HH-mm-ss form goes between F and
		/// N.
		/// </summary>
		public static string BuildReportPath(SettingsEnums.LogLevel kind)
		{
			var result = string.Empty;
			var fileName = GetOutputFileName();
			var folder = OutputFolderSettings.DefaultMergeResultsFolder;
			if (string.IsNullOrEmpty(folder))
			{
				folder = AppPaths.DefaultReportsFolder;
			}
			var suffix = "-Report";
			if (kind == SettingsEnums.LogLevel.Second)
			{
				suffix = "-FilteredHull";
			}
			if (kind == SettingsEnums.LogLevel.Third)
			{
				suffix = "-DirectionalStability";
			}
			bool useDateFolder = OutputFolderSettings.DefaultCreateDatedSubFolders;
			if (useDateFolder)
			{
				var dateFolder = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss");
				result = string.Concat(new[]
				{
					folder,
					"\\",
					dateFolder,
					"\\",
					fileName,
					suffix
				});
			}
			else
			{
				result = string.Concat(new[]
				{
					folder,
					"\\",
					fileName,
					suffix
				});
			}
			return result;
		}

		/// <summary>
		/// Both titles are cleaned first, and the naming setting picks the layout. Cases First to
		/// Fifth use the first title and Sixth to Tenth the second, each adding a date or date-time
		/// stamp before or after the title. When ExcludeDateFileFlag is set, the chosen title is
		/// returned with no stamp. A naming value outside these ten cases returns the first title
		/// unchanged.
		/// </summary>
		public static string GetOutputFileName()
		{
			var nameOnly = ReportSettings.ExcludeDateFileFlag;
			var firstTitle = MainController.GetFirstTitle();
			var secondTitle = MainController.GetSecondTitle();
			ApplicationHelpers.RemoveInvalidFileNameChars(ref firstTitle);
			ApplicationHelpers.RemoveInvalidFileNameChars(ref secondTitle);
			var naming = OutputFolderSettings.DefaultFileNamingConvention;
			var result = firstTitle;

			switch ((SettingsEnums.ColumnKind)naming)
			{
			case SettingsEnums.ColumnKind.First:
				if (nameOnly)
				{
					return firstTitle;
				}
				result = firstTitle + "-" + System.DateTime.Now.ToString("yyyyMMdd");
				break;
			case SettingsEnums.ColumnKind.Second:
				if (nameOnly)
				{
					return firstTitle;
				}
				result = firstTitle + "-" + System.DateTime.Now.ToString("yyyyMMdd-HHmmss");
				break;
			case SettingsEnums.ColumnKind.Third:
				if (nameOnly)
				{
					return firstTitle;
				}
				result = System.DateTime.Now.ToString("yyyyMMdd") + "-" + firstTitle;
				break;
			case SettingsEnums.ColumnKind.Fourth:
				if (nameOnly)
				{
					return firstTitle;
				}
				result = System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + firstTitle;
				break;
			case SettingsEnums.ColumnKind.Fifth:
				if (nameOnly)
				{
					return firstTitle;
				}
				result = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "-" + firstTitle;
				break;
			case SettingsEnums.ColumnKind.Sixth:
				if (nameOnly)
				{
					return secondTitle;
				}
				result = secondTitle + "-" + System.DateTime.Now.ToString("yyyyMMdd");
				break;
			case SettingsEnums.ColumnKind.Seventh:
				if (nameOnly)
				{
					return secondTitle;
				}
				result = secondTitle + "-" + System.DateTime.Now.ToString("yyyyMMdd-HHmmss");
				break;
			case SettingsEnums.ColumnKind.Eighth:
				if (nameOnly)
				{
					return secondTitle;
				}
				result = System.DateTime.Now.ToString("yyyyMMdd") + "-" + secondTitle;
				break;
			case SettingsEnums.ColumnKind.Ninth:
				if (nameOnly)
				{
					return secondTitle;
				}
				result = System.DateTime.Now.ToString("yyyyMMdd-HHmmss") + "-" + secondTitle;
				break;
			case SettingsEnums.ColumnKind.Tenth:
				if (nameOnly)
				{
					return secondTitle;
				}
				result = System.DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "-" + secondTitle;
				break;
			}
			return result;
		}

		/// <summary>
		/// Produces TempFolder\ChartImageFileName-chartIndex-imageIndex followed by the extension.
		/// TempFolder has no trailing separator, hence the added backslash.
		/// </summary>
		public static string BuildChartImagePath(int chartIndex, int imageIndex)
		{
			return AppPaths.TempFolder + "\\" + ChartReportManager.ChartImageFileName + "-" + chartIndex + "-" + imageIndex + ChartReportManager.ChartImageFileExtension;
		}

		/// <summary>
		/// Checks first data, second data and merge result in that order, and returns empty as soon
		/// as one is missing. Otherwise it returns BuildReportPath with the -Report suffix.
		/// </summary>
		public static string ResolveReportPath()
		{
			if (MainController.HasFirstData() == false)
			{
				return string.Empty;
			}
			if (MainController.HasSecondData() == false)
			{
				return string.Empty;
			}
			if (MainController.HasMergeResult() == false)
			{
				return string.Empty;
			}
			var result = BuildReportPath(SettingsEnums.LogLevel.First);
			return result;
		}

		/// <summary>
		/// Requires a leading dot and at least two more characters: .cs passes, while .c and csv
		/// fail.
		/// </summary>
		public static bool IsFileExtension(string value)
		{
			return value != null && value.StartsWith(".") && value.Length >= 3;
		}

		/// <summary>
		/// Rejects null, empty, and any name containing a character from
		/// Path.GetInvalidFileNameChars, such as a backslash.
		/// </summary>
		public static bool IsValidFileName(string fileName)
		{
			return string.IsNullOrEmpty(fileName) == false && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
		}

		public static bool IsValidPath(string path)
		{
			return string.IsNullOrEmpty(path) == false && path.IndexOfAny(Path.GetInvalidPathChars()) < 0;
		}

		/// <summary>
		/// Case-insensitive check for a .pdf ending that needs at least one character before it:
		/// a.PDF passes, while .pdf alone, at length 4, fails.
		/// </summary>
		public static bool HasExpectedExtension(string fileName)
		{
			return fileName != null && fileName.Length > 4 && fileName.Substring(fileName.Length - 4).ToUpper() == ".PDF";
		}
	}
}
