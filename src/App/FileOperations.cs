/*
 * Static helpers for the file system and for file dialogs: writing and appending text, renaming
 * oversized files, creating the folders named by AppPaths and OutputFolderSettings, deleting
 * temporary chart images, picking a folder or file, and finding a line in a text file. Most
 * methods return quietly on null or empty input instead of throwing. Several catch exceptions and
 * print them to the console, so a failure shows up only as a false flag, a negative code or a file
 * that was not written. The write helpers create the parent folder themselves, so callers need not
 * create it first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace App
{
	public sealed class FileOperations
	{
		/// <summary>
		/// Appends only when path and content are both non-empty. The parent folder is created
		/// first, and if that fails the call returns without writing. An exception from
		/// File.AppendAllText itself is not caught and reaches the caller.
		/// </summary>
		public static void AppendText(string path, StringBuilder content)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			if (content == null)
			{
				return;
			}
			if (content.Length == 0)
			{
				return;
			}
			// Path.GetDirectoryName returns an empty string for a bare file name such as x.log. In
			// that case no folder is created, and the relative name resolves against the current
			// working directory.
			var directoryName = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(directoryName))
			{
				try
				{
					Directory.CreateDirectory(directoryName);
				}
				catch (Exception)
				{
					return;
				}
			}
			File.AppendAllText(path, content.ToString());
		}

		/// <summary>
		/// Renames the file once its size reaches maxLength bytes; a size exactly equal to
		/// maxLength also triggers it. The next write then starts a fresh file under the original
		/// name. The new name puts a local time stamp before the extension, so Trace.log becomes
		/// Trace-yyMMdd-HHmmss.log with the digits filled in. File.Move throws if that name already
		/// exists, and the exception is not caught here.
		/// </summary>
		public static void ArchiveLargeFile(string path, long maxLength)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			if (File.Exists(path) == false)
			{
				return;
			}
			var fileInfo = new FileInfo(path);
			if (fileInfo.Length < maxLength)
			{
				return;
			}
			var directoryName = Path.GetDirectoryName(path);
			var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(path);
			var extension = Path.GetExtension(path);
			var timeStamp = DateTime.Now.ToString("yyMMdd-HHmmss");
			var destFileName = string.Concat(new[]
			{
				directoryName,
				"\\",
				fileNameWithoutExtension,
				"-",
				timeStamp,
				extension
			});
			File.Move(path, destFileName);
		}

		/// <summary>
		/// Checks every folder in turn even after one fails, so a single bad path does not stop the
		/// others from being created. success ends false if any of the eight cannot be confirmed.
		/// For the component library only the containing folder is ensured, taken from the file
		/// path.
		/// </summary>
		public static void CheckAllDirectories(ref bool success)
		{
			success = true;
			var exists = false;
			EnsureDirectory(AppPaths.LogsDirectory, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(AppPaths.DefaultReportsFolder, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(AppPaths.DefaultResultsFolder, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(AppPaths.TempFolder, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(OutputFolderSettings.DefaultDHAResultsInputFolder, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(OutputFolderSettings.DefaultSimdisResultsInputFolder, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			EnsureDirectory(AppPaths.CutPointConfigFilesPath, ref exists);
			if (exists == false)
			{
				success = false;
			}
			exists = false;
			var directoryName = Path.GetDirectoryName(AppPaths.MasterComponentLibraryPath);
			EnsureDirectory(directoryName, ref exists);
			if (exists == false)
			{
				success = false;
			}
		}

		/// <summary>
		/// exists is true only when the folder is confirmed present after the call, whether it
		/// already existed or was just created. A null or empty path, or any exception from
		/// CreateDirectory, leaves it false and is not reported further.
		/// </summary>
		public static void EnsureDirectory(string path, ref bool exists)
		{
			exists = false;
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			if (Directory.Exists(path))
			{
				exists = true;
				return;
			}
			try
			{
				Directory.CreateDirectory(path);
				if (Directory.Exists(path))
				{
					exists = true;
					return;
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Replaces the whole file with content written as UTF-8; Encoding.UTF8 writes a byte order
		/// mark at the start. A null or empty path or content leaves any existing file untouched.
		/// If the parent folder cannot be created, the method logs and returns.
		/// </summary>
		public static void WriteTextFile(string path, StringBuilder content)
		{
			if (string.IsNullOrEmpty(path))
			{
				return;
			}
			if (content == null)
			{
				return;
			}
			if (content.Length == 0)
			{
				return;
			}
			var directoryName = Path.GetDirectoryName(path);
			if (!string.IsNullOrEmpty(directoryName))
			{
				try
				{
					Directory.CreateDirectory(directoryName);
				}
				catch (Exception e)
				{
					Console.WriteLine(e);
					return;
				}
			}
			// If deleting the old file fails, the method logs and still calls File.WriteAllText.
			// That call overwrites the file anyway and throws to the caller if it also fails.
			if (File.Exists(path))
			{
				try
				{
					File.Delete(path);
				}
				catch (Exception e2)
				{
					Console.WriteLine(e2);
				}
			}
			File.WriteAllText(path, content.ToString(), Encoding.UTF8);
		}

		/// <summary>
		/// Removes temp files whose names start with ChartImageFileName and a dash and end with a
		/// dash, chartIndex and the chart image extension. With chartIndex 2 the name must end in
		/// -2 plus the extension. A file ending in -12 plus the extension is kept, because the dash
		/// must sit directly before the 2.
		/// </summary>
		public static void DeleteChartImages(int chartIndex)
		{
			var tempFolder = AppPaths.TempFolder;
			var chartImageFileExtension = ChartReportManager.ChartImageFileExtension;
			if (Directory.Exists(tempFolder) == false)
			{
				return;
			}
			// The extension must be a dot followed by at least one character. Returning here for
			// an empty or dot-only value keeps the end-of-name test from shrinking to just the
			// dash and index.
			if (string.IsNullOrEmpty(chartImageFileExtension))
			{
				return;
			}
			if (chartImageFileExtension.StartsWith(".") == false)
			{
				return;
			}
			if (chartImageFileExtension.Length == 1)
			{
				return;
			}
			var directoryInfo = new DirectoryInfo(tempFolder);
			var files = directoryInfo.GetFiles();
			for (var i = 0; i < files.Length; i++)
			{
				var fileInfo = files[i];
				if (fileInfo.Name.StartsWith(ChartReportManager.ChartImageFileName + "-") && fileInfo.Name.EndsWith("-" + chartIndex + chartImageFileExtension))
				{
					// A file that cannot be deleted is logged and skipped, so the loop goes on
					// with the remaining files.
					try
					{
						fileInfo.Delete();
					}
					catch (Exception e)
					{
						Console.WriteLine(e);
					}
				}
			}
		}

		/// <summary>
		/// Creates the parent folder of path, not path itself: for C:\Out\report.csv it creates
		/// C:\Out. created reports whether that folder exists afterwards. A null path makes
		/// CreateDirectory throw; the exception is caught and created stays false.
		/// </summary>
		public static void TryCreateDirectory(string path, ref bool created)
		{
			created = false;
			try
			{
				var directoryName = Path.GetDirectoryName(path);
				Directory.CreateDirectory(directoryName);
				created = Directory.Exists(directoryName);
			}
			catch (Exception e)
			{
				Console.WriteLine(e);
			}
		}

		public static string GetDhaFileType(string source)
		{
			var result = "No Entries";
			if (string.IsNullOrEmpty(source))
			{
				return result;
			}
			if (source == SettingsEnums.DHADataSource.DragonI.ToString())
			{
				return "No Entries";
			}
			if (source == SettingsEnums.DHADataSource.DragonII.ToString())
			{
				return "No Entries";
			}
			return result;
		}

		public static string ResolveNoOpPath(string first, string second)
		{
			return string.Empty;
		}

		public static string GetSimdisFileType(string source)
		{
			var result = "No Entries";
			if (string.IsNullOrEmpty(source))
			{
				return result;
			}
			if (source == SettingsEnums.SimdisDataSource.Simdis2000.ToString())
			{
				return "No Entries";
			}
			if (source == SettingsEnums.SimdisDataSource.DragonI.ToString())
			{
				return "No Entries";
			}
			if (source == SettingsEnums.SimdisDataSource.DragonII.ToString())
			{
				return "No Entries";
			}
			return result;
		}

		/// <summary>
		/// Falls back to AppPaths.AppDirectory when startFolder is empty or does not exist. Cancel
		/// returns that starting folder rather than an empty string, so the caller always gets a
		/// usable folder but cannot tell a cancel from choosing the start folder.
		/// </summary>
		public static string BrowseForFolder(string startFolder)
		{
			if (string.IsNullOrEmpty(startFolder))
			{
				startFolder = AppPaths.AppDirectory;
			}
			if (Directory.Exists(startFolder) == false)
			{
				startFolder = AppPaths.AppDirectory;
			}
			using (var folderBrowserDialog = new FolderBrowserDialog())
			{
				folderBrowserDialog.SelectedPath = startFolder;
				var dialogResult = folderBrowserDialog.ShowDialog();
                if (dialogResult == DialogResult.Cancel)
                {
                    return startFolder;
                }
                return folderBrowserDialog.SelectedPath;
			}
		}

		/// <summary>
		/// Uses the same start-folder fallback as BrowseForFolder, but Cancel returns an empty
		/// string, so callers test for empty to detect it. Only one file can be chosen.
		/// </summary>
		public static string BrowseForFile(string startFolder, string fileType)
		{
			if (string.IsNullOrEmpty(startFolder))
			{
				startFolder = AppPaths.AppDirectory;
			}
			if (Directory.Exists(startFolder) == false)
			{
				startFolder = AppPaths.AppDirectory;
			}
			var filter = string.Empty;
			if (string.IsNullOrEmpty(fileType))
			{
				fileType = "All files (*.*)|*.*";
			}
			// An empty fileType has already been replaced with the all-files filter string, which
			// GetFileFilter returns unchanged.
			filter = GetFileFilter(fileType);
			using (var openFileDialog = new OpenFileDialog())
			{
				openFileDialog.InitialDirectory = startFolder;
				openFileDialog.Filter = filter;
				openFileDialog.Multiselect = false;
				var dialogResult = openFileDialog.ShowDialog();
                if (dialogResult == DialogResult.Cancel)
                {
                    return string.Empty;
                }
                return openFileDialog.FileName;
			}
		}

		/// <summary>
		/// Maps a type name to a dialog filter. The type is upper-cased before comparing, so csv in
		/// any letter case gives the CSV filter; any other value gives the all-files filter.
		/// </summary>
		private static string GetFileFilter(string fileType)
		{
			var result = "All files (*.*)|*.*";
			if (fileType == "All files (*.*)|*.*")
			{
				return result;
			}
			if (string.IsNullOrEmpty(fileType))
			{
				return result;
			}
			var upperType = fileType.ToUpper();
			if (upperType == "No Entries")
			{
				return "All files (*.*)|*.*";
			}
			if (upperType == "CSV")
			{
				return "Csv (*.csv)|*.csv";
			}
			return result;
		}

		/// <summary>
		/// Returns the zero-based index of the first line that equals text when exactMatch is set,
		/// or that contains it otherwise. Negative results are codes: -1 for empty text or no
		/// match, -2 for an empty path, -3 for a missing file, -4 for a read failure. Carriage
		/// returns are removed from text and from each line before comparing. Lines are read with
		/// the platform's default encoding.
		/// </summary>
		public static int FindLineIndex(string text, string path, bool exactMatch)
		{
			if (string.IsNullOrEmpty(text))
			{
				return -1;
			}
			if (string.IsNullOrEmpty(path))
			{
				return -2;
			}
			if (File.Exists(path) == false)
			{
				return -3;
			}
			text = text.Replace(((char)13).ToString(), "");
			List<string> lines;
			try
			{
				lines = File.ReadAllLines(path, Encoding.Default).ToList<string>();
			}
			catch (Exception)
			{
				return -4;
			}
			var index = -1;
			if (exactMatch)
			{
				foreach (var line in lines)
				{
					// index is incremented before the empty-line check, so skipped empty lines
					// still count and index always equals the line's position. Only one of the two
					// loops runs, so index starts at -1 in either.
					index++;
					if (string.IsNullOrEmpty(line))
					{
						continue;
					}
					var cleanLine = line.Replace(((char)13).ToString(), "");
					if (cleanLine == text)
					{
						return index;
					}
				}
			}
			if (exactMatch == false)
			{
				foreach (var line in lines)
				{
					index++;
					if (string.IsNullOrEmpty(line))
					{
						continue;
					}
					var cleanLine = line.Replace(((char)13).ToString(), "");
					if (cleanLine.Contains(text))
					{
						return index;
					}
				}
			}
			return -1;
		}
	}
}
