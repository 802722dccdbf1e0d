/*
 * Exercises the Options dialog by opening it through the main controller and scripting its
 * controls from a timer while it is shown. Afterwards each test checks both the Settings
 * properties and the raw App.ini entries. Each test sets known starting values, runs a script
 * inside InDialog and asserts only after the dialog has closed. Several effects, such as reloading
 * data or recolouring charts, happen on close. xUnit builds a fresh instance per test, so the
 * constructor points the controller at the shared main window. Dispose restores App.ini, the
 * component library path and the previous main window.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    /// <summary>
    /// The Options dialog (SettingsForm), opened as the main window's menu opens it (MainController.ShowSettingsDialog),
    /// driven through its controls while it is shown; App.ini beside the exe is restored after each test.
    /// </summary>
    public class SettingsFormTests : IDisposable
    {
        /// <summary>
        /// Static so one main window is built and shared by every test in the class.
        /// </summary>
        private static MainForm3 mainWindow;
        private readonly string iniText = File.ReadAllText(AppPaths.AppIniPath);
        private readonly string libraryPath = AppPaths.MasterComponentLibraryPath;
        /// <summary>
        /// Field initializers run before the constructor, so this captures the controller's window
        /// before the constructor replaces it.
        /// </summary>
        private readonly MainForm3 previousMainWindow = MainController.MainForm;

        public SettingsFormTests()
        {
            if (mainWindow == null) mainWindow = new MainForm3();
            MainController.MainForm = mainWindow; // the dialog is opened from the main window, which it updates on close
        }

        public void Dispose()
        {
            File.WriteAllText(AppPaths.AppIniPath, iniText);
            AppPaths.MasterComponentLibraryPath = libraryPath;
            MainController.MainForm = previousMainWindow;
        }

        [Fact]
        public void AnalysisTabLoadsValidatesAndSavesToAppIni()
        {
            // Known start values: n-Nonane fixes the boiling-point boxes, and a limit of 1.0 lets
            // a refused save be told apart from an accepted one.
            Settings.MergeComponent = "n-Nonane";
            Settings.TotalNonNormalizedRecoveryLimit = 1.0;
            string refused = null;
            InDialog(form =>
            {
                var component = Get<ComboBox>(form, "mergeComponentComboBox");
                Assert.Equal("n-Nonane", component.Text);
                // Numbers go through ToString so the expected text uses the current culture's
                // decimal separator, as the box does.
                Assert.Equal(303.5.ToString(), Get<TextBox>(form, "boilingPointFahrenheitTextBox").Text);
                // Choosing a component refills the boiling-point boxes: n-Octane shows 125.7 °C
                // and later saves with 258.2 °F.
                component.SelectedItem = "n-Octane";
                Assert.Equal(125.7.ToString(), Get<TextBox>(form, "boilingPointCelsiusTextBox").Text);
                // 1.05 lies just outside the accepted recovery range (the bounds test accepts 0.9
                // and 1.04). Saving must show one refusal and change nothing.
                Get<TextBox>(form, "recoveryLimitTextBox").Text = 1.05.ToString();
                // AnswerAll answers each message box with OK and records its text. SingleOrDefault
                // keeps the one refusal and throws if two boxes appeared.
                refused = AnswerAll("OK", () => Press(form, "saveDataButton")).Seen.SingleOrDefault();
                Assert.Equal("n-Nonane", Settings.MergeComponent);
                Get<TextBox>(form, "recoveryLimitTextBox").Text = 0.95.ToString();
                Assert.Null(AnswerAll("OK", () => Press(form, "saveDataButton")).Seen.SingleOrDefault());
                Assert.Null(AnswerAll("Yes", () => Press(form, "closeButton")).Seen.SingleOrDefault()); // saved: closes without asking
            });
            Assert.Contains("recovery limit", refused);
            Assert.Equal("n-Octane", Settings.MergeComponent);
            Assert.Equal(258.2, Settings.MergeTemperatureF);
            Assert.Equal(125.7, Settings.MergeTemperatureC);
            Assert.Equal(0.95, Settings.TotalNonNormalizedRecoveryLimit);
        }

        [Fact]
        public void SavedAnalysisChangesReloadAndRemergeTheDataOnClose()
        {
            Settings.DhaDataSource = "DragonI";
            Settings.SimdisDataSource = "DragonII";
            Settings.MergeComponent = "n-Nonane";
            Settings.DhaMergePrecision = 0.1;
            // Data is loaded and merged first so closing the dialog has something to reload; the
            // old assay and merge are kept to compare identities.
            var merge = LoadAndMerge();
            var assay = SessionState.Assay;
            try
            {
                InDialog(form =>
                {
                    // A different merge component and a finer DHA weight precision are saved
                    // before closing, which triggers the reload.
                    Get<ComboBox>(form, "mergeComponentComboBox").SelectedItem = "n-Octane";
                    Get<ComboBox>(form, "dhaWeightComboBox").SelectedItem = 0.01;
                    Press(form, "saveDataButton");
                    Press(form, "closeButton");
                });
                // NotSame shows new objects were built on close rather than the old ones being
                // edited. The smaller end weight shows the new component took effect.
                Assert.NotSame(assay, SessionState.Assay);
                Assert.NotSame(merge, SessionState.Merged);
                Assert.True(SessionState.Merged.PrimaryEndWeight < merge.PrimaryEndWeight);
            }
            finally
            {
                SessionState.Assay = null;
                SessionState.Simdis = null;
                SessionState.Merged = null;
            }
        }

        [Fact]
        public void ChartsTabSavesColoursAndFlagsAndRecoloursTheChartsOnClose()
        {
            // The current flags are read so each one is flipped from whatever it was, making every
            // save a real change.
            bool showName = ChartSettings.ShowDhaFileNameOnCharts;
            bool reverse = ChartSettings.ReverseBpd;
            InDialog(form =>
            {
                Show(form, "chartTabPage");
                PickColor(form, "dhaColorLabel", Color.Green);
                Get<CheckBox>(form, "showDhaFileNameCheckBox").Checked = !showName;
                Get<CheckBox>(form, "reverseBpdCheckBox").Checked = !reverse;
                Press(form, "saveChartButton");
                Press(form, "closeButton");
            });
            // The colour is stored under UISettings as its Win32 integer in text form.
            Assert.Equal(ColorTranslator.ToWin32(Color.Green).ToString(), Ini("UISettings", "DHADataColor"));
            Assert.Equal(!showName, ChartSettings.ShowDhaFileNameOnCharts);
            Assert.Equal(!reverse, ChartSettings.ReverseBpd);
            // ToArgb is compared because Color equality also compares names, so named green and
            // the same colour read back from the chart would differ.
            Assert.Equal(Color.Green.ToArgb(), ChartReportManager.SampleChart.Series[0].Color.ToArgb());
        }

        [Fact]
        public void FoldersTabNeedsExistingFoldersAndReportPathsUseWhatItSaved()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings-output");
            Directory.CreateDirectory(folder);
            string refused = null;
            InDialog(form =>
            {
                Show(form, "folderTabPage");
                var box = Get<TextBox>(form, "mergeResultsFolderTextBox");
                // A folder that does not exist must be refused with one message before the real
                // folder is typed.
                box.Text = folder + "-missing";
                refused = AnswerAll("OK", () => Press(form, "saveFolderButton")).Seen.SingleOrDefault();
                box.Text = folder;
                // The fourth naming option is stored as 3 in App.ini, as asserted below.
                Get<RadioButton>(form, "formatRadioButton4").Checked = true;
                Get<CheckBox>(form, "datedSubFoldersCheckBox").Checked = true;
                Press(form, "saveFolderButton");
                Press(form, "closeButton");
            });
            // The path is built from the settings saved on close. The folder is removed straight
            // after so nothing is left behind.
            string path = ReportPaths.BuildReportPath(SettingsEnums.LogLevel.First);
            Directory.Delete(folder);
            Assert.Contains("merge results output folder does not exist", refused);
            Assert.Equal("3", Ini("MergedFolderPathNames", "FileNamingConvention"));
            // Expected shape: the folder, a 19-character dated sub-folder of digits and dashes, an
            // eight-digit and six-digit prefix, then the placeholder sample name and -Report.
            Assert.Matches("^" + Regex.Escape(folder) + @"\\[-0-9]{19}\\\d{8}-\d{6}-Not File Name-Report$", path);
        }

        [Fact]
        public void ReportingTabSavesToPvfsGeneralIncludingTheTypedBoxes()
        {
            string refused = null;
            InDialog(form =>
            {
                Show(form, "reportTabPage");
                // Unchecking per-folder naming must enable the file-name box; otherwise the name
                // typed below could not be entered.
                Get<CheckBox>(form, "valuePairNamePerFoldersCheckBox").Checked = false;
                Assert.True(Get<TextBox>(form, "valuePairFileNameTextBox").Enabled);
                Get<TextBox>(form, "limsFolderTextBox").Text = "/data/lims";
                Get<TextBox>(form, "valuePairFolderTextBox").Text = "/data/pairs";
                Get<TextBox>(form, "valuePairFileNameTextBox").Text = "pairs";
                // An extension without a leading period is refused with one message; the corrected
                // .tab goes in before the second save.
                Get<TextBox>(form, "limsExtensionTextBox").Text = "tab";
                refused = AnswerAll("OK", () => Press(form, "saveReportButton")).Seen.SingleOrDefault();
                Get<TextBox>(form, "limsExtensionTextBox").Text = ".tab";
                // Choosing tab-separated output is what makes the CSV flag false below.
                Get<RadioButton>(form, "limsTabRadioButton").Checked = true;
                Get<ComboBox>(form, "mergeModeComboBox").SelectedItem = "NONE";
                Get<NumericUpDown>(form, "printerNumericUpDown").Value = 3;
                Get<CheckBox>(form, "cutpointsInReportCheckBox").Checked = false;
                Press(form, "saveReportButton");
                Press(form, "closeButton");
            });
            Assert.Contains("file extension must begin with a period", refused);
            Assert.Equal("/data/lims", ReportSettings.mLIMSDownloadFilePath);
            Assert.Equal("/data/pairs", ReportSettings.ValuePairOutputFile);
            Assert.Equal("pairs", ReportSettings.ValuePairOutputFileName);
            Assert.False(ReportSettings.mValuePairFileNameIsPerFoldersAndFilesFlag);
            Assert.Equal(".tab", ReportSettings.mLIMSDownloadFileExtensionString);
            Assert.False(ReportSettings.LIMSDownloadFileIsCSVFlag);
            Assert.Equal("NONE", Ini("PVFS_General", "MergeMode"));
            // Values are checked through ReportSettings and in the raw PVFS_General section, which
            // covers each control's mapping to the ini.
            Assert.Equal(3, ReportSettings.PrintCopies);
            Assert.Equal("0", Ini("PVFS_General", "IncludeCutpointsInReport"));
        }

        [Fact]
        public void RevertReloadsTheTabAndTheBannerListsTheDirtyTabs()
        {
            Settings.IbpDefinition = 0.5;
            InDialog(form =>
            {
                var banner = Get<Label>(form, "saveWarningLabel");
                Assert.False(banner.Visible);
                Get<TextBox>(form, "ibpDefinitionTextBox").Text = 0.7.ToString();
                // Typing alone marks the tab dirty; no save is needed for the banner to appear.
                Assert.Equal("There are unsaved changes on the Analysis tab(s).", banner.Text);
                Show(form, "chartTabPage");
                // ^= true toggles the box from whatever state it loaded in, so it is always a
                // change.
                Get<CheckBox>(form, "showSimdisFileNameCheckBox").Checked ^= true;
                Show(form, "reportTabPage");
                Get<CheckBox>(form, "printChartCheckBox").Checked ^= true;
                // Dirty tabs are listed in tab order, separated by commas with "and" before the
                // last.
                Assert.Equal("There are unsaved changes on the Analysis, Chart and Reporting tab(s).", banner.Text);
                Show(form, "dataTabPage");
                // Revert acts only on the selected tab. After the Analysis tab is reverted, the
                // Chart and Reporting edits are still listed.
                Press(form, "revertButton");
                Assert.Equal(0.5.ToString(), Get<TextBox>(form, "ibpDefinitionTextBox").Text);
                Assert.Equal("There are unsaved changes on the Chart and Reporting tab(s).", banner.Text);
                Show(form, "chartTabPage");
                Press(form, "revertButton");
                Show(form, "reportTabPage");
                Press(form, "revertButton");
                Assert.False(banner.Visible);
                // With every tab reverted, closing asks nothing, so the No answer is never used.
                Assert.Null(AnswerAll("No", () => Press(form, "closeButton")).Seen.SingleOrDefault());
            });
            // The typed 0.7 was never saved, so the stored IBP keeps its start value.
            Assert.Equal(0.5, Settings.IbpDefinition);
        }

        [Fact]
        public void CloseAsksWhenAnyTabHasUnsavedChangesAndHelpLabelsExplain()
        {
            string help = null, question = null;
            bool openAfterNo = false;
            InDialog(form =>
            {
                var label = Get<Label>(form, "recoveryLimitHelpLabel");
                Assert.Contains("recovery limit", Get<ToolTip>(form, "toolTip").GetToolTip(label));
                // Clicking the help label shows the text Logger provides; its tooltip already
                // names the setting.
                help = AnswerAll("OK", () => Invoke(label, "OnClick", EventArgs.Empty)).Seen.SingleOrDefault();
                Show(form, "folderTabPage");
                Get<CheckBox>(form, "datedSubFoldersCheckBox").Checked ^= true;
                // With one tab dirty, closing must ask about unsaved changes, and answering No
                // must keep the dialog open.
                question = AnswerAll("No", () => Press(form, "closeButton")).Seen.SingleOrDefault();
                openAfterNo = form.Visible;
                // The result is not needed; InDialog closes the form anyway if it is still
                // visible.
                AnswerAll("Yes", () => Press(form, "closeButton"));
            });
            Assert.Equal(Logger.GetRecoveryLimitHelpText(), help);
            Assert.Contains("unsaved changes", question);
            Assert.True(openAfterNo);
            Assert.Equal("0", Ini("MergedFolderPathNames", "CreateDatedSubFolders"));
        }

        [Fact]
        public void AnalysisValuesAreCheckedAgainstTheirBounds()
        {
            // Each case types one text into one box and says whether it should be accepted. Pairs
            // bracket each range: for the recovery limit, 0.9 and 1.04 pass while 0.89 and 1.05
            // fail.
            var cases = new (string box, string text, bool valid)[]
            {
                ("ibpDefinitionTextBox", 0.01.ToString(), false), ("ibpDefinitionTextBox", 0.5.ToString(), true), ("ibpDefinitionTextBox", "1", false),
                ("materialBalanceTextBox", "0", false), ("materialBalanceTextBox", "1000", true), ("materialBalanceTextBox", 1000.5.ToString(), false),
                ("diffXLimitTextBox", 0.01.ToString(), false), ("diffXLimitTextBox", "1", true), ("diffXLimitTextBox", 1.01.ToString(), false),
                ("recoveryLimitTextBox", 0.89.ToString(), false), ("recoveryLimitTextBox", 0.9.ToString(), true),
                ("recoveryLimitTextBox", 1.04.ToString(), true), ("recoveryLimitTextBox", 1.05.ToString(), false),
                ("recoveryLimitTextBox", "abc", false), ("boilingPointFahrenheitTextBox", "abc", false),
            };
            // Mismatches are collected instead of asserted one by one, so one run reports every
            // failing case.
            var wrong = new System.Collections.Generic.List<(string box, string text, bool valid)>();
            InDialog(form =>
            {
                var errors = Get<ErrorProvider>(form, "errorProvider");
                foreach (var c in cases)
                {
                    var box = Get<TextBox>(form, c.box);
                    box.Text = c.text;
                    // The ErrorProvider holds an empty string for a box without error; any text
                    // means the value was rejected.
                    if ((errors.GetError(box).Length == 0) != c.valid) wrong.Add(c);
                }
                // Reverting drops the invalid entries so closing does not ask about unsaved
                // changes.
                Press(form, "revertButton");
                Press(form, "closeButton");
            });
            Assert.Empty(wrong);
        }

        [Fact]
        public void SavingWithNoMergeComponentSelectedStillSaves()
        {
            // With the component library pointed at this file, the merge component box starts
            // empty, as the first assertion checks.
            AppPaths.MasterComponentLibraryPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "missing.cmlib");
            InDialog(form =>
            {
                Assert.Equal(string.Empty, Get<ComboBox>(form, "mergeComponentComboBox").Text);
                Get<TextBox>(form, "ibpDefinitionTextBox").Text = 0.25.ToString();
                Press(form, "saveDataButton");
                Press(form, "closeButton");
            });
            Assert.Equal(0.25, Settings.IbpDefinition);
        }

        [Fact]
        public void NumbersSavedUnderACommaCultureAreReadBack()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The German culture uses a comma as decimal separator, so "0,75" is a valid number
            // under it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                InDialog(form =>
                {
                    Get<TextBox>(form, "ibpDefinitionTextBox").Text = "0,75";
                    Press(form, "saveDataButton");
                    Press(form, "closeButton");
                });
            }
            finally
            {
                // The culture is restored before asserting, so the readback shows the stored value
                // does not depend on the culture used when saving.
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal("0.75", Ini("ConfigurationSettings", "IBPDefinition"));
            Assert.Equal(0.75, Settings.IbpDefinition);
        }

        // Opens the dialog as the Options menu does and runs the script in it once it is shown.
        private static void InDialog(Action<SettingsForm> script)
        {
            // Set in the tick handler and rethrown after the dialog closes. An exception thrown in
            // a timer tick goes to the message loop, not to the test.
            Exception failure = null;
            using (var timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                // Ticks run on the UI thread inside the dialog's message loop and poll every 20 ms
                // until a visible SettingsForm exists.
                timer.Tick += (s, e) =>
                {
                    var form = Application.OpenForms.OfType<SettingsForm>().FirstOrDefault(f => f.Visible);
                    if (form == null) return;
                    // Stopped before the script runs so it runs only once, even while the script's
                    // message boxes pump messages.
                    timer.Stop();
                    try { script(form); }
                    catch (Exception ex) { failure = ex; }
                    // Closing here makes ShowSettingsDialog return even when the script failed
                    // part way or left the dialog open.
                    if (form.Visible) form.Close();
                };
                timer.Start();
                // The timer is disposed when this call returns, so the script runs only if the
                // call blocks while the dialog is open.
                MainController.ShowSettingsDialog();
            }
            // ExceptionDispatchInfo rethrows with the original stack trace instead of this line's.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        // Clicks the colour label and takes the colour in the colour dialog it opens.
        private static void PickColor(SettingsForm form, string label, Color color)
        {
            // The colour is preset on the dialog so pressing its OK button returns exactly this
            // colour.
            var dialog = Get<ColorDialog>(form, "colorDialog");
            dialog.Color = color;
            var ok = Get<Button>(dialog, "okButton");
            using (var timer = new System.Windows.Forms.Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    // Polls until the OK button's form is on screen, because clicking the label
                    // below opens the dialog and blocks until it closes.
                    if (ok.FindForm() == null || !ok.FindForm().Visible) return;
                    timer.Stop();
                    ok.PerformClick();
                };
                timer.Start();
                Invoke(Get<Label>(form, label), "OnClick", EventArgs.Empty);
            }
        }

        private static void Show(SettingsForm form, string page)
        {
            // Selects the page as a user would; revert and the unsaved-changes banner act on the
            // selected tab.
            Get<TabControl>(form, "tabControl").SelectedTab = Get<TabPage>(form, page);
        }

        private static string Ini(string section, string key)
        {
            // Reads the raw App.ini entry, to check what was written rather than what the Settings
            // properties return.
            return IniFileApi.ReadIniValue(AppPaths.AppIniPath, section, key);
        }
    }
}
