/*
 * Main window that lets a user load two result sets, a DHA set and a SimDis set, merge them, and
 * view, copy, save or report the outcome. The constructor hands this form to MainController and
 * ChartReportManager, which then reach its public and internal controls; most work is delegated to
 * those two classes, and the handlers here mainly sequence calls and update the UI afterwards.
 * ApplyViewMode is the central step after data changes: it resets the open and close buttons,
 * clears grids, recolours the merge button, switches tabs, refreshes charts and restyles the
 * status label. Flags, enum values, column indexes and message box options are read as integers
 * from ResourceData at fixed offsets, and texts come from StringPool by id. Grids are filled from
 * Fraction lists and cut points from an ini file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Steema.TeeChart.Tools;


namespace App
{
    // MainForm
    public sealed partial class MainForm3 : Form
    {
        // Constructor
        public MainForm3()
        {
            // Builds every control field first, because the assignments and chart loading that
            // follow can reach into this form's controls.
            this.InitializeComponent();
            // Publishes this instance through a static member so that MainController can call back
            // into the form's public methods and controls.
            MainController.MainForm = this;
            ChartReportManager.MainForm = this;
            // Runs only after both static MainForm references are assigned, so ChartReportManager
            // already holds this form when it loads the charts.
            ChartReportManager.LoadChartsFromMainWindow();
        }

        #region ========== MainForm .. Privates ==========

        /// <summary>
        /// Backing value for Percentage; the setter mirrors it into scrollBar, so the field and the
        /// bar change together.
        /// </summary>
        private int spacerPercentage;
        /// <summary>
        /// Splitter distance recorded by ResetDefaultLayout just before the second panel's
        /// collapsed state is set.
        /// </summary>
        private int savedSplitterDistance;
        /// <summary>
        /// Set from ResourceData at the start and again at the end of HandleFormLoad, bracketing
        /// the startup sequence.
        /// </summary>
        private bool isLoading;
        /// <summary>
        /// Assigned from ResourceData at the end of HandleFormLoad, after the cut points file has
        /// been read into its grid.
        /// </summary>
        private bool isDirty;

        /// <summary>
        /// Control fields; those declared internal or public are reached from outside the form,
        /// such as from MainController and ChartReportManager.
        /// </summary>
        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem printReportMenuItem;
        private ToolStripMenuItem saveReportMenuItem;
        private ToolStripMenuItem graphAnalysisMenuItem;
        private ToolStripSeparator logMenuSeparator;
        private ToolStripMenuItem reportMenu;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem optionsMenuItem;
        private ToolStripMenuItem appearanceMenu;
        private ToolStripMenuItem libraryMenuItem;
        private ToolStripMenuItem helpContentsMenuItem;
        private ToolStripMenuItem errorLogMenuItem;
        private ToolStripMenuItem messageLogMenuItem;
        private ToolStripMenuItem traceLogMenuItem;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem helpMenu;
        private SplitContainer mainSplitter;
        private Panel chartPanel;
        internal Button optionsButton;
        internal Button hideResultsButton;
        private Button openDhaButton;
        private Button closeDhaButton;
        private Button openSimdisButton;
        private Button closeSimdisButton;
        private Panel rightPanel;
        internal Button mergeButton;
        internal Button graphAnalysisButton;
        internal Button reportButton;
        private IContainer components = null;
        public TableLayoutPanel layoutPanel;
        public TabControl resultsTabs;
        private TabPage dhaTab;
        private TabPage simdisTab;
        public Label statusLabel;
        private ToolStripMenuItem exitMenuItem;
        private SplitContainer dhaSplitter;
        private TabPage mergedTab;
        internal Button dhaComponentsCopyButton;
        public DataGridView dhaComponentsGrid;
        private Label dhaComponentsLabel;
        public DataGridView dhaPointsGrid;
        private Label dhaPointsLabel;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn rtColumn;
        private DataGridViewTextBoxColumn riColumn;
        private DataGridViewTextBoxColumn massPercentColumn;
        private DataGridViewTextBoxColumn cumulativeMassColumn;
        private DataGridViewTextBoxColumn bpcColumn;
        private DataGridViewTextBoxColumn bpfColumn;
        internal Button dhaPointsCopyButton;
        private SplitContainer simdisSplitter;
        public DataGridView simdisPointsGrid;
        internal Button simdisPointsCopyButton;
        private SplitContainer mergedSplitter;
        internal Button mergedPointsCopyButton;
        public DataGridView mergedPointsGrid;
        private Label mergedPointsLabel;
        private Label startGapCaption;
        internal Button evenedPointsCopyButton;
        public DataGridView evenedPointsGrid;
        private Label evenedPointsLabel;
        private Label startGapLabel;
        private Label dhaEndWeightCaption;
        private Label simdisStartWeightLabel;
        private Label simdisStartWeightCaption;
        private Label dhaEndWeightLabel;
        private Label gradientCaption;
        private Label totalRecoveryLabel;
        private Label totalRecoveryCaption;
        private Label mergeTemperatureCLabel;
        private Label mergeTemperatureFCaption;
        private Label mergeTemperatureFLabel;

        private Label selectedLabel;
        /// <summary>
        /// The three charts whose visibility UpdateChartVisibility decides from the loaded data and
        /// the selected results tab.
        /// </summary>
        public Steema.TeeChart.TChart sampleChart;
        public Steema.TeeChart.TChart rawMergeChart;
        public Steema.TeeChart.TChart finalMergeChart;
        private VScrollBar scrollBar;
        private Steema.TeeChart.Styles.FastLine dhaLine;
        private Steema.TeeChart.Styles.FastLine simdisLine;
        private Steema.TeeChart.Styles.FastLine rawMergeLine;
        private Steema.TeeChart.Styles.FastLine finalDhaLine;
        private Steema.TeeChart.Styles.FastLine finalSimdisLine;
        internal Button swapAxesButton;
        internal Button exitButton;
        private ToolStripMenuItem openDhaMenuItem;
        private ToolStripMenuItem recentDhaMenuItem;
        private ToolStripMenuItem closeDhaMenuItem;
        private ToolStripMenuItem openSimdisMenuItem;
        private ToolStripMenuItem recentSimdisMenuItem;
        private ToolStripMenuItem closeSimdisMenuItem;
        private ToolStripSeparator exitMenuSeparator;
        private ToolTip toolTip;
        private Label mergeTemperatureCCaption;
        private Label gradientLabel;
        private TabPage cutPointsTab;
        private SplitContainer cutPointsSplitter;
        internal Button reloadDefaultButton;
        internal Button recalculateButton;
        internal GroupBox generateGroupBox;
        internal Button carbonNumberButton;
        internal Button importButton;
        internal Button exportButton;
        internal TextBox unitsTextBox;
        internal Label unitsCaption;
        internal Label cutPointsHintLabel;
        internal Button clearAllButton;
        internal DataGridView cutPointsGrid;
        internal Button addRowButton;
        internal Button insertBelowButton;
        internal Button deleteRowsButton;
        internal Button insertAboveButton;
        internal TextBox stepTextBox;
        internal Label stepLabel;
        internal Button generateButton;
        internal TextBox endTextBox;
        internal Label endLabel;
        internal TextBox startTextBox;
        internal Label startLabel;
        private ErrorProvider errorProvider;
        public Button saveDefaultButton;
        private DataGridViewTextBoxColumn dhaPointsWeightColumn;
        private DataGridViewTextBoxColumn dhaPointsDegCColumn;
        private DataGridViewTextBoxColumn dhaPointsDegFColumn;
        private DataGridViewTextBoxColumn simdisPointsWeightColumn;
        private DataGridViewTextBoxColumn simdisPointsDegCColumn;
        private DataGridViewTextBoxColumn simdisPointsDegFColumn;
        private DataGridViewTextBoxColumn mergedPointsWeightColumn;
        private DataGridViewTextBoxColumn mergedPointsDegCColumn;
        private DataGridViewTextBoxColumn mergedPointsDegFColumn;
        private DataGridViewTextBoxColumn evenedPointsWeightColumn;
        private DataGridViewTextBoxColumn evenedPointsDegCColumn;
        private DataGridViewTextBoxColumn evenedPointsDegFColumn;
        private DataGridViewTextBoxColumn cutNameColumn;
        private DataGridViewTextBoxColumn cutStartColumn;
        private DataGridViewTextBoxColumn cutEndColumn;
        private DataGridViewTextBoxColumn cutWeightColumn;
        #endregion

        #region ========== MainForm .. Publics ==========

        /// <summary>
        /// Scroll position used when ChartReportManager sets the secondary row heights.
        /// </summary>
        public int Percentage
        {
            get { return spacerPercentage; }
            set
            {
                spacerPercentage = value;
                // ScrollBar.Value throws ArgumentOutOfRangeException for a value outside the bar's
                // Minimum to Maximum range, so callers must pass a value within it.
                scrollBar.Value = value;
            }
        }

        #endregion

        #region ========== MainForm .. Private Events ==========

        // MainForm .. Load
        private void HandleFormLoad(object sender, EventArgs e)
        {
            // The startup steps below run in a fixed order, each followed by a trace log entry
            // whose text comes from StringPool and whose second argument is a flag read from
            // ResourceData.
            isLoading = ResourceData.ReadInt32(4) != 0;
            Logger.WriteTraceLog(StringPool.GetString(220), ResourceData.ReadInt32(8) != 0);
            // Routes exceptions that go unhandled on the UI thread to GlobalExceptionHandler; the
            // subscription is added each time this handler runs.
            Application.ThreadException += new ThreadExceptionEventHandler(GlobalExceptionHandler.OnThreadException);
            // The cursor state set here is undone by the matching call at the end of this method.
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(12) != 0, null);
            Logger.WriteTraceLog(StringPool.GetString(257), ResourceData.ReadInt32(16) != 0);
            // Directories are checked before the charts are initialised and before the cut points
            // file path is resolved and read.
            MainController.CheckDirectories();
            Logger.WriteTraceLog(StringPool.GetString(328), ResourceData.ReadInt32(20) != 0);
            ChartReportManager.InitializeCharts();
            Logger.WriteTraceLog(StringPool.GetString(395), ResourceData.ReadInt32(24) != 0);

            // Controls
            ResetDefaultLayout();
            Logger.WriteTraceLog(StringPool.GetString(458), ResourceData.ReadInt32(28) != 0);
            ConfigureViewDefaults();
            Logger.WriteTraceLog(StringPool.GetString(511), ResourceData.ReadInt32(32) != 0);

            // The cut points grid is filled from the ini file whose path ApplicationHelpers
            // supplies.
            string path = ApplicationHelpers.GetCutPointsIniPath();
            LoadFileIntoGrid(path);

            // Two pooled texts joined by two line breaks, which leaves one blank line between them
            // in the label.
            cutPointsHintLabel.Text = StringPool.GetString(584)
                + Environment.NewLine
                + Environment.NewLine
                + StringPool.GetString(752);

            // Both flags are set only after the grid has been loaded, so events raised while
            // filling it see the values from the start of this method.
            isLoading = ResourceData.ReadInt32(36) != 0;
            isDirty = ResourceData.ReadInt32(40) != 0;
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(44) != 0, null);
        }

        // MainForm .. KeyDown
        private void HandleKeyDownShortcut(object sender, KeyEventArgs e)
        {
            // Compares the pressed key's numeric code with an integer from ResourceData; on a
            // match it opens help at the target GetSelectedHelpTarget picks.
            if ((int)e.KeyCode == ResourceData.ReadInt32(48))
            {
                SettingsEnums.NavigationTarget target = GetSelectedHelpTarget();
                HelpLauncher.ShowHelp(this, target);
            }
        }

        /// <summary>
        /// Rebuilt each time the File menu opens, so the recent lists show whatever the archive
        /// holds at that moment.
        /// </summary>
        private void HandleFileMenuOpening(object sender, EventArgs e)
        {
            RebuildRecentDhaMenu();
            RebuildRecentSimdisMenu();
        }

        private void HandleOpenDhaMenuClick(object sender, EventArgs e)
        {
            // Closes the drop-down first so it does not stay shown while a file is browsed for and
            // loaded.
            fileMenu.DropDown.Close();
            // An empty path makes OpenDhaFile show a browse dialog instead of loading directly.
            OpenDhaFile(string.Empty);
        }

        private void HandleRecentDhaClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            fileMenu.DropDown.Close();
            // The item's text is the stored path itself, since RebuildRecentDhaMenu adds each
            // archived name as an item's text.
            OpenDhaFile(e.ClickedItem.Text);
        }

        private void HandleCloseDhaMenuClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            CloseDhaFile();
        }

        private void HandleOpenSimdisMenuClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            // An empty path makes OpenSimdisFile browse for the file.
            OpenSimdisFile(string.Empty);
        }

        private void HandleRecentSimdisClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            fileMenu.DropDown.Close();
            // The clicked entry's text is used as the path to load.
            OpenSimdisFile(e.ClickedItem.Text);
        }

        private void HandleCloseSimdisMenuClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            CloseSimdisFile();
        }

        /// <summary>
        /// Each guard turns a MainController test into 0 or 1 and returns when it equals the
        /// integer read from ResourceData; only when none match is the merged data saved under a
        /// wait cursor.
        /// </summary>
        private void HandlePrintReportClick(object sender, EventArgs e)
        {
            if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(52)) return;
            if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(56)) return;
            if ((MainController.HasMergeResult() ? 1 : 0) == ResourceData.ReadInt32(60)) return;

            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(64) != 0, null);
            MainController.SaveMergedData();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(68) != 0, null);
        }

        /// <summary>
        /// Same three guards as the print report handler, ahead of the graph analysis dialog.
        /// </summary>
        private void HandleGraphAnalysisMenuClick(object sender, EventArgs e)
        {
            if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(72)) return;
            if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(76))
            {
                return;
            }
            if ((MainController.HasMergeResult() ? 1 : 0) == ResourceData.ReadInt32(80)) return;

            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(84) != 0, null);
            MainController.ShowGraphDataAnalysisDialog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(88) != 0, null);
        }

        /// <summary>
        /// Same three guards, then the merged file is saved without changing the cursor.
        /// </summary>
        private void HandleSaveReportClick(object sender, EventArgs e)
        {
            if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(92))
            {
                return;
            }
            if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(96)) return;
            if ((MainController.HasMergeResult() ? 1 : 0) == ResourceData.ReadInt32(100)) return;

            MainController.SaveMergedFile();
        }

        /// <summary>
        /// The appearance submenu is rebuilt on every opening so its single entry follows the
        /// current AppearanceSettings value.
        /// </summary>
        private void HandleToolsMenuOpening(object sender, EventArgs e)
        {
            RebuildAppearanceMenu();
        }

        /// <summary>
        /// Stores the clicked item's text, a LayoutStyle name added by RebuildAppearanceMenu, as
        /// the new appearance, then shows a message built from two pooled texts around that name.
        /// </summary>
        private void HandleAppearanceClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            toolsMenu.DropDown.Close();

            // Value
            AppearanceSettings.Appearance = e.ClickedItem.Text;
            string text = StringPool.GetString(1028) + e.ClickedItem.Text + StringPool.GetString(1143);

            // Message
            Logger.ShowMessage(
                text,
                AppTheme.MessageBoxTitle,
                (MessageBoxButtons)ResourceData.ReadInt32(104),
                (MessageBoxIcon)ResourceData.ReadInt32(108),
                ResourceData.ReadInt32(112) != 0
            );
        }

        private void HandleOptionsMenuClick(object sender, EventArgs e)
        {
            // Closes the Tools drop-down before the settings dialog opens.
            toolsMenu.DropDown.Close();
            MainController.ShowSettingsDialog();
        }

        private void HandleLibraryMenuClick(object sender, EventArgs e)
        {
            toolsMenu.DropDown.Close();

            // Check
            string path = AppPaths.MasterComponentLibraryPath;
            // File.Exists is turned into 0 or 1 and compared with a ResourceData integer; on a
            // match a message is shown instead of the component library dialog.
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(116))
            {
                string text = StringPool.GetString(1168);
                MessageBox.Show(
                    text,
                    AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)ResourceData.ReadInt32(120),
                    (MessageBoxIcon)ResourceData.ReadInt32(124)
                    );
            }
            else MainController.ShowComponentLibraryDialog();
        }

        private void HandleAboutClick(object sender, EventArgs e)
        {
            // Shown modally and then disposed explicitly, because a form shown with ShowDialog is
            // not disposed when it closes.
            SupportForm form = new SupportForm();
            form.StartPosition = (FormStartPosition)ResourceData.ReadInt32(128);
            form.ShowDialog();
            form.Dispose();
        }

        private void HandleErrorLogClick(object sender, EventArgs e)
        {
            // Each log viewer call is bracketed by two cursor changes whose flags come from
            // ResourceData.
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(132) != 0, null);
            MainController.OpenErrorLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(136) != 0, null);
        }

        private void HandleMessageLogClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(140) != 0, null);
            MainController.OpenMessageLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(144) != 0, null);
        }

        private void HandleTraceLogClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(148) != 0, null);
            MainController.OpenTraceLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(152) != 0, null);
        }

        private void HandleHelpContentsClick(object sender, EventArgs e)
        {
            // The help target is an enum value read from ResourceData rather than taken from the
            // selected tab.
            SettingsEnums.NavigationTarget target = (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(156);
            HelpLauncher.ShowHelp(this, target);
        }

        private void HandleRefreshViewsClick(object sender, EventArgs e)
        {
            RefreshAllViews();
        }

        private void HandleOptionsClick(object sender, EventArgs e)
        {
            MainController.ShowSettingsDialog();
        }

        // Exit .. Click
        private void HandleExitClick(object sender, EventArgs e)
        {
            // Close runs only when the returned DialogResult, as an integer, equals the value read
            // from ResourceData; any other answer keeps the form open.
            DialogResult answer = MessageBox.Show(
                StringPool.GetString(1304),
                AppTheme.MessageBoxTitle,
                (MessageBoxButtons)ResourceData.ReadInt32(160),
                (MessageBoxIcon)ResourceData.ReadInt32(164)
            );
            if ((int)answer == ResourceData.ReadInt32(168)) Close();
        }

        private void HandleOpenDhaClick(object sender, EventArgs e)
        {
            OpenDhaFile(string.Empty);
        }

        private void HandleCloseDhaClick(object sender, EventArgs e)
        {
            CloseDhaFile();
        }

        private void HandleOpenSimdisClick(object sender, EventArgs e)
        {
            OpenSimdisFile(string.Empty);
        }

        private void HandleCloseSimdisClick(object sender, EventArgs e)
        {
            CloseSimdisFile();
        }

        private void HandleMergeClick(object sender, EventArgs e)
        {
            // The initial value of stopped comes from ResourceData and is passed by reference so
            // MergeData can change it; RecalculateGrid runs after the merge whatever that value
            // becomes.
            bool stopped = ResourceData.ReadInt32(172) != 0;
            MainController.MergeData(ref stopped);
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(176) != 0, null);
        }

        private void HandleSwapAxesClick(object sender, EventArgs e)
        {
            // ReverseBpd is set from one of two ResourceData integers depending on its current
            // value, then the button text and all charts are brought in line with it.
            bool enabled = ChartSettings.ReverseBpd;
            if (enabled == true)
            {
                ChartSettings.ReverseBpd = ResourceData.ReadInt32(180) != 0;
            }
            else
            {
                ChartSettings.ReverseBpd = ResourceData.ReadInt32(184) != 0;
            }
            UpdateSwapAxesText();
            MainController.RefreshCharts();
        }

        private void HandleGraphAnalysisClick(object sender, EventArgs e)
        {
            // Unlike the menu entry, this button opens the analysis dialog without the data and
            // merge guards.
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(264) != 0, null);
            MainController.ShowGraphDataAnalysisDialog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(268) != 0, null);
        }

        private void HandleReportClick(object sender, EventArgs e)
        {
            // Saves the merged data under a wait cursor, without the guards used by the menu
            // entry.
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(272) != 0, null);
            MainController.SaveMergedData();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(276) != 0, null);
        }

        // ScrollBar .. Scroll
        private void HandleScrollChanged(object sender, ScrollEventArgs e)
        {
            // Writes the bar's own value back through Percentage so the field matches the bar,
            // then recomputes the secondary row heights from it.
            Percentage = scrollBar.Value;
            ChartReportManager.SetSecondaryRowHeights();
        }

        #endregion

        #region ========== MainForm .. Initialize ==========

        // InitializeForm
        private void ResetDefaultLayout()
        {
            // Percentage also sets the bar, but the next step overwrites the bar with a second
            // ResourceData value, so the field keeps the first value and the bar shows the second.
            Percentage = ResourceData.ReadInt32(280);
            scrollBar.Value = ResourceData.ReadInt32(284);
            selectedLabel.Text = string.Empty;

            // The distance is captured before the panel's collapsed state changes, which alters
            // the splitter layout.
            savedSplitterDistance = mainSplitter.SplitterDistance;
            mainSplitter.Panel2Collapsed = ResourceData.ReadInt32(288) != 0;

            MainController.HighlightControls(this);
        }

        /// <summary>
        /// Sets buttons, views, colours, the axis button text, menus and the status label in that
        /// order, so the later steps see the button and view state set by the earlier ones.
        /// </summary>
        private void ConfigureViewDefaults()
        {
            Logger.WriteTraceLog(StringPool.GetString(1410), ResourceData.ReadInt32(292) != 0);
            UpdateDhaButtons((SettingsEnums.DisplayField)ResourceData.ReadInt32(296));
            Logger.WriteTraceLog(StringPool.GetString(1487), ResourceData.ReadInt32(300) != 0);
            UpdateSimdisButtons((SettingsEnums.DisplayField)ResourceData.ReadInt32(304));
            Logger.WriteTraceLog(StringPool.GetString(1564), ResourceData.ReadInt32(308) != 0);
            Logger.WriteTraceLog(StringPool.GetString(1671), ResourceData.ReadInt32(312) != 0);

            RefreshAllViews();
            UpdateDhaButtonColors();
            UpdateSimdisButtonColors();
            UpdateSwapAxesText();
            UpdateMenuVisibility();

            ApplyTitleStyle((SettingsEnums.DisplayField)ResourceData.ReadInt32(316));

            RegistryLicense.ApplyApplicationIcon(this);
        }

        /// <summary>
        /// Styles the status label for a display state; every path resets font and alignment first,
        /// and any state without a case keeps empty text, the form's back colour and black text.
        /// </summary>
        public void ApplyTitleStyle(SettingsEnums.DisplayField field)
        {
            string text = string.Empty;
            Color foreColor = Color.Black;
            Color backColor = BackColor;
            Color highlight = Color.Orange;

            statusLabel.Font = Font;
            statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(320);

            // The enlarged size is the form font size plus a float from ResourceData; for instance
            // a 9 pt form font and a read value of 1.5 give 10.5 pt.
            float fontSize = Font.Size + ResourceData.ReadSingle(324);
            switch (field)
            {
                case SettingsEnums.DisplayField.First:
                    text = StringPool.GetString(1760);
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    // A new Font is built from the label's current name and style, which were just
                    // set from the form's font, so only the size differs from the form.
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(328);
                    break;
                case SettingsEnums.DisplayField.Third:
                    // Picks one of two pooled texts depending on whether HasSecondData, as 0 or 1,
                    // equals the ResourceData integer.
                    if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(332))
                    {
                        text = StringPool.GetString(1881);
                    }
                    else
                    {
                        text = StringPool.GetString(1918);
                    }
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(336);
                    break;
                case SettingsEnums.DisplayField.Fourth:
                    // Same choice as the case above, keyed on HasSecondData, with a different pair
                    // of texts.
                    if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(340))
                    {
                        text = StringPool.GetString(1760);
                    }
                    else
                    {
                        text = StringPool.GetString(1965);
                    }
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(344);
                    break;
                case SettingsEnums.DisplayField.Sixth:
                    // These two cases choose their text from HasFirstData instead of
                    // HasSecondData.
                    if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(348))
                    {
                        text = StringPool.GetString(1965);
                    }
                    else
                    {
                        text = StringPool.GetString(1918);
                    }
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(352);
                    break;
                case SettingsEnums.DisplayField.Seventh:
                    if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(356))
                    {
                        text = StringPool.GetString(1760);
                    }
                    else
                    {
                        text = StringPool.GetString(1881);
                    }
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(360);
                    break;
                case SettingsEnums.DisplayField.Ninth:
                    // This state clears the text and keeps the form's font and back colour rather
                    // than the enlarged aqua style.
                    text = string.Empty;
                    backColor = BackColor;
                    foreColor = Color.Black;
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(364);
                    break;
            }
            statusLabel.Text = text;
            statusLabel.ForeColor = foreColor;
            statusLabel.BackColor = backColor;
        }

        // Views .. Reset: every Open/Close data button available
        public void EnableDataButtons()
        {
            openDhaButton.Enabled = true;
            closeDhaButton.Enabled = true;
            openSimdisButton.Enabled = true;
            closeSimdisButton.Enabled = true;
        }

        // Views .. DHA: Open or Close, as the DHA data is loaded
        public void UpdateDhaButtons(SettingsEnums.DisplayField field)
        {
            if (MainController.HasFirstData() == true)
            {
                openDhaButton.Enabled = false;
            }
            else
            {
                closeDhaButton.Enabled = false;
            }
        }

        // Views .. SimDis: Open or Close, as the SimDis data is loaded
        public void UpdateSimdisButtons(SettingsEnums.DisplayField field)
        {
            if (MainController.HasSecondData() == true)
            {
                openSimdisButton.Enabled = false;
            }
            else
            {
                closeSimdisButton.Enabled = false;
            }
        }

        /// <summary>
        /// Visibility is settled first, then row heights, then series visibility, chart refresh and
        /// page settings for the one page value read here.
        /// </summary>
        public void RefreshAllViews()
        {
            UpdateChartVisibility();
            ChartReportManager.SetSecondaryRowHeights();

            SettingsEnums.ResultKind page = GetCurrentPage();
            ChartReportManager.SetSeriesVisibility(page);
            ChartReportManager.RefreshChartsForPage(page);
            ChartReportManager.ApplyPageSettings(page);
        }

        // Charts
        public void UpdateChartVisibility()
        {
            // All three charts are first set from ResourceData; the early return below leaves them
            // in that state.
            sampleChart.Visible = ResourceData.ReadInt32(528) != 0;
            rawMergeChart.Visible = ResourceData.ReadInt32(532) != 0;
            finalMergeChart.Visible = ResourceData.ReadInt32(536) != 0;

            bool hasFirst = MainController.HasFirstData();
            bool hasSecond = MainController.HasSecondData();

            // When first data is loaded the integer at one offset decides, otherwise HasSecondData
            // as 0 or 1 is compared with another; a nonzero result returns before the per-page
            // choices.
            if ((hasFirst ? ResourceData.ReadInt32(544) : ((hasSecond ? 1 : 0) == ResourceData.ReadInt32(540) ? 1 : 0)) != 0) return;

            SettingsEnums.ResultKind page = GetCurrentPage();
            // The DHA and SimDis result pages only change the sample chart, the merged and cut
            // points pages set all three, and any other page keeps the values set above.
            switch (page)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    sampleChart.Visible = ResourceData.ReadInt32(548) != 0;
                    break;
                case SettingsEnums.ResultKind.pgeSimdisResults:
                    sampleChart.Visible = ResourceData.ReadInt32(552) != 0;
                    break;
                case SettingsEnums.ResultKind.pgeMergedResults:
                case SettingsEnums.ResultKind.pgeCutPoints:
                    {
                        rawMergeChart.Visible = ResourceData.ReadInt32(556) != 0;
                        sampleChart.Visible = ResourceData.ReadInt32(560) != 0;
                        finalMergeChart.Visible = ResourceData.ReadInt32(564) != 0;
                        break;
                    }
            }
        }

        /// <summary>
        /// Six separate checks compare the field's integer with ResourceData values; they are not
        /// chained with else, so every block whose value matches runs, in this order.
        /// </summary>
        public void ApplyViewMode(SettingsEnums.DisplayField field)
        {
            if ((int)field == ResourceData.ReadInt32(568))
            {
                EnableDataButtons();
                // Buttons are re-enabled before the two update methods disable one of each pair,
                // so both DHA and SimDis buttons reflect current data.
                UpdateDhaButtons(field);
                UpdateSimdisButtons(field);
                // The merge button is shown as dirty when SimDis data is already loaded, since a
                // merge can now be run again.
                if (MainController.HasSecondData() == true) MarkButtonDirty(mergeButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(572));
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(576))
            {
                EnableDataButtons();
                // Clears the DHA and derived merged and evened grids; ClearGridRows only clears a
                // grid whose row count exceeds a ResourceData threshold.
                ClearGridRows(dhaComponentsGrid);
                ClearGridRows(dhaPointsGrid);
                ClearGridRows(mergedPointsGrid);
                ClearGridRows(evenedPointsGrid);
                RefreshSummary(field);
                UpdateDhaButtons(field);
                UpdateSimdisButtons(field);
                // Marks the merge button clean when HasSecondData, as 0 or 1, equals the integer
                // from ResourceData.
                if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(580)) MarkButtonClean(mergeButton);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(584))
            {
                EnableDataButtons();
                UpdateDhaButtons(field);
                UpdateSimdisButtons(field);
                // Counterpart of the first block keyed on HasFirstData, selecting the tab named by
                // another ResourceData value.
                if (MainController.HasFirstData() == true) MarkButtonDirty(mergeButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(588));
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(592))
            {
                EnableDataButtons();
                // The SimDis points grid is cleared directly, without the row count check used for
                // the other grids.
                simdisPointsGrid.Rows.Clear();
                ClearGridRows(mergedPointsGrid);
                ClearGridRows(evenedPointsGrid);
                RefreshSummary(field);
                UpdateDhaButtons(field);
                UpdateSimdisButtons(field);
                if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(596)) MarkButtonClean(mergeButton);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(600))
            {
                // Marks the merge button clean, selects a tab read from ResourceData and refreshes
                // the summary, views and status label.
                MarkButtonClean(mergeButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(604));
                RefreshSummary(field);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(608))
            {
                // This block only clears the merged and evened grids and the summary labels; it
                // leaves buttons, views and the status label as they are.
                mergedPointsGrid.Rows.Clear();
                evenedPointsGrid.Rows.Clear();
                ClearSummaryLabels();
            }
        }

        // DataGridViewClear
        public void ClearGridRows(DataGridView grid)
        {
            // Clears only when the row count is above the ResourceData threshold.
            if (grid.Rows.Count > ResourceData.ReadInt32(612)) grid.Rows.Clear();
        }

        // StatusTrue
        public void MarkButtonClean(Button button)
        {
            // The merge button's back colour is how this form shows whether a merge result is
            // current.
            button.BackColor = AppTheme.CleanColor;
        }

        // StatusFalse
        public void MarkButtonDirty(Button button)
        {
            button.BackColor = AppTheme.DirtyColor;
        }

        // Tabs -> SelectedName
        private void SelectTabPage(SettingsEnums.ResultKind page)
        {
            // Looks the page up by Name, so each results tab must be named exactly as its
            // ResultKind member.
            resultsTabs.SelectedTab = resultsTabs.TabPages[page.ToString()];
        }

        public void UpdateDhaButtonColors()
        {
            // Both DHA buttons take the chart's DHA series colour so they match the line they
            // control.
            closeDhaButton.ForeColor = ChartReportManager.DhaSeriesColor;
            openDhaButton.ForeColor = ChartReportManager.DhaSeriesColor;
        }

        public void UpdateSimdisButtonColors()
        {
            // Both SimDis buttons take the chart's SimDis series colour.
            openSimdisButton.ForeColor = ChartReportManager.SimdisSeriesColor;
            closeSimdisButton.ForeColor = ChartReportManager.SimdisSeriesColor;
        }

        public void UpdateSwapAxesText()
        {
            Button button = swapAxesButton;
            // The caption follows ReverseBpd, so it must be called after that setting changes, as
            // HandleSwapAxesClick does.
            bool enabled = ChartSettings.ReverseBpd;
            if (enabled == true)
            {
                button.Text = AppTheme.ToggledText;
            }
            else
            {
                button.Text = AppTheme.UntoggledText;
            }
        }

        // Show
        public void UpdateMenuVisibility()
        {
            // All six items are first set from ResourceData, then the ones for loaded or unloaded
            // data are overridden below.
            openDhaMenuItem.Visible = ResourceData.ReadInt32(632) != 0;
            recentDhaMenuItem.Visible = ResourceData.ReadInt32(636) != 0;
            closeDhaMenuItem.Visible = ResourceData.ReadInt32(640) != 0;
            openSimdisMenuItem.Visible = ResourceData.ReadInt32(644) != 0;
            recentSimdisMenuItem.Visible = ResourceData.ReadInt32(648) != 0;
            closeSimdisMenuItem.Visible = ResourceData.ReadInt32(652) != 0;

            // With first data loaded, the open and recent items are set from two further values;
            // otherwise only the close item is.
            if (MainController.HasFirstData() == true)
            {
                openDhaMenuItem.Visible = ResourceData.ReadInt32(656) != 0;
                recentDhaMenuItem.Visible = ResourceData.ReadInt32(660) != 0;
            }
            else
            {
                closeDhaMenuItem.Visible = ResourceData.ReadInt32(664) != 0;
            }

            // The same override for the SimDis items, keyed on HasSecondData.
            if (MainController.HasSecondData() == true)
            {
                openSimdisMenuItem.Visible = ResourceData.ReadInt32(668) != 0;
                recentSimdisMenuItem.Visible = ResourceData.ReadInt32(672) != 0;
            }
            else
            {
                closeSimdisMenuItem.Visible = ResourceData.ReadInt32(676) != 0;
            }

        }

        public void RebuildAppearanceMenu()
        {
            // Holds exactly one item after each rebuild, chosen by comparing the current
            // appearance string with LayoutStyle names read from ResourceData.
            appearanceMenu.DropDownItems.Clear();
            string itemText = string.Empty;
            string layout = AppearanceSettings.Appearance;
            if (layout == ((SettingsEnums.LayoutStyle)ResourceData.ReadInt32(680)).ToString())
            {
                itemText = ((SettingsEnums.LayoutStyle)ResourceData.ReadInt32(684)).ToString();
            }
            else if (layout == ((SettingsEnums.LayoutStyle)ResourceData.ReadInt32(688)).ToString())
            {
                itemText = ((SettingsEnums.LayoutStyle)ResourceData.ReadInt32(692)).ToString();
            }
            else
            {
                itemText = ((SettingsEnums.LayoutStyle)ResourceData.ReadInt32(696)).ToString();
            }
            // The item's text is a LayoutStyle name, which HandleAppearanceClicked stores as the
            // new appearance.
            appearanceMenu.DropDownItems.Add(itemText);
        }

        // Open DHA results (browse when no path is given)
        public void OpenDhaFile(string path)
        {
            // With no path, a browse dialog opens in the default DHA input folder filtered for the
            // file type of the configured DHA data source.
            if (string.IsNullOrEmpty(path))
            {
                path = FileOperations.BrowseForFile(OutputFolderSettings.DefaultDHAResultsInputFolder, FileOperations.GetDhaFileType(Settings.DhaDataSource));
            }
            // An empty result, such as a cancelled browse, returns before the cursor changes or
            // anything loads.
            if (string.IsNullOrEmpty(path)) return;

            ApplicationHelpers.SetWaitCursor(this, true, null);
            MainController.LoadFirstFile(path);
            // Records the path in the first archive section, the same section RebuildRecentDhaMenu
            // reads, so the file appears in the recent list.
            MainController.ArchiveFileName(MainController.GetFirstArchiveSection(), path);
            // The sample chart is set up as the First chart type and titled with the loaded data's
            // name.
            ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, SettingsEnums.ChartType.First, MainController.GetFirstName());
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, false, null);
            // Menu items are updated last, after the data and grid reflect the new file.
            UpdateMenuVisibility();
        }

        /// <summary>
        /// Clears the first data, then recalculates the grid and updates menus the same way as
        /// opening.
        /// </summary>
        public void CloseDhaFile()
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(744) != 0, null);
            MainController.ClearFirstData();
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(748) != 0, null);
            UpdateMenuVisibility();
        }

        // Open SimDis results (browse when no path is given)
        public void OpenSimdisFile(string path)
        {
            // With no path, browses the default SimDis input folder filtered for the SimDis data
            // source's file type.
            if (string.IsNullOrEmpty(path))
            {
                path = FileOperations.BrowseForFile(OutputFolderSettings.DefaultSimdisResultsInputFolder, FileOperations.GetSimdisFileType(Settings.SimdisDataSource));
            }
            if (string.IsNullOrEmpty(path)) return;

            ApplicationHelpers.SetWaitCursor(this, true, null);
            MainController.LoadSecondFile(path);
            // Records the path in the second archive section that RebuildRecentSimdisMenu reads
            // back.
            MainController.ArchiveFileName(MainController.GetSecondArchiveSection(), path);
            ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, SettingsEnums.ChartType.Second, MainController.GetSecondName());
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, false, null);
            UpdateMenuVisibility();
        }

        /// <summary>
        /// Counterpart of CloseDhaFile for the SimDis data.
        /// </summary>
        public void CloseSimdisFile()
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(796) != 0, null);
            MainController.ClearSecondData();
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(800) != 0, null);
            UpdateMenuVisibility();
        }

        public void RebuildRecentDhaMenu()
        {
            // Cleared first, so old entries vanish even when the archive returns null or a count
            // matching the ResourceData value.
            recentDhaMenuItem.DropDownItems.Clear();

            string section = MainController.GetFirstArchiveSection();
            List<string> names = MainController.ReadArchiveFileNames(section);
            if (names == null)
            {
            }
            else
            {
                if (names.Count == ResourceData.ReadInt32(804)) return;
                foreach (string name in names)
                {
                    // Blank archive entries are skipped, so no empty item is added.
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }
                    recentDhaMenuItem.DropDownItems.Add(name);
                }
            }
        }

        /// <summary>
        /// Same as RebuildRecentDhaMenu for the second archive section, returning early on null.
        /// </summary>
        public void RebuildRecentSimdisMenu()
        {
            recentSimdisMenuItem.DropDownItems.Clear();

            string section = MainController.GetSecondArchiveSection();
            List<string> names = MainController.ReadArchiveFileNames(section);
            if (names == null) return;

            if (names.Count == ResourceData.ReadInt32(808))
            {
            }
            else
            {
                foreach (string name in names)
                {
                    if (string.IsNullOrEmpty(name))
                    {
                        continue;
                    }
                    recentSimdisMenuItem.DropDownItems.Add(name);
                }
            }
        }

        /// <summary>
        /// Returns an empty string in three cases: the tab count equals a ResourceData value, the
        /// selected page's TabIndex is below another, or the control's visibility as 0 or 1 equals
        /// a third.
        /// </summary>
        public string GetSelectedTabName()
        {
            if (resultsTabs.TabPages.Count == ResourceData.ReadInt32(812)) return string.Empty;

            if (resultsTabs.SelectedTab.TabIndex < ResourceData.ReadInt32(816)) return string.Empty;

            if ((resultsTabs.Visible ? 1 : 0) == ResourceData.ReadInt32(820)) return string.Empty;

            return resultsTabs.SelectedTab.Name;
        }

        /// <summary>
        /// Compares the selected page by reference with the page found under each of four
        /// ResultKind names and returns the ResultKind paired with the first match; with none, the
        /// value read from the last offset is returned.
        /// </summary>
        public SettingsEnums.ResultKind GetCurrentPage()
        {
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(824)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(828);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(832)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(836);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(840)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(844);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(848)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(852);

            return (SettingsEnums.ResultKind)ResourceData.ReadInt32(856);
        }
        #endregion

        private void HandleDhaComponentsCopyClick(object sender, EventArgs e)
        {
            // Copies the DHA components grid through ApplicationHelpers.
            ApplicationHelpers.CopyGridToClipboard(dhaComponentsGrid);
        }

        /// <summary>
        /// Clears the grid even when the list is null or its count equals the ResourceData value,
        /// so earlier rows never remain; layout is applied only after rows are added.
        /// </summary>
        public void ShowDhaComponents(List<Fraction> fractions)
        {
            DataGridView grid = dhaComponentsGrid;
            grid.Rows.Clear();

            if (fractions == null)
            {
                return;
            }
            if (fractions.Count == ResourceData.ReadInt32(860)) return;
            FillDhaComponentsGrid(fractions);

            ApplyDhaComponentsGridLayout();
        }

        /// <summary>
        /// Appends rows without clearing, so ShowDhaComponents is the entry point that replaces the
        /// contents; the guards are repeated so this method can be called on its own.
        /// </summary>
        public void FillDhaComponentsGrid(List<Fraction> fractions)
        {
            DataGridView grid = dhaComponentsGrid;

            if (fractions == null) return;
            if (fractions.Count == ResourceData.ReadInt32(864)) return;

            foreach (Fraction fraction in fractions)
            {

                // A fraction with an empty name adds no row at all.
                if (string.IsNullOrEmpty(fraction.Name))
                {
                    continue;
                }
                // Every cell write below addresses the row by RowCount minus a ResourceData
                // integer and the column by another ResourceData integer.
                grid.Rows.Add();

                //Column1
                grid.Rows[grid.RowCount - ResourceData.ReadInt32(868)].Cells[ResourceData.ReadInt32(872)].Value = fraction.Name;

                //Column2
                if ((double.IsNaN(fraction.RT) ? 1 : 0) == ResourceData.ReadInt32(876))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(880)].Cells[ResourceData.ReadInt32(884)].Value = fraction.RT;
                }

                //Column3
                if ((double.IsNaN(fraction.RI) ? 1 : 0) == ResourceData.ReadInt32(888))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(892)].Cells[ResourceData.ReadInt32(896)].Value = fraction.RI;
                }
                //Column4
                if ((double.IsNaN(fraction.MassPercent) ? 1 : 0) == ResourceData.ReadInt32(900))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(904)].Cells[ResourceData.ReadInt32(908)].Value = fraction.MassPercent;
                }

                //Column5
                if ((double.IsNaN(fraction.CummulativeMassPercent) ? 1 : 0) == ResourceData.ReadInt32(912))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(916)].Cells[ResourceData.ReadInt32(920)].Value = fraction.CummulativeMassPercent;
                }

                //Column6
                if ((double.IsNaN(fraction.BPC) ? 1 : 0) == ResourceData.ReadInt32(924))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(928)].Cells[ResourceData.ReadInt32(932)].Value = fraction.BPC;
                }
                //Column7
                if ((double.IsNaN(fraction.BPF) ? 1 : 0) == ResourceData.ReadInt32(936))
                {
                    grid.Rows[grid.RowCount - ResourceData.ReadInt32(940)].Cells[ResourceData.ReadInt32(944)].Value = fraction.BPF;
                }
            }
        }
    }
}
