/*
 * Static UI and formatting helpers shared by the forms: palette colors, grid clipboard copy, file
 * dialogs, checked configuration-file paths, assembly and file-version info, numeric format
 * strings, temperature conversion and parsing of data-source settings. All state is the static
 * color fields, so a color changed through a setter is seen by every later caller in the process.
 * The weight-format getters read the current `SessionState` data, pass a weight spread through
 * `CountDecimalPlaces`, and append the count to a pooled prefix string. When that data is missing
 * they fall back to `DefaultWeightFormat`. Most path getters show an error box themselves and
 * return an empty string, so callers only need to test for empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace App
{
	public sealed class ApplicationHelpers
	{
		/// <summary>
		/// Backing fields for the palette properties below; they are static and mutable, so one
		/// assignment recolors every later reader across all forms.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color buttonActiveColor = Color.White;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color buttonInactiveColor = Color.Gray;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color gridReadOnlyColor = Color.WhiteSmoke;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color gridWriteColor = Color.White;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color gridGoodEditColor = Color.PaleTurquoise;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color paraffinColor = Color.Blue;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color isoparaffinColor = Color.Green;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color aromaticColor = Color.Purple;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color naphtheneColor = Color.Black;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color olefinColor = Color.Fuchsia;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color oxygenateColor = Color.Teal;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color plusColor = Color.Orange;

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private static Color unknownColor = Color.Red;

		/// <summary>
		/// Plain get/set pair, like every color property that follows; no validation, so any
		/// `Color` (including `Color.Empty`) is accepted.
		/// </summary>
		public static Color ButtonActiveColor
		{
			get
			{
				return buttonActiveColor;
			}
			set
			{
				buttonActiveColor = value;
			}
		}

		public static Color ButtonInactiveColor
		{
			get
			{
				return buttonInactiveColor;
			}
			set
			{
				buttonInactiveColor = value;
			}
		}

		public static Color GridReadOnlyColor
		{
			get
			{
				return gridReadOnlyColor;
			}
			set
			{
				gridReadOnlyColor = value;
			}
		}

		public static Color GridWriteColor
		{
			get
			{
				return gridWriteColor;
			}
			set
			{
				gridWriteColor = value;
			}
		}

		public static Color GridGoodEditColor
		{
			get
			{
				return gridGoodEditColor;
			}
			set
			{
				gridGoodEditColor = value;
			}
		}

		public static Color ParaffinColor
		{
			get
			{
				return paraffinColor;
			}
			set
			{
				paraffinColor = value;
			}
		}

		public static Color IsoparaffinColor
		{
			get
			{
				return isoparaffinColor;
			}
			set
			{
				isoparaffinColor = value;
			}
		}

		public static Color AromaticColor
		{
			get
			{
				return aromaticColor;
			}
			set
			{
				aromaticColor = value;
			}
		}

		public static Color NaphtheneColor
		{
			get
			{
				return naphtheneColor;
			}
			set
			{
				naphtheneColor = value;
			}
		}

		public static Color OlefinColor
		{
			get
			{
				return olefinColor;
			}
			set
			{
				olefinColor = value;
			}
		}

		public static Color OxygenateColor
		{
			get
			{
				return oxygenateColor;
			}
			set
			{
				oxygenateColor = value;
			}
		}

		public static Color PlusColor
		{
			get
			{
				return plusColor;
			}
			set
			{
				plusColor = value;
			}
		}

		public static Color UnknownColor
		{
			get
			{
				return unknownColor;
			}
			set
			{
				unknownColor = value;
			}
		}

		public static string DefaultWeightFormat
		{
			get
			{
				// Precision comes from the smallest default weight only; `GetPrecisionIndex` needs
				// an exact match with one of its stored values, otherwise it yields 0.
				double minimumWeight = ProfileSeries.DefaultWeights.Min();
				int num = GetPrecisionIndex(minimumWeight);
				return StringPool.GetString(37828) + num;
			}
		}

		public static void SetWaitCursor(Form form, bool showWait, string message = null)
		{
			// The two independent tests act as an if/else: true sets the wait cursor, false
			// restores the default.
			if (showWait)
			{
				form.Cursor = Cursors.WaitCursor;
			}
			if (!showWait)
			{
				form.Cursor = Cursors.Default;
			}
		}

		public static void CopyGridToClipboard(DataGridView grid)
		{
			// An empty grid is skipped silently, with no clipboard change and no confirmation
			// message.
			if (grid.Rows.Count == 0)
			{
				return;
			}
			// `MultiSelect` is saved and forced on because `SelectAll` can only select every cell
			// when multiple selection is allowed; the saved value is restored after copying.
			bool multiSelect = grid.MultiSelect;
			grid.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			grid.MultiSelect = true;
			grid.SelectAll();
			// `GetClipboardContent` copies the current selection, which is every cell plus headers
			// thanks to the copy mode set above.
			Clipboard.SetDataObject(grid.GetClipboardContent());
			grid.MultiSelect = multiSelect;
			Logger.ShowMessage(StringPool.GetString(37831), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, true);
		}

		public static void RemoveInvalidFileNameChars(ref string fileName)
		{
			// Each invalid character is deleted rather than replaced; e.g. `a:b?.txt` becomes
			// `ab.txt` on Windows.
			char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
			char[] array = invalidFileNameChars;
			for (int i = 0; i < array.Length; i++)
			{
				char invalidChar = array[i];
				fileName = fileName.Replace(invalidChar.ToString(), "");
			}
		}

		public static void ShowSaveFileDialog(ref string filePath, ref bool isValid, string filter)
		{
			// `isValid` is reset first, so every early return below reports failure.
			isValid = false;
			DialogResult dialogResult = DialogResult.Cancel;
			using (SaveFileDialog saveFileDialog = new SaveFileDialog())
			{
				saveFileDialog.Filter = filter;
				// The dialog starts at the directory and name of the caller's current path.
				saveFileDialog.FileName = Path.GetFileName(filePath);
				saveFileDialog.InitialDirectory = Path.GetDirectoryName(filePath);
				dialogResult = saveFileDialog.ShowDialog();
				// Cancel or an empty name returns with `filePath` unchanged.
				if (dialogResult == DialogResult.Cancel)
				{
					return;
				}
				if (string.IsNullOrEmpty(saveFileDialog.FileName))
				{
					return;
				}
				// `filePath` is overwritten before the extension check, so callers receive the
				// chosen name even when `isValid` stays false.
				filePath = saveFileDialog.FileName;
				if (ReportPaths.HasExpectedExtension(filePath))
				{
					isValid = true;
				}
				// A wrong extension only shows a message; the caller decides what to do from
				// `isValid`.
				if (!ReportPaths.HasExpectedExtension(filePath))
				{
					Logger.ShowMessage(StringPool.GetString(37950), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, true);
				}
			}
		}

		public static Color GetColorForHydrocarbon(SettingsEnums.ResultColumn hydrocarbon)
		{
			// The enum is compared as an integer against stored values in a fixed order; the first
			// match wins, and no match gives `UnknownColor`.
			int value = (int)hydrocarbon;
			if (value == ResourceData.ReadInt32(31132))
			{
				return ParaffinColor;
			}
			if (value == ResourceData.ReadInt32(31136))
			{
				return IsoparaffinColor;
			}
			if (value == ResourceData.ReadInt32(31140))
			{
				return AromaticColor;
			}
			if (value == ResourceData.ReadInt32(31144))
			{
				return NaphtheneColor;
			}
			if (value == ResourceData.ReadInt32(31148))
			{
				return OlefinColor;
			}
			if (value == ResourceData.ReadInt32(31152))
			{
				return OxygenateColor;
			}
			if (value == ResourceData.ReadInt32(31156))
			{
				return PlusColor;
			}
			return UnknownColor;
		}

		public static SettingsEnums.ResultColumn GetHydrocarbonFromGroup(string group)
		{
			// Tests run in this order and the first true predicate wins, so a group accepted by
			// two predicates maps to the earlier column. Unmatched groups map to `Eighth`;
			// `Seventh` is never returned.
			if (ComponentLibrary.IsParaffin(group))
			{
				return SettingsEnums.ResultColumn.First;
			}
			if (ComponentLibrary.IsIsoParaffin(group))
			{
				return SettingsEnums.ResultColumn.Second;
			}
			if (ComponentLibrary.IsAromatic(group))
			{
				return SettingsEnums.ResultColumn.Third;
			}
			if (ComponentLibrary.IsNaphthene(group))
			{
				return SettingsEnums.ResultColumn.Fourth;
			}
			if (ComponentLibrary.IsOlefin(group))
			{
				return SettingsEnums.ResultColumn.Fifth;
			}
			if (ComponentLibrary.IsOxygenate(group))
			{
				return SettingsEnums.ResultColumn.Sixth;
			}
			return SettingsEnums.ResultColumn.Eighth;
		}

		public static Color ColorFromWin32(int win32Color)
		{
			// Negative inputs, and any value the translator throws on, both come back as black.
			if (win32Color < 0)
			{
				return Color.Black;
			}
			try
			{
				return ColorTranslator.FromWin32(win32Color);
			}
			catch (Exception)
			{
				return Color.Black;
			}
		}

		public static Font MediumFont
		{
			// Each read builds a new `Font`, which the caller owns and should dispose.
			get
			{
				Font result = new Font(FontFamily.GenericSansSerif, 15f, FontStyle.Regular);
				return result;
			}
		}

		public static Font LargeFont
		{
			get
			{
				Font result = new Font(FontFamily.GenericSansSerif, 18f, FontStyle.Regular);
				return result;
			}
		}

		public static bool IsDoubleValue(string value)
		{
			// Null and empty strings are rejected before parsing.
			if (value == null)
			{
				return false;
			}
			if (value.Length == 0)
			{
				return false;
			}
			double result = default(double);
			// `double.TryParse` uses the current culture, so the accepted decimal and thousands
			// separators depend on the machine's settings.
			return double.TryParse(value, out result);
		}

		public static bool IsIntegerValue(string value)
		{
			if (value == null)
			{
				return false;
			}
			if (value.Length == 0)
			{
				return false;
			}
			int result = 0;
			// Values outside the `Int32` range fail the parse and return false; e.g. "3000000000".
			return int.TryParse(value, out result);
		}

		public static bool IsNoneValue(string value)
		{
			bool result = false;
			// Exact, case-sensitive comparison with a pooled string; no trimming is done.
			if (value == StringPool.GetString(2561))
			{
				result = true;
			}
			return result;
		}

		public static string GetAppIniPath()
		{
			// If the file is missing, an error box is shown and an empty string is returned
			// instead of the path.
			if (!File.Exists(AppPaths.AppIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38020), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.AppIniPath;
		}

		public static string GetCutPointsIniPath()
		{
			// Unlike the other path getters, this one returns the path without checking that the
			// file exists.
			return AppPaths.CutPointsIniPath;
		}

		public static string GetCarbonNumberCutPointsIniPath()
		{
			if (!File.Exists(AppPaths.CarbonNumberCutPointsIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38109), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.CarbonNumberCutPointsIniPath;
		}

		public static string BrowseSaveCutPointConfig()
		{
			using (SaveFileDialog saveFileDialog = new SaveFileDialog
			{
				InitialDirectory = AppPaths.CutPointConfigFilesPath,
				Filter = StringPool.GetString(38224)
			})
			{
				// Any result other than OK, including Cancel, yields `string.Empty`.
				if (saveFileDialog.ShowDialog() == DialogResult.OK)
				{
					return saveFileDialog.FileName;
				}
				return string.Empty;
			}
		}

		public static string BrowseOpenCutPointConfig()
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog
			{
				InitialDirectory = AppPaths.CutPointConfigFilesPath,
				Filter = StringPool.GetString(38224),
				Multiselect = false
			})
			{
				// Single selection only; a non-OK result yields `string.Empty`.
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					return openFileDialog.FileName;
				}
				return string.Empty;
			}
		}

		public static string GetSimdis2000ParserIniPath()
		{
			// This getter and the four parser-ini getters that follow share the same pattern: an
			// error box plus an empty string when the file is missing.
			if (!File.Exists(AppPaths.Simdis2000ParserIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38297), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.Simdis2000ParserIniPath;
		}

		public static string GetDragonIdhaParserIniPath()
		{
			if (!File.Exists(AppPaths.DragonIDHAParserIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38400), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.DragonIDHAParserIniPath;
		}

		public static string GetDragonISimdisParserIniPath()
		{
			if (!File.Exists(AppPaths.DragonISimdisParserIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38505), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.DragonISimdisParserIniPath;
		}

		public static string GetDragonIIdhaParserIniPath()
		{
			if (!File.Exists(AppPaths.DragonIIDHAParserIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38616), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.DragonIIDHAParserIniPath;
		}

		public static string GetDragonIISimdisParserIniPath()
		{
			if (!File.Exists(AppPaths.DragonIISimdisParserIniPath))
			{
				Logger.ShowMessage(StringPool.GetString(38723), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand, true);
				return "";
			}
			return AppPaths.DragonIISimdisParserIniPath;
		}

		public static string GetAssemblyName()
		{
			// Reads the name of the assembly that defines `Program`.
			return typeof(Program).Assembly.GetName().Name;
		}

		public static string GetAssemblyVersion()
		{
			return typeof(Program).Assembly.GetName().Version.ToString();
		}

		public static string GetExecutableFileVersion()
		{
			// Reads the file version from the version resource of the running executable.
			return System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath).FileVersion.ToString();
		}

		public static string GetProductName()
		{
			// The four getters that follow read the version resource of the executing assembly's
			// file on every call; nothing is cached.
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(executingAssembly.Location);
			return versionInfo.ProductName;
		}

		public static string GetProductVersion()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(executingAssembly.Location);
			return versionInfo.ProductVersion;
		}

		public static string GetCompanyName()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(executingAssembly.Location);
			return versionInfo.CompanyName;
		}

		public static string GetLegalCopyright()
		{
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(executingAssembly.Location);
			return versionInfo.LegalCopyright;
		}

		public static string GetRetentionTimeFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetRetentionIndexFormat()
		{
			return StringPool.GetString(17494);
		}

		public static string GetMassPercentFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetCumulativeMassPercentFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetBpcFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetBpfFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetDhaWeightFormat()
		{
			// With no assay points loaded, falls back to the format derived from the default
			// weights.
			if (SessionState.Assay.Points == null)
			{
				return DefaultWeightFormat;
			}
			// The decimal count comes from the weight spread's default string form, so the
			// precision shown matches the digits in that spread.
			int num = CountDecimalPlaces(DistillationPoint.GetWeightSpread(SessionState.Assay.Points).ToString());
			if (num < 0)
			{
				return DefaultWeightFormat;
			}
			return StringPool.GetString(37828) + num;
		}

		public static string GetDhaDegCFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetDhaDegFFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetSimdisWeightFormat()
		{
			// Same scheme as the DHA weight format, but driven by the normalized Simdis points.
			if (SessionState.Simdis.NormalizedPoints == null)
			{
				return DefaultWeightFormat;
			}
			double value = DistillationPoint.GetWeightSpread(SessionState.Simdis.NormalizedPoints);
			int num = CountDecimalPlaces(value.ToString());
			if (num < 0)
			{
				return DefaultWeightFormat;
			}
			return StringPool.GetString(37828) + num;
		}

		public static string GetSimdisDegCFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetSimdisDegFFormat()
		{
			return StringPool.GetString(17489);
		}

		public static string GetMergedWeightFormat()
		{
			// Once a gradient has been applied, a fixed pooled format is used and the spreads are
			// ignored.
			if (SessionState.Merged.IsGradientApplied)
			{
				return StringPool.GetString(4034);
			}
			// Starts from a stored ceiling and keeps the smallest spread that is above its lower
			// threshold and below the current candidate. For example, spreads of 0.5 and 0.05 that
			// both pass the thresholds give 0.05; if neither passes, the ceiling is kept.
			double num = ResourceData.ReadDouble(31404);
			double num2 = DistillationPoint.GetWeightSpread(SessionState.Assay.Points);
			double num3 = DistillationPoint.GetWeightSpread(SessionState.Simdis.NormalizedPoints);
			if (num2 > ResourceData.ReadDouble(31412) && num2 < num)
			{
				num = num2;
			}
			if (num3 > ResourceData.ReadDouble(31424) && num3 < num)
			{
				num = num3;
			}
			int num4 = CountDecimalPlaces(num.ToString());
			if (num4 < 0)
			{
				return DefaultWeightFormat;
			}
			return StringPool.GetString(37828) + num4;
		}

		public static string GetMergedDegCFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetMergedDegFFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetEvenedWeightFormat()
		{
			return StringPool.GetString(4029);
		}

		public static string GetEvenedDegCFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetEvenedDegFFormat()
		{
			return StringPool.GetString(4034);
		}

		public static string GetWeightFormat(double value)
		{
			// Unlike the session-based getters, the fallback here is a different pooled format,
			// not `DefaultWeightFormat`.
			int num = CountDecimalPlaces(value.ToString());
			if (num < 0)
			{
				return StringPool.GetString(17494);
			}
			return StringPool.GetString(37828) + num;
		}

		public static string GetDegCLabel()
		{
			return StringPool.GetString(17454);
		}

		public static string GetDegFLabel()
		{
			return StringPool.GetString(17465);
		}

		public static List<string> GetInstalledPrinterNames()
		{
			List<string> list = new List<string>();
			// Null or empty printer names are skipped.
			for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
			{
				string text = PrinterSettings.InstalledPrinters[i];
				if (!string.IsNullOrEmpty(text))
				{
					list.Add(text);
				}
			}
			// Returns null, not an empty list, when no named printer is found, so callers must
			// test for null.
			if (list.Count == 0)
			{
				return null;
			}
			return list;
		}

		public static int CountDecimalPlaces(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return 0;
			}
			// A string without the pooled separator counts as 0 places, as do null and empty
			// input.
			if (!value.Contains(StringPool.GetString(38836)))
			{
				return 0;
			}
			int num = value.IndexOf(StringPool.GetString(38836));
			// Counts the characters after the first separator; e.g. a 5-character string with its
			// separator at index 1 gives 5 - 1 - 1 = 3.
			return value.Length - num - 1;
		}

		public static int GetPrecisionIndex(double value)
		{
			// Exact floating-point equality against five stored values, tested from index 5 down
			// to 1; any other value, even one very close, gives 0.
			if (value == ResourceData.ReadDouble(31476))
			{
				return 5;
			}
			if (value == ResourceData.ReadDouble(31488))
			{
				return 4;
			}
			if (value == ResourceData.ReadDouble(31500))
			{
				return 3;
			}
			if (value == ResourceData.ReadDouble(31512))
			{
				return 2;
			}
			if (value == ResourceData.ReadDouble(31524))
			{
				return 1;
			}
			return 0;
		}

		public static double ConvertToFahrenheit(double celsius)
		{
			// NaN input returns -999.0 instead of propagating NaN; the same applies to all four
			// converters.
			if (double.IsNaN(celsius))
			{
				return -999.0;
			}
			// Multiplies by one stored factor, divides by another, then adds a stored offset; no
			// rounding is applied.
			double num = celsius * ResourceData.ReadDouble(31548) / ResourceData.ReadDouble(31556) + ResourceData.ReadDouble(31564);
			return num;
		}

		public static double ConvertToCelsius(double fahrenheit)
		{
			if (double.IsNaN(fahrenheit))
			{
				return -999.0;
			}
			double num = ResourceData.ReadDouble(31580);
			// Subtracts a stored offset and then scales by a stored factor; this is the reverse
			// order of operations from `ConvertToFahrenheit`.
			double num2 = (fahrenheit - ResourceData.ReadDouble(31588)) * num;
			return num2;
		}

		public static double ConvertToFahrenheit(double celsius, int decimals)
		{
			if (double.IsNaN(celsius))
			{
				return -999.0;
			}
			double value = celsius * ResourceData.ReadDouble(31604) / ResourceData.ReadDouble(31612) + ResourceData.ReadDouble(31620);
			// `Math.Round` rounds midpoints to even by default, and throws
			// `ArgumentOutOfRangeException` unless `decimals` is between 0 and 15.
			return Math.Round(value, decimals);
		}

		public static double ConvertToCelsius(double fahrenheit, int decimals)
		{
			if (double.IsNaN(fahrenheit))
			{
				return -999.0;
			}
			double num = ResourceData.ReadDouble(31636);
			double value = (fahrenheit - ResourceData.ReadDouble(31644)) * num;
			// Same rounding rules as the Fahrenheit overload: midpoints go to even, and `decimals`
			// must be between 0 and 15.
			return Math.Round(value, decimals);
		}

		public static SettingsEnums.DHADataSource ParseDhaDataSource(string value)
		{
			// Null or empty settings text maps to a stored default value.
			if (string.IsNullOrEmpty(value))
			{
				return (SettingsEnums.DHADataSource)ResourceData.ReadInt32(31652);
			}
			// Matches the exact, case-sensitive enum name produced by `ToString()`. The returned
			// value is read from its own stored slot, not taken from the value just compared.
			if (value == ((SettingsEnums.DHADataSource)ResourceData.ReadInt32(31656)).ToString())
			{
				return (SettingsEnums.DHADataSource)ResourceData.ReadInt32(31660);
			}
			if (value == ((SettingsEnums.DHADataSource)ResourceData.ReadInt32(31664)).ToString())
			{
				return (SettingsEnums.DHADataSource)ResourceData.ReadInt32(31668);
			}
			// Any unrecognized text maps to a stored fallback rather than throwing.
			return (SettingsEnums.DHADataSource)ResourceData.ReadInt32(31672);
		}

		public static SettingsEnums.SimdisDataSource ParseSimdisDataSource(string value)
		{
			// Same scheme as `ParseDhaDataSource`, with three named comparisons before the
			// fallback.
			if (string.IsNullOrEmpty(value))
			{
				return (SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31676);
			}
			if (value == ((SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31680)).ToString())
			{
				return (SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31684);
			}
			if (value == ((SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31688)).ToString())
			{
				return (SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31692);
			}
			if (value == ((SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31696)).ToString())
			{
				return (SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31700);
			}
			return (SettingsEnums.SimdisDataSource)ResourceData.ReadInt32(31704);
		}
	}
}
