/*
 * Holds the application's file and folder locations as static strings, each built once from
 * Application.StartupPath, and exposes them through static properties so FileOperations,
 * ReportPaths and other code read one shared set of paths. Most properties also have setters, so
 * any caller can redirect a location for the rest of the process, and every later reader sees the
 * change. Nothing here touches the disk; folders are created by callers such as
 * FileOperations.CheckAllDirectories.
 */
using System.Windows.Forms;

namespace App
{
	public sealed class AppPaths
	{
		/// <summary>
		/// Each initializer runs once, when the type is first initialized. The other fields
		/// concatenate Application.StartupPath themselves rather than reading appDirectory, so
		/// assigning AppDirectory later does not move any other location.
		/// </summary>
		private static string appDirectory = Application.StartupPath;

		/// <summary>
		/// File paths are joined with a leading backslash: a startup folder of C:\App gives
		/// C:\App\App.ini.
		/// </summary>
		private static string appIniPath = Application.StartupPath + "\\App.ini";

		private static string masterComponentLibraryPath = Application.StartupPath + "\\ComponentLibrary.cmlib";

		private static string masterComponentLibraryRestorePath = Application.StartupPath + "\\MasterLibrary.cmlib";

		/// <summary>
		/// TempFolder has no trailing separator, so callers such as ReportPaths.BuildChartImagePath
		/// insert one. The Help, Logs, Reports, Results and Configs folder values end in a
		/// backslash, so a file name can be appended to them directly.
		/// </summary>
		private static string tempFolder = Application.StartupPath + "\\Temp";

		private static string errorLogFile = Application.StartupPath + "\\ISIB-DoDAF.loc";

		private static string traceLogFile = Application.StartupPath + "\\Trace.log";

		private static string messageLogFile = Application.StartupPath + "\\Message.log";

		private static string supportLogFile = Application.StartupPath + "\\IteratorSupport.log";

		private static string applicationIcon = Application.StartupPath + "\\isib_profile.ico";

		private static string helpFolder = Application.StartupPath + "\\Help\\";

		/// <summary>
		/// helpFileName and helpFileIni hold bare file names with no folder, unlike the other
		/// fields, so they have to be combined with a folder such as HelpFolder before use.
		/// </summary>
		private static string helpFileName = "ISIB-DoDAF.chm";

		private static string helpFileIni = "ISIB-DoDAF.ini";

		private static string logsDirectory = Application.StartupPath + "\\Logs\\";

		private static string defaultReportsFolder = Application.StartupPath + "\\Reports\\";

		private static string defaultResultsFolder = Application.StartupPath + "\\Results\\";

		private static string simdis2000ParserIniPath = Application.StartupPath + "\\SIMDIS2000Parser.ini";

		private static string dragonIDHAParserIniPath = Application.StartupPath + "\\DragonIDHAParser.ini";

		private static string dragonISimdisParserIniPath = Application.StartupPath + "\\DragonISimdisParser.ini";

		private static string dragonIIDHAParserIniPath = Application.StartupPath + "\\DragonIIDHAParser.ini";

		private static string dragonIISimdisParserIniPath = Application.StartupPath + "\\DragonIISimdisParser.ini";

		private static string defaultValuePairFileName = Application.StartupPath + "\\OmuraDefault.vp";

		/// <summary>
		/// The two cut-point ini paths are readonly and their properties have no setter, so they
		/// keep pointing at the startup folder for the life of the process.
		/// </summary>
		private static readonly string cutPointsIniPath = Application.StartupPath + "\\CutPoints.ini";

		private static readonly string carbonNumberCutPointsIniPath = Application.StartupPath + "\\CarbonNumberCutPoints.ini";

		private static string cutPointConfigFilesPath = Application.StartupPath + "\\Configs\\";

		/// <summary>
		/// Setters only replace the stored string. Nothing checks the value or creates the folder,
		/// so a null or invalid path is stored as given and only surfaces when something reads it
		/// later.
		/// </summary>
		public static string AppDirectory
		{
			get
			{
				return appDirectory;
			}
			set
			{
				appDirectory = value;
			}
		}

		public static string AppIniPath
		{
			get
			{
				return appIniPath;
			}
			set
			{
				appIniPath = value;
			}
		}

		public static string MasterComponentLibraryPath
		{
			get
			{
				return masterComponentLibraryPath;
			}
			set
			{
				masterComponentLibraryPath = value;
			}
		}

		public static string MasterComponentLibraryRestorePath
		{
			get
			{
				return masterComponentLibraryRestorePath;
			}
			set
			{
				masterComponentLibraryRestorePath = value;
			}
		}

		public static string TempFolder
		{
			get
			{
				return tempFolder;
			}
			set
			{
				tempFolder = value;
			}
		}

		public static string ErrorLogFile
		{
			get
			{
				return errorLogFile;
			}
			set
			{
				errorLogFile = value;
			}
		}

		public static string TraceLogFile
		{
			get
			{
				return traceLogFile;
			}
			set
			{
				traceLogFile = value;
			}
		}

		public static string MessageLogFile
		{
			get
			{
				return messageLogFile;
			}
			set
			{
				messageLogFile = value;
			}
		}

		public static string SupportLogFile
		{
			get
			{
				return supportLogFile;
			}
			set
			{
				supportLogFile = value;
			}
		}

		public static string ApplicationIcon
		{
			get
			{
				return applicationIcon;
			}
			set
			{
				applicationIcon = value;
			}
		}

		public static string HelpFolder
		{
			get
			{
				return helpFolder;
			}
			set
			{
				helpFolder = value;
			}
		}

		public static string HelpFileName
		{
			get
			{
				return helpFileName;
			}
			set
			{
				helpFileName = value;
			}
		}

		public static string HelpFileIni
		{
			get
			{
				return helpFileIni;
			}
			set
			{
				helpFileIni = value;
			}
		}

		public static string LogsDirectory
		{
			get
			{
				return logsDirectory;
			}
			set
			{
				logsDirectory = value;
			}
		}

		public static string DefaultReportsFolder
		{
			get
			{
				return defaultReportsFolder;
			}
			set
			{
				defaultReportsFolder = value;
			}
		}

		public static string DefaultResultsFolder
		{
			get
			{
				return defaultResultsFolder;
			}
			set
			{
				defaultResultsFolder = value;
			}
		}

		public static string Simdis2000ParserIniPath
		{
			get
			{
				return simdis2000ParserIniPath;
			}
			set
			{
				simdis2000ParserIniPath = value;
			}
		}

		public static string DragonIDHAParserIniPath
		{
			get
			{
				return dragonIDHAParserIniPath;
			}
			set
			{
				dragonIDHAParserIniPath = value;
			}
		}

		public static string DragonISimdisParserIniPath
		{
			get
			{
				return dragonISimdisParserIniPath;
			}
			set
			{
				dragonISimdisParserIniPath = value;
			}
		}

		public static string DragonIIDHAParserIniPath
		{
			get
			{
				return dragonIIDHAParserIniPath;
			}
			set
			{
				dragonIIDHAParserIniPath = value;
			}
		}

		public static string DragonIISimdisParserIniPath
		{
			get
			{
				return dragonIISimdisParserIniPath;
			}
			set
			{
				dragonIISimdisParserIniPath = value;
			}
		}

		public static string DefaultValuePairFileName
		{
			get
			{
				return defaultValuePairFileName;
			}
			set
			{
				defaultValuePairFileName = value;
			}
		}

		public static string CutPointsIniPath
		{
			get
			{
				return cutPointsIniPath;
			}
		}

		public static string CarbonNumberCutPointsIniPath
		{
			get
			{
				return carbonNumberCutPointsIniPath;
			}
		}

		/// <summary>
		/// This is one of the folders CheckAllDirectories creates, so a new value set here is only
		/// created by checks that run after the assignment.
		/// </summary>
		public static string CutPointConfigFilesPath
		{
			get
			{
				return cutPointConfigFilesPath;
			}
			set
			{
				cutPointConfigFilesPath = value;
			}
		}
	}
}
