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
            this.InitializeComponent();
            MainController.MainForm = this;
            ChartReportManager.MainForm = this;
            ChartReportManager.LoadChartsFromMainWindow();
        }

        #region ========== MainForm .. Privates ==========

        private int refreshCounter;
        private int savedSplitterDistance;
        private bool isLoading;
        private bool isDirty;

        private MenuStrip mainMenu;
        private ToolStripMenuItem fileMenu;
        private ToolStripSeparator fileMenuSeparator;
        private ToolStripMenuItem openMenuItem;
        private ToolStripMenuItem saveMenuItem;
        private ToolStripMenuItem exportMenuItem;
        private ToolStripSeparator editMenuSeparator;
        private ToolStripMenuItem toolsMenuItem;
        private ToolStripMenuItem filterMenu;
        private ToolStripMenuItem groupMenu;
        private ToolStripMenuItem sortMenu;
        private ToolStripMenuItem boxMenu;
        private ToolStripMenuItem reportMenu;
        private ToolStripMenuItem copyMenuItem;
        private ToolStripMenuItem pasteMenuItem;
        private ToolStripMenuItem deleteMenuItem;
        private ToolStripMenuItem resetMenuItem;
        private ToolStripMenuItem helpMenuItem;
        private SplitContainer mainSplitter;
        private Panel chartPanel;
        internal Button calculateButton;
        internal Button startButton;
        private Button cleanButton;
        private Button dirtyButton;
        private Button analysisButton;
        private Button summaryButton;
        private Panel rightPanel;
        internal Button cleanMarkButton;
        internal Button dirtyMarkButton;
        internal Button resetButton;
        private IContainer components = null;
        public TableLayoutPanel layoutPanel;
        public TabControl resultsTabs;
        private TabPage summaryTab;
        private TabPage detailTab;
        public Label statusLabel;
        private ToolStripMenuItem exportMenuItem2;
        private SplitContainer contentSplitter;
        private TabPage gridTab;
        internal Button reportButton;
        public DataGridView resultsGrid;
        private Label statusLabel2;
        public DataGridView detailsGrid;
        private Label subtitleLabel;
        private DataGridViewTextBoxColumn nameColumn;
        private DataGridViewTextBoxColumn rtColumn;
        private DataGridViewTextBoxColumn riColumn;
        private DataGridViewTextBoxColumn massPercentColumn;
        private DataGridViewTextBoxColumn cumulativeMassColumn;
        private DataGridViewTextBoxColumn bpcColumn;
        private DataGridViewTextBoxColumn bpfColumn;
        internal Button groupSaveButton;
        private SplitContainer boxSplitter;
        public DataGridView sortGrid;
        internal Button boxRefreshButton;
        private SplitContainer boxDetailSplitter;
        internal Button boxCopyButton;
        public DataGridView groupGrid;
        private Label groupTitleLabel;
        private Label groupSubtitleLabel;
        internal Button groupExportButton;
        public DataGridView boxGrid;
        private Label boxTitleLabel;
        private Label boxSubtitleLabel;
        private Label massLabel;
        private Label meanLabel;
        private Label riLabel;
        private Label massPercentLabel;
        private Label cumMassLabel;
        private Label bpcLabel;
        private Label bpfLabel;
        private Label indexLabel;
        private Label countLabel;
        private Label rowCountLabel;

        private Label selectedLabel;
        public Steema.TeeChart.TChart primaryChart;
        public Steema.TeeChart.TChart secondaryChart;
        public Steema.TeeChart.TChart tertiaryChart;
        private VScrollBar scrollBar;
        private Steema.TeeChart.Styles.FastLine chartLine;
        private Steema.TeeChart.Styles.FastLine riLine;
        private Steema.TeeChart.Styles.FastLine massLine;
        private Steema.TeeChart.Styles.FastLine cumLine;
        private Steema.TeeChart.Styles.FastLine bpcLine;
        internal Button toggleButton;
        internal Button exitButton;
        private ToolStripMenuItem firstGroupItem;
        private ToolStripMenuItem groupItem;
        private ToolStripMenuItem typeItem;
        private ToolStripMenuItem detailItem;
        private ToolStripMenuItem boxItem;
        private ToolStripMenuItem reportItem;
        private ToolStripSeparator separatorTwo;
        private ToolTip toolTip;
        private Label hintLabel;
        private Label averageLabel;
        private TabPage helpTab;
        private SplitContainer helpSplitter;
        internal Button helpButtonOne;
        internal Button helpButtonTwo;
        internal GroupBox filterGroupBox;
        internal Button searchButton;
        internal Button addButton;
        internal Button deleteButton;
        internal TextBox searchTextBox;
        internal Label searchLabel;
        internal Label statusTextLabel;
        internal Button clearButton;
        internal DataGridView filterGrid;
        internal Button addRowButton;
        internal Button moveDownButton2;
        internal Button applyFilterButton;
        internal Button moveDownButton;
        internal TextBox nameTextBox;
        internal Label nameLabel;
        internal Button editButton;
        internal TextBox endTextBox;
        internal Label valueLabel;
        internal TextBox startTextBox;
        internal Label unitLabel;
        private ErrorProvider errorProvider;
        public Button applyButton;
        private DataGridViewTextBoxColumn groupNameColumn;
        private DataGridViewTextBoxColumn groupRtColumn;
        private DataGridViewTextBoxColumn groupRiColumn;
        private DataGridViewTextBoxColumn groupMassColumn;
        private DataGridViewTextBoxColumn groupCumMassColumn;
        private DataGridViewTextBoxColumn groupBpcColumn;
        private DataGridViewTextBoxColumn groupBpfColumn;
        private DataGridViewTextBoxColumn sortNameColumn;
        private DataGridViewTextBoxColumn sortValueColumn;
        private DataGridViewTextBoxColumn sortRtColumn;
        private DataGridViewTextBoxColumn sortRiColumn;
        private DataGridViewTextBoxColumn sortMassColumn;
        private DataGridViewTextBoxColumn sortCumColumn;
        private DataGridViewTextBoxColumn sortBpcColumn;
        private DataGridViewTextBoxColumn sortBpfColumn;
        private DataGridViewTextBoxColumn sortSecondColumn;
        #endregion

        #region ========== MainForm .. Publics ==========

        public int Percentage
        {
            get { return refreshCounter; }
            set
            {
                refreshCounter = value;
                scrollBar.Value = value;
            }
        }

        #endregion

        #region ========== MainForm .. Private Events ==========

        // MainForm .. Load
        private void HandleFormLoad(object sender, EventArgs e)
        {
            isLoading = ResourceData.ReadInt32(4) != 0;
            Logger.WriteTraceLog(StringPool.GetString(220), ResourceData.ReadInt32(8) != 0);
            Application.ThreadException += new ThreadExceptionEventHandler(GlobalExceptionHandler.OnThreadException);
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(12) != 0, null);
            Logger.WriteTraceLog(StringPool.GetString(257), ResourceData.ReadInt32(16) != 0);
            MainController.CheckDirectories();
            Logger.WriteTraceLog(StringPool.GetString(328), ResourceData.ReadInt32(20) != 0);
            ChartReportManager.InitializeCharts();
            Logger.WriteTraceLog(StringPool.GetString(395), ResourceData.ReadInt32(24) != 0);

            // Controls
            ResetDefaultLayout();
            Logger.WriteTraceLog(StringPool.GetString(458), ResourceData.ReadInt32(28) != 0);
            ConfigureViewDefaults();
            Logger.WriteTraceLog(StringPool.GetString(511), ResourceData.ReadInt32(32) != 0);

            string path = ApplicationHelpers.GetCutPointsIniPath();
            LoadFileIntoGrid(path);

            statusTextLabel.Text = StringPool.GetString(584)
                + Environment.NewLine
                + Environment.NewLine
                + StringPool.GetString(752);

            isLoading = ResourceData.ReadInt32(36) != 0;
            isDirty = ResourceData.ReadInt32(40) != 0;
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(44) != 0, null);
        }

        // MainForm .. KeyDown
        private void HandleKeyDownShortcut(object sender, KeyEventArgs e)
        {
            if ((int)e.KeyCode == ResourceData.ReadInt32(48))
            {
                SettingsEnums.NavigationTarget target = GetSelectedUnit();
                HelpLauncher.ShowHelp(this, target);
            }
        }

        private void HandleFilterDropDownOpening(object sender, EventArgs e)
        {
            RebuildGroupMenu();
            RebuildBoxMenu();
        }

        private void HandleClearFileFilter(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            ApplyFileFilter(string.Empty);
        }

        private void HandleFileFilterClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            fileMenu.DropDown.Close();
            ApplyFileFilter(e.ClickedItem.Text);
        }

        private void HandleResetFilterClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            ResetFilterState();
        }

        private void HandleClearGroupFilterClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            ApplyGroupFilter(string.Empty);
        }

        private void HandleGroupFilterClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            fileMenu.DropDown.Close();
            ApplyGroupFilter(e.ClickedItem.Text);
        }

        private void HandleNewFilterClick(object sender, EventArgs e)
        {
            fileMenu.DropDown.Close();
            ClearAllFilters();
        }

        private void HandleGridSaveClick(object sender, EventArgs e)
        {
            if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(52)) return;
            if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(56)) return;
            if ((MainController.HasMergeResult() ? 1 : 0) == ResourceData.ReadInt32(60)) return;

            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(64) != 0, null);
            MainController.SaveMergedData();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(68) != 0, null);
        }

        private void HandleGridRefreshClick(object sender, EventArgs e)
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

        private void HandleRowDeleteClick(object sender, EventArgs e)
        {
            if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(92))
            {
                return;
            }
            if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(96)) return;
            if ((MainController.HasMergeResult() ? 1 : 0) == ResourceData.ReadInt32(100)) return;

            MainController.SaveMergedFile();
        }

        private void HandleFilterMenuOpening(object sender, EventArgs e)
        {
            RebuildSortMenu();
        }

        private void HandleCopyMenuClick(object sender, ToolStripItemClickedEventArgs e)
        {
            filterMenu.DropDown.Close();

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

        private void HandleExportClick(object sender, EventArgs e)
        {
            filterMenu.DropDown.Close();
            MainController.ShowSettingsDialog();
        }

        private void HandleLibraryMenuClick(object sender, EventArgs e)
        {
            filterMenu.DropDown.Close();

            // Check
            string path = AppPaths.MasterComponentLibraryPath;
            if ((File.Exists(path) ? 1 : 0) == ResourceData.ReadInt32(116))
            {
                string text = StringPool.GetString(1168);
                DialogResult rt = MessageBox.Show(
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
            SupportForm form = new SupportForm();
            form.StartPosition = (FormStartPosition)ResourceData.ReadInt32(128);
            DialogResult rt = form.ShowDialog();
            form.Dispose();
        }

        private void HandleCutPointsClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(132) != 0, null);
            MainController.OpenErrorLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(136) != 0, null);
        }

        private void HandleTypeClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(140) != 0, null);
            MainController.OpenMessageLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(144) != 0, null);
        }

        private void HandleDetailClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(148) != 0, null);
            MainController.OpenTraceLog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(152) != 0, null);
        }

        private void HandleReportMenuClick(object sender, EventArgs e)
        {
            SettingsEnums.NavigationTarget target = (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(156);
            HelpLauncher.ShowHelp(this, target);
        }

        private void HandleRefreshMenuClick(object sender, EventArgs e)
        {
            RefreshAllViews();
        }

        private void HandleSaveMenuClick(object sender, EventArgs e)
        {
            MainController.ShowSettingsDialog();
        }

        // Exit .. Click
        private void HandleExitClick(object sender, EventArgs e)
        {
            DialogResult rt = MessageBox.Show(
                StringPool.GetString(1304),
                AppTheme.MessageBoxTitle,
                (MessageBoxButtons)ResourceData.ReadInt32(160),
                (MessageBoxIcon)ResourceData.ReadInt32(164)
            );
            if ((int)rt == ResourceData.ReadInt32(168)) Close();
        }

        private void HandleClearClick(object sender, EventArgs e)
        {
            ApplyFileFilter(string.Empty);
        }

        private void HandleResetClick(object sender, EventArgs e)
        {
            ResetFilterState();
        }

        private void HandleClearAllClick(object sender, EventArgs e)
        {
            ApplyGroupFilter(string.Empty);
        }

        private void HandleNewClick(object sender, EventArgs e)
        {
            ClearAllFilters();
        }

        private void HandleToggleClick(object sender, EventArgs e)
        {
            bool flag = ResourceData.ReadInt32(172) != 0;
            MainController.MergeData(ref flag);
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(176) != 0, null);
        }

        private void HandleToggleModeClick(object sender, EventArgs e)
        {
            bool enabled = ChartSettings.ReverseBpd;
            if (enabled == true)
            {
                ChartSettings.ReverseBpd = ResourceData.ReadInt32(180) != 0;
            }
            else
            {
                ChartSettings.ReverseBpd = ResourceData.ReadInt32(184) != 0;
            }
            UpdateToggleText();
            MainController.RefreshCharts();
        }

        private void HandleUpdateClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(264) != 0, null);
            MainController.ShowGraphDataAnalysisDialog();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(268) != 0, null);
        }

        private void HandleRecalcClick(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(272) != 0, null);
            MainController.SaveMergedData();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(276) != 0, null);
        }

        // ScrollBar .. Scroll
        private void HandleScrollChanged(object sender, ScrollEventArgs e)
        {
            Percentage = scrollBar.Value;
            ChartReportManager.SetSecondaryRowHeights();
        }

        #endregion

        #region ========== MainForm .. Initialize ==========

        // InitializeForm
        private void ResetDefaultLayout()
        {
            Percentage = ResourceData.ReadInt32(280);
            scrollBar.Value = ResourceData.ReadInt32(284);
            selectedLabel.Text = string.Empty;

            savedSplitterDistance = mainSplitter.SplitterDistance;
            mainSplitter.Panel2Collapsed = ResourceData.ReadInt32(288) != 0;

            MainController.HighlightControls(this);
        }

        private void ConfigureViewDefaults()
        {
            Logger.WriteTraceLog(StringPool.GetString(1410), ResourceData.ReadInt32(292) != 0);
            UpdatePrimaryView((SettingsEnums.DisplayField)ResourceData.ReadInt32(296));
            Logger.WriteTraceLog(StringPool.GetString(1487), ResourceData.ReadInt32(300) != 0);
            UpdateSecondaryView((SettingsEnums.DisplayField)ResourceData.ReadInt32(304));
            Logger.WriteTraceLog(StringPool.GetString(1564), ResourceData.ReadInt32(308) != 0);
            Logger.WriteTraceLog(StringPool.GetString(1671), ResourceData.ReadInt32(312) != 0);

            RefreshAllViews();
            UpdateButtonColors();
            UpdateOtherButtonColors();
            UpdateToggleText();
            UpdateMenuVisibility();

            ApplyTitleStyle((SettingsEnums.DisplayField)ResourceData.ReadInt32(316));

            RegistryLicense.ApplyApplicationIcon(this);
        }

        public void ApplyTitleStyle(SettingsEnums.DisplayField field)
        {
            string text = string.Empty;
            Color foreColor = Color.Black;
            Color backColor = BackColor;
            Color highlight = Color.Orange;

            statusLabel.Font = Font;
            statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(320);

            float fontSize = Font.Size + ResourceData.ReadSingle(324);
            switch (field)
            {
                case SettingsEnums.DisplayField.First:
                    text = StringPool.GetString(1760);
                    backColor = Color.Aqua;
                    foreColor = Color.Black;
                    statusLabel.Font = new Font(statusLabel.Font.Name, fontSize, statusLabel.Font.Style);
                    statusLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(328);
                    break;
                case SettingsEnums.DisplayField.Third:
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
        public void ResetViewState()
        {
            cleanButton.Enabled = true;
            dirtyButton.Enabled = true;
            analysisButton.Enabled = true;
            summaryButton.Enabled = true;
        }

        // Views .. DHA: Open or Close, as the DHA data is loaded
        public void UpdatePrimaryView(SettingsEnums.DisplayField field)
        {
            if (MainController.HasFirstData() == true)
            {
                cleanButton.Enabled = false;
            }
            else
            {
                dirtyButton.Enabled = false;
            }
        }

        // Views .. SimDis: Open or Close, as the SimDis data is loaded
        public void UpdateSecondaryView(SettingsEnums.DisplayField field)
        {
            if (MainController.HasSecondData() == true)
            {
                analysisButton.Enabled = false;
            }
            else
            {
                summaryButton.Enabled = false;
            }
        }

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
            primaryChart.Visible = ResourceData.ReadInt32(528) != 0;
            secondaryChart.Visible = ResourceData.ReadInt32(532) != 0;
            tertiaryChart.Visible = ResourceData.ReadInt32(536) != 0;

            bool hasFirst = MainController.HasFirstData();
            bool hasSecond = MainController.HasSecondData();

            if ((hasFirst ? ResourceData.ReadInt32(544) : ((hasSecond ? 1 : 0) == ResourceData.ReadInt32(540) ? 1 : 0)) != 0) return;

            SettingsEnums.ResultKind page = GetCurrentPage();
            switch (page)
            {
                case SettingsEnums.ResultKind.pgeDHAResults:
                    primaryChart.Visible = ResourceData.ReadInt32(548) != 0;
                    break;
                case SettingsEnums.ResultKind.pgeSimdisResults:
                    primaryChart.Visible = ResourceData.ReadInt32(552) != 0;
                    break;
                case SettingsEnums.ResultKind.pgeMergedResults:
                case SettingsEnums.ResultKind.pgeCutPoints:
                    {
                        secondaryChart.Visible = ResourceData.ReadInt32(556) != 0;
                        primaryChart.Visible = ResourceData.ReadInt32(560) != 0;
                        tertiaryChart.Visible = ResourceData.ReadInt32(564) != 0;
                        break;
                    }
            }
        }

        public void ApplyViewMode(SettingsEnums.DisplayField field)
        {
            if ((int)field == ResourceData.ReadInt32(568))
            {
                ResetViewState();
                UpdatePrimaryView(field);
                UpdateSecondaryView(field);
                if (MainController.HasSecondData() == true) MarkButtonDirty(cleanMarkButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(572));
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(576))
            {
                ResetViewState();
                ClearGridRows(resultsGrid);
                ClearGridRows(detailsGrid);
                ClearGridRows(groupGrid);
                ClearGridRows(boxGrid);
                RefreshSummary(field);
                UpdatePrimaryView(field);
                UpdateSecondaryView(field);
                if ((MainController.HasSecondData() ? 1 : 0) == ResourceData.ReadInt32(580)) MarkButtonClean(cleanMarkButton);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(584))
            {
                ResetViewState();
                UpdatePrimaryView(field);
                UpdateSecondaryView(field);
                if (MainController.HasFirstData() == true) MarkButtonDirty(cleanMarkButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(588));
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(592))
            {
                ResetViewState();
                sortGrid.Rows.Clear();
                ClearGridRows(groupGrid);
                ClearGridRows(boxGrid);
                RefreshSummary(field);
                UpdatePrimaryView(field);
                UpdateSecondaryView(field);
                if ((MainController.HasFirstData() ? 1 : 0) == ResourceData.ReadInt32(596)) MarkButtonClean(cleanMarkButton);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(600))
            {
                MarkButtonClean(cleanMarkButton);
                SelectTabPage((SettingsEnums.ResultKind)ResourceData.ReadInt32(604));
                RefreshSummary(field);
                RefreshAllViews();
                ApplyTitleStyle(field);
            }

            if ((int)field == ResourceData.ReadInt32(608))
            {
                groupGrid.Rows.Clear();
                boxGrid.Rows.Clear();
                ClearSummaryLabels();
            }
        }

        // DataGridViewClear
        public void ClearGridRows(DataGridView grid)
        {
            if (grid.Rows.Count > ResourceData.ReadInt32(612)) grid.Rows.Clear();
        }

        // StatusTrue
        public void MarkButtonClean(Button button)
        {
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
            resultsTabs.SelectedTab = resultsTabs.TabPages[page.ToString()];
        }

        public void UpdateButtonColors()
        {
            dirtyButton.ForeColor = ChartReportManager.DhaSeriesColor;
            cleanButton.ForeColor = ChartReportManager.DhaSeriesColor;
        }

        public void UpdateOtherButtonColors()
        {
            analysisButton.ForeColor = ChartReportManager.SimdisSeriesColor;
            summaryButton.ForeColor = ChartReportManager.SimdisSeriesColor;
        }

        public void UpdateToggleText()
        {
            Button button = toggleButton;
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
            firstGroupItem.Visible = ResourceData.ReadInt32(632) != 0;
            groupItem.Visible = ResourceData.ReadInt32(636) != 0;
            typeItem.Visible = ResourceData.ReadInt32(640) != 0;
            detailItem.Visible = ResourceData.ReadInt32(644) != 0;
            boxItem.Visible = ResourceData.ReadInt32(648) != 0;
            reportItem.Visible = ResourceData.ReadInt32(652) != 0;

            if (MainController.HasFirstData() == true)
            {
                firstGroupItem.Visible = ResourceData.ReadInt32(656) != 0;
                groupItem.Visible = ResourceData.ReadInt32(660) != 0;
            }
            else
            {
                typeItem.Visible = ResourceData.ReadInt32(664) != 0;
            }

            if (MainController.HasSecondData() == true)
            {
                detailItem.Visible = ResourceData.ReadInt32(668) != 0;
                boxItem.Visible = ResourceData.ReadInt32(672) != 0;
            }
            else
            {
                reportItem.Visible = ResourceData.ReadInt32(676) != 0;
            }

        }

        public void RebuildSortMenu()
        {
            sortMenu.DropDownItems.Clear();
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
            ToolStripItem item = sortMenu.DropDownItems.Add(itemText);
        }

        // Open DHA results (browse when no path is given)
        public void ApplyFileFilter(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                path = FileOperations.BrowseForFile(OutputFolderSettings.DefaultDHAResultsInputFolder, FileOperations.GetDhaFileType(Settings.DhaDataSource));
            }
            if (string.IsNullOrEmpty(path)) return;

            ApplicationHelpers.SetWaitCursor(this, true, null);
            MainController.LoadFirstFile(path);
            MainController.ArchiveFileName(MainController.GetFirstArchiveSection(), path);
            ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, SettingsEnums.ChartType.First, MainController.GetFirstName());
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, false, null);
            UpdateMenuVisibility();
        }

        public void ResetFilterState()
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(744) != 0, null);
            MainController.ClearFirstData();
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(748) != 0, null);
            UpdateMenuVisibility();
        }

        // Open SimDis results (browse when no path is given)
        public void ApplyGroupFilter(string path)
        {
            if (string.IsNullOrEmpty(path))
            {
                path = FileOperations.BrowseForFile(OutputFolderSettings.DefaultSimdisResultsInputFolder, FileOperations.GetSimdisFileType(Settings.SimdisDataSource));
            }
            if (string.IsNullOrEmpty(path)) return;

            ApplicationHelpers.SetWaitCursor(this, true, null);
            MainController.LoadSecondFile(path);
            MainController.ArchiveFileName(MainController.GetSecondArchiveSection(), path);
            ChartReportManager.ConfigureChart(ChartReportManager.SampleChart, SettingsEnums.ChartType.Second, MainController.GetSecondName());
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, false, null);
            UpdateMenuVisibility();
        }

        public void ClearAllFilters()
        {
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(796) != 0, null);
            MainController.ClearSecondData();
            RecalculateGrid();
            ApplicationHelpers.SetWaitCursor(this, ResourceData.ReadInt32(800) != 0, null);
            UpdateMenuVisibility();
        }

        public void RebuildGroupMenu()
        {
            groupItem.DropDownItems.Clear();

            string folder = MainController.GetFirstArchiveSection();
            List<string> names = MainController.ReadArchiveFileNames(folder);
            if (names == null)
            {
            }
            else
            {
                if (names.Count == ResourceData.ReadInt32(804)) return;
                foreach (string name in names)
                {
                    string itemText = name;
                    if (string.IsNullOrEmpty(itemText))
                    {
                        continue;
                    }
                    groupItem.DropDownItems.Add(itemText);
                }
            }
        }

        public void RebuildBoxMenu()
        {
            boxItem.DropDownItems.Clear();

            string folder = MainController.GetSecondArchiveSection();
            List<string> names = MainController.ReadArchiveFileNames(folder);
            if (names == null) return;

            if (names.Count == ResourceData.ReadInt32(808))
            {
            }
            else
            {
                foreach (string name in names)
                {
                    string itemText = name;
                    if (string.IsNullOrEmpty(itemText))
                    {
                        continue;
                    }
                    boxItem.DropDownItems.Add(itemText);
                }
            }
        }

        public string GetSelectedTabName()
        {
            if (resultsTabs.TabPages.Count == ResourceData.ReadInt32(812)) return string.Empty;

            if (resultsTabs.SelectedTab.TabIndex < ResourceData.ReadInt32(816)) return string.Empty;

            if ((resultsTabs.Visible ? 1 : 0) == ResourceData.ReadInt32(820)) return string.Empty;

            return resultsTabs.SelectedTab.Name;
        }

        public SettingsEnums.ResultKind GetCurrentPage()
        {
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(824)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(828);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(832)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(836);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(840)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(844);
            if ((object)resultsTabs.SelectedTab == (object)resultsTabs.TabPages[((SettingsEnums.ResultKind)ResourceData.ReadInt32(848)).ToString()]) return (SettingsEnums.ResultKind)ResourceData.ReadInt32(852);

            return (SettingsEnums.ResultKind)ResourceData.ReadInt32(856);
        }
        #endregion

        private void HandleGridLayout(object sender, EventArgs e)
        {
            ApplicationHelpers.CopyGridToClipboard(resultsGrid);
        }

        public void ShowResults(List<Fraction> fractions)
        {
            DataGridView grid = resultsGrid;
            grid.Rows.Clear();

            if (fractions == null)
            {
                return;
            }
            if (fractions.Count == ResourceData.ReadInt32(860)) return;
            FillResultsGrid(fractions);

            ApplyPrimaryGridLayout();
        }

        public void FillResultsGrid(List<Fraction> fractions)
        {
            DataGridView grid = resultsGrid;

            if (fractions == null) return;
            if (fractions.Count == ResourceData.ReadInt32(864)) return;

            foreach (Fraction item in fractions)
            {
                Fraction fraction = item;

                if (string.IsNullOrEmpty(fraction.Name))
                {
                    continue;
                }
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
