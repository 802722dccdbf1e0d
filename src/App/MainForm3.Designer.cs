namespace App
{
    public sealed partial class MainForm3
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.openDhaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentDhaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeDhaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.openSimdisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentSimdisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeSimdisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.printReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.graphAnalysisMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.appearanceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.libraryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpContentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.errorLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.messageLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.traceLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.rawMergeChart = new Steema.TeeChart.TChart();
            this.rawMergeLine = new Steema.TeeChart.Styles.FastLine();
            this.sampleChart = new Steema.TeeChart.TChart();
            this.dhaLine = new Steema.TeeChart.Styles.FastLine();
            this.simdisLine = new Steema.TeeChart.Styles.FastLine();
            this.finalMergeChart = new Steema.TeeChart.TChart();
            this.finalDhaLine = new Steema.TeeChart.Styles.FastLine();
            this.finalSimdisLine = new Steema.TeeChart.Styles.FastLine();
            this.scrollBar = new System.Windows.Forms.VScrollBar();
            this.selectedLabel = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.mergeButton = new System.Windows.Forms.Button();
            this.graphAnalysisButton = new System.Windows.Forms.Button();
            this.reportButton = new System.Windows.Forms.Button();
            this.swapAxesButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.chartPanel = new System.Windows.Forms.Panel();
            this.openDhaButton = new System.Windows.Forms.Button();
            this.closeDhaButton = new System.Windows.Forms.Button();
            this.openSimdisButton = new System.Windows.Forms.Button();
            this.closeSimdisButton = new System.Windows.Forms.Button();
            this.optionsButton = new System.Windows.Forms.Button();
            this.hideResultsButton = new System.Windows.Forms.Button();
            this.resultsTabs = new System.Windows.Forms.TabControl();
            this.dhaTab = new System.Windows.Forms.TabPage();
            this.dhaSplitter = new System.Windows.Forms.SplitContainer();
            this.dhaComponentsLabel = new System.Windows.Forms.Label();
            this.dhaComponentsCopyButton = new System.Windows.Forms.Button();
            this.dhaComponentsGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.massPercentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cumulativeMassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bpcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bpfColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhaPointsLabel = new System.Windows.Forms.Label();
            this.dhaPointsCopyButton = new System.Windows.Forms.Button();
            this.dhaPointsGrid = new System.Windows.Forms.DataGridView();
            this.dhaPointsWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhaPointsDegCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dhaPointsDegFColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simdisTab = new System.Windows.Forms.TabPage();
            this.simdisSplitter = new System.Windows.Forms.SplitContainer();
            this.simdisPointsCopyButton = new System.Windows.Forms.Button();
            this.simdisPointsGrid = new System.Windows.Forms.DataGridView();
            this.simdisPointsWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simdisPointsDegCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.simdisPointsDegFColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mergedTab = new System.Windows.Forms.TabPage();
            this.dhaEndWeightCaption = new System.Windows.Forms.Label();
            this.dhaEndWeightLabel = new System.Windows.Forms.Label();
            this.simdisStartWeightCaption = new System.Windows.Forms.Label();
            this.simdisStartWeightLabel = new System.Windows.Forms.Label();
            this.startGapCaption = new System.Windows.Forms.Label();
            this.startGapLabel = new System.Windows.Forms.Label();
            this.totalRecoveryCaption = new System.Windows.Forms.Label();
            this.totalRecoveryLabel = new System.Windows.Forms.Label();
            this.mergeTemperatureFCaption = new System.Windows.Forms.Label();
            this.mergeTemperatureFLabel = new System.Windows.Forms.Label();
            this.mergeTemperatureCCaption = new System.Windows.Forms.Label();
            this.mergeTemperatureCLabel = new System.Windows.Forms.Label();
            this.gradientCaption = new System.Windows.Forms.Label();
            this.gradientLabel = new System.Windows.Forms.Label();
            this.mergedSplitter = new System.Windows.Forms.SplitContainer();
            this.mergedPointsLabel = new System.Windows.Forms.Label();
            this.mergedPointsCopyButton = new System.Windows.Forms.Button();
            this.mergedPointsGrid = new System.Windows.Forms.DataGridView();
            this.mergedPointsWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mergedPointsDegCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mergedPointsDegFColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evenedPointsLabel = new System.Windows.Forms.Label();
            this.evenedPointsCopyButton = new System.Windows.Forms.Button();
            this.evenedPointsGrid = new System.Windows.Forms.DataGridView();
            this.evenedPointsWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evenedPointsDegCColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.evenedPointsDegFColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutPointsTab = new System.Windows.Forms.TabPage();
            this.cutPointsSplitter = new System.Windows.Forms.SplitContainer();
            this.cutPointsHintLabel = new System.Windows.Forms.Label();
            this.generateGroupBox = new System.Windows.Forms.GroupBox();
            this.startLabel = new System.Windows.Forms.Label();
            this.startTextBox = new System.Windows.Forms.TextBox();
            this.endLabel = new System.Windows.Forms.Label();
            this.endTextBox = new System.Windows.Forms.TextBox();
            this.stepLabel = new System.Windows.Forms.Label();
            this.stepTextBox = new System.Windows.Forms.TextBox();
            this.generateButton = new System.Windows.Forms.Button();
            this.unitsCaption = new System.Windows.Forms.Label();
            this.unitsTextBox = new System.Windows.Forms.TextBox();
            this.carbonNumberButton = new System.Windows.Forms.Button();
            this.importButton = new System.Windows.Forms.Button();
            this.exportButton = new System.Windows.Forms.Button();
            this.reloadDefaultButton = new System.Windows.Forms.Button();
            this.saveDefaultButton = new System.Windows.Forms.Button();
            this.addRowButton = new System.Windows.Forms.Button();
            this.insertAboveButton = new System.Windows.Forms.Button();
            this.insertBelowButton = new System.Windows.Forms.Button();
            this.deleteRowsButton = new System.Windows.Forms.Button();
            this.clearAllButton = new System.Windows.Forms.Button();
            this.recalculateButton = new System.Windows.Forms.Button();
            this.cutPointsGrid = new System.Windows.Forms.DataGridView();
            this.cutNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutStartColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutEndColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cutWeightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.mainMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).BeginInit();
            this.mainSplitter.Panel1.SuspendLayout();
            this.mainSplitter.Panel2.SuspendLayout();
            this.mainSplitter.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.chartPanel.SuspendLayout();
            this.resultsTabs.SuspendLayout();
            this.dhaTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dhaSplitter)).BeginInit();
            this.dhaSplitter.Panel1.SuspendLayout();
            this.dhaSplitter.Panel2.SuspendLayout();
            this.dhaSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dhaComponentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhaPointsGrid)).BeginInit();
            this.simdisTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simdisSplitter)).BeginInit();
            this.simdisSplitter.Panel1.SuspendLayout();
            this.simdisSplitter.Panel2.SuspendLayout();
            this.simdisSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simdisPointsGrid)).BeginInit();
            this.mergedTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mergedSplitter)).BeginInit();
            this.mergedSplitter.Panel1.SuspendLayout();
            this.mergedSplitter.Panel2.SuspendLayout();
            this.mergedSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mergedPointsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.evenedPointsGrid)).BeginInit();
            this.cutPointsTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cutPointsSplitter)).BeginInit();
            this.cutPointsSplitter.Panel1.SuspendLayout();
            this.cutPointsSplitter.Panel2.SuspendLayout();
            this.cutPointsSplitter.SuspendLayout();
            this.generateGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cutPointsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.reportMenu,
            this.toolsMenu,
            this.helpMenu});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1200, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "mainMenu";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openDhaMenuItem,
            this.recentDhaMenuItem,
            this.closeDhaMenuItem,
            this.fileMenuSeparator,
            this.openSimdisMenuItem,
            this.recentSimdisMenuItem,
            this.closeSimdisMenuItem,
            this.exitMenuSeparator,
            this.exitMenuItem});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            this.fileMenu.DropDownOpening += new System.EventHandler(this.HandleFileMenuOpening);
            // 
            // openDhaMenuItem
            // 
            this.openDhaMenuItem.Name = "openDhaMenuItem";
            this.openDhaMenuItem.Size = new System.Drawing.Size(242, 22);
            this.openDhaMenuItem.Text = "&Open DHA Results...";
            this.openDhaMenuItem.Click += new System.EventHandler(this.HandleOpenDhaMenuClick);
            // 
            // recentDhaMenuItem
            // 
            this.recentDhaMenuItem.Name = "recentDhaMenuItem";
            this.recentDhaMenuItem.Size = new System.Drawing.Size(242, 22);
            this.recentDhaMenuItem.Text = "Recent DHA Results";
            this.recentDhaMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleRecentDhaClicked);
            // 
            // closeDhaMenuItem
            // 
            this.closeDhaMenuItem.Name = "closeDhaMenuItem";
            this.closeDhaMenuItem.Size = new System.Drawing.Size(242, 22);
            this.closeDhaMenuItem.Text = "&Close DHA Results";
            this.closeDhaMenuItem.Click += new System.EventHandler(this.HandleCloseDhaMenuClick);
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = "fileMenuSeparator";
            this.fileMenuSeparator.Size = new System.Drawing.Size(239, 6);
            // 
            // openSimdisMenuItem
            // 
            this.openSimdisMenuItem.Name = "openSimdisMenuItem";
            this.openSimdisMenuItem.Size = new System.Drawing.Size(242, 22);
            this.openSimdisMenuItem.Text = "Open &SimDis Results...";
            this.openSimdisMenuItem.Click += new System.EventHandler(this.HandleOpenSimdisMenuClick);
            // 
            // recentSimdisMenuItem
            // 
            this.recentSimdisMenuItem.Name = "recentSimdisMenuItem";
            this.recentSimdisMenuItem.Size = new System.Drawing.Size(242, 22);
            this.recentSimdisMenuItem.Text = "Recent SimDis Results";
            this.recentSimdisMenuItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleRecentSimdisClicked);
            // 
            // closeSimdisMenuItem
            // 
            this.closeSimdisMenuItem.Name = "closeSimdisMenuItem";
            this.closeSimdisMenuItem.Size = new System.Drawing.Size(242, 22);
            this.closeSimdisMenuItem.Text = "Close SimDis &Results";
            this.closeSimdisMenuItem.Click += new System.EventHandler(this.HandleCloseSimdisMenuClick);
            // 
            // exitMenuSeparator
            // 
            this.exitMenuSeparator.Name = "exitMenuSeparator";
            this.exitMenuSeparator.Size = new System.Drawing.Size(239, 6);
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Size = new System.Drawing.Size(242, 22);
            this.exitMenuItem.Text = "E&xit";
            this.exitMenuItem.Click += new System.EventHandler(this.HandleExitClick);
            // 
            // reportMenu
            // 
            this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printReportMenuItem,
            this.saveReportMenuItem,
            this.graphAnalysisMenuItem});
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.Size = new System.Drawing.Size(54, 20);
            this.reportMenu.Text = "&Report";
            // 
            // printReportMenuItem
            // 
            this.printReportMenuItem.Name = "printReportMenuItem";
            this.printReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.printReportMenuItem.Text = "&Print Report...";
            this.printReportMenuItem.Click += new System.EventHandler(this.HandlePrintReportClick);
            // 
            // saveReportMenuItem
            // 
            this.saveReportMenuItem.Name = "saveReportMenuItem";
            this.saveReportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.saveReportMenuItem.Text = "&Save Report as PDF...";
            this.saveReportMenuItem.Click += new System.EventHandler(this.HandleSaveReportClick);
            // 
            // graphAnalysisMenuItem
            // 
            this.graphAnalysisMenuItem.Name = "graphAnalysisMenuItem";
            this.graphAnalysisMenuItem.Size = new System.Drawing.Size(222, 22);
            this.graphAnalysisMenuItem.Text = "&Graph Data Analysis...";
            this.graphAnalysisMenuItem.Click += new System.EventHandler(this.HandleGraphAnalysisMenuClick);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.appearanceMenu,
            this.optionsMenuItem,
            this.libraryMenuItem});
            this.toolsMenu.Name = "toolsMenu";
            this.toolsMenu.Size = new System.Drawing.Size(46, 20);
            this.toolsMenu.Text = "&Tools";
            this.toolsMenu.DropDownOpening += new System.EventHandler(this.HandleToolsMenuOpening);
            // 
            // appearanceMenu
            // 
            this.appearanceMenu.Name = "appearanceMenu";
            this.appearanceMenu.Size = new System.Drawing.Size(245, 22);
            this.appearanceMenu.Text = "&Appearance";
            this.appearanceMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleAppearanceClicked);
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Size = new System.Drawing.Size(245, 22);
            this.optionsMenuItem.Text = "&Options...";
            this.optionsMenuItem.Click += new System.EventHandler(this.HandleOptionsMenuClick);
            // 
            // libraryMenuItem
            // 
            this.libraryMenuItem.Name = "libraryMenuItem";
            this.libraryMenuItem.Size = new System.Drawing.Size(245, 22);
            this.libraryMenuItem.Text = "Master &Component Library...";
            this.libraryMenuItem.Click += new System.EventHandler(this.HandleLibraryMenuClick);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpContentsMenuItem,
            this.logMenuSeparator,
            this.errorLogMenuItem,
            this.messageLogMenuItem,
            this.traceLogMenuItem,
            this.aboutMenuItem});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(44, 20);
            this.helpMenu.Text = "&Help";
            // 
            // helpContentsMenuItem
            // 
            this.helpContentsMenuItem.Name = "helpContentsMenuItem";
            this.helpContentsMenuItem.Size = new System.Drawing.Size(180, 22);
            this.helpContentsMenuItem.Text = "&Contents";
            this.helpContentsMenuItem.Click += new System.EventHandler(this.HandleHelpContentsClick);
            // 
            // logMenuSeparator
            // 
            this.logMenuSeparator.Name = "logMenuSeparator";
            this.logMenuSeparator.Size = new System.Drawing.Size(239, 6);
            // 
            // errorLogMenuItem
            // 
            this.errorLogMenuItem.Name = "errorLogMenuItem";
            this.errorLogMenuItem.Size = new System.Drawing.Size(180, 22);
            this.errorLogMenuItem.Text = "&Error Log";
            this.errorLogMenuItem.Click += new System.EventHandler(this.HandleErrorLogClick);
            // 
            // messageLogMenuItem
            // 
            this.messageLogMenuItem.Name = "messageLogMenuItem";
            this.messageLogMenuItem.Size = new System.Drawing.Size(180, 22);
            this.messageLogMenuItem.Text = "&Message Log";
            this.messageLogMenuItem.Click += new System.EventHandler(this.HandleMessageLogClick);
            // 
            // traceLogMenuItem
            // 
            this.traceLogMenuItem.Name = "traceLogMenuItem";
            this.traceLogMenuItem.Size = new System.Drawing.Size(180, 22);
            this.traceLogMenuItem.Text = "&Trace Log";
            this.traceLogMenuItem.Click += new System.EventHandler(this.HandleTraceLogClick);
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutMenuItem.Text = "&About...";
            this.aboutMenuItem.Click += new System.EventHandler(this.HandleAboutClick);
            // 
            // mainSplitter
            // 
            this.mainSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitter.Location = new System.Drawing.Point(0, 24);
            this.mainSplitter.Name = "mainSplitter";
            // 
            // mainSplitter.Panel1
            // 
            this.mainSplitter.Panel1.Controls.Add(this.layoutPanel);
            this.mainSplitter.Panel1.Controls.Add(this.scrollBar);
            this.mainSplitter.Panel1.Controls.Add(this.selectedLabel);
            this.mainSplitter.Panel1.Controls.Add(this.rightPanel);
            this.mainSplitter.Panel1.Controls.Add(this.statusLabel);
            this.mainSplitter.Panel1.Controls.Add(this.chartPanel);
            // 
            // mainSplitter.Panel2
            // 
            this.mainSplitter.Panel2.Controls.Add(this.resultsTabs);
            this.mainSplitter.Size = new System.Drawing.Size(1200, 776);
            this.mainSplitter.SplitterDistance = 560;
            this.mainSplitter.TabIndex = 1;
            // 
            // layoutPanel
            // 
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Controls.Add(this.rawMergeChart, 0, 0);
            this.layoutPanel.Controls.Add(this.sampleChart, 0, 2);
            this.layoutPanel.Controls.Add(this.finalMergeChart, 0, 3);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 78);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 5;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.layoutPanel.SetRowSpan(this.rawMergeChart, 2);
            this.layoutPanel.SetRowSpan(this.finalMergeChart, 2);
            this.layoutPanel.Size = new System.Drawing.Size(543, 636);
            this.layoutPanel.TabIndex = 2;
            // 
            // rawMergeChart
            // 
            this.rawMergeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rawMergeChart.Location = new System.Drawing.Point(3, 3);
            this.rawMergeChart.Name = "rawMergeChart";
            this.rawMergeChart.Series.Add(this.rawMergeLine);
            this.rawMergeChart.Size = new System.Drawing.Size(537, 150);
            this.rawMergeChart.TabIndex = 0;
            // 
            // rawMergeLine
            // 
            this.rawMergeLine.Title = "Raw Merge";
            // 
            // sampleChart
            // 
            this.sampleChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sampleChart.Location = new System.Drawing.Point(3, 3);
            this.sampleChart.Name = "sampleChart";
            this.sampleChart.Series.Add(this.dhaLine);
            this.sampleChart.Series.Add(this.simdisLine);
            this.sampleChart.Size = new System.Drawing.Size(537, 150);
            this.sampleChart.TabIndex = 1;
            // 
            // dhaLine
            // 
            this.dhaLine.Title = "DHA";
            // 
            // simdisLine
            // 
            this.simdisLine.Title = "SimDis";
            // 
            // finalMergeChart
            // 
            this.finalMergeChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.finalMergeChart.Location = new System.Drawing.Point(3, 3);
            this.finalMergeChart.Name = "finalMergeChart";
            this.finalMergeChart.Series.Add(this.finalDhaLine);
            this.finalMergeChart.Series.Add(this.finalSimdisLine);
            this.finalMergeChart.Size = new System.Drawing.Size(537, 150);
            this.finalMergeChart.TabIndex = 2;
            // 
            // finalDhaLine
            // 
            this.finalDhaLine.Title = "Final Merge DHA";
            // 
            // finalSimdisLine
            // 
            this.finalSimdisLine.Title = "Final Merge SimDis";
            // 
            // scrollBar
            // 
            this.scrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.scrollBar.LargeChange = 10;
            this.scrollBar.Location = new System.Drawing.Point(543, 78);
            this.scrollBar.Maximum = 54;
            this.scrollBar.Name = "scrollBar";
            this.scrollBar.Size = new System.Drawing.Size(17, 636);
            this.scrollBar.TabIndex = 3;
            this.scrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HandleScrollChanged);
            // 
            // selectedLabel
            // 
            this.selectedLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.selectedLabel.Location = new System.Drawing.Point(0, 714);
            this.selectedLabel.Name = "selectedLabel";
            this.selectedLabel.Size = new System.Drawing.Size(560, 20);
            this.selectedLabel.TabIndex = 4;
            this.selectedLabel.Text = "";
            this.selectedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rightPanel
            // 
            this.rightPanel.Controls.Add(this.mergeButton);
            this.rightPanel.Controls.Add(this.graphAnalysisButton);
            this.rightPanel.Controls.Add(this.reportButton);
            this.rightPanel.Controls.Add(this.swapAxesButton);
            this.rightPanel.Controls.Add(this.exitButton);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rightPanel.Location = new System.Drawing.Point(0, 734);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(560, 42);
            this.rightPanel.TabIndex = 5;
            // 
            // mergeButton
            // 
            this.mergeButton.BackColor = System.Drawing.Color.LightYellow;
            this.mergeButton.Location = new System.Drawing.Point(8, 8);
            this.mergeButton.Name = "mergeButton";
            this.mergeButton.Size = new System.Drawing.Size(90, 26);
            this.mergeButton.TabIndex = 0;
            this.mergeButton.Text = "Merge";
            this.mergeButton.UseVisualStyleBackColor = false;
            this.mergeButton.Click += new System.EventHandler(this.HandleMergeClick);
            // 
            // graphAnalysisButton
            // 
            this.graphAnalysisButton.BackColor = System.Drawing.Color.LightYellow;
            this.graphAnalysisButton.Location = new System.Drawing.Point(104, 8);
            this.graphAnalysisButton.Name = "graphAnalysisButton";
            this.graphAnalysisButton.Size = new System.Drawing.Size(110, 26);
            this.graphAnalysisButton.TabIndex = 1;
            this.graphAnalysisButton.Text = "Graph Analysis";
            this.graphAnalysisButton.UseVisualStyleBackColor = false;
            this.graphAnalysisButton.Click += new System.EventHandler(this.HandleGraphAnalysisClick);
            // 
            // reportButton
            // 
            this.reportButton.BackColor = System.Drawing.Color.LightYellow;
            this.reportButton.Location = new System.Drawing.Point(220, 8);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(90, 26);
            this.reportButton.TabIndex = 2;
            this.reportButton.Text = "Report";
            this.reportButton.UseVisualStyleBackColor = false;
            this.reportButton.Click += new System.EventHandler(this.HandleReportClick);
            // 
            // swapAxesButton
            // 
            this.swapAxesButton.BackColor = System.Drawing.Color.LightYellow;
            this.swapAxesButton.Location = new System.Drawing.Point(316, 8);
            this.swapAxesButton.Name = "swapAxesButton";
            this.swapAxesButton.Size = new System.Drawing.Size(110, 26);
            this.swapAxesButton.TabIndex = 3;
            this.swapAxesButton.Text = "Swap Axes";
            this.swapAxesButton.UseVisualStyleBackColor = false;
            this.swapAxesButton.Click += new System.EventHandler(this.HandleSwapAxesClick);
            // 
            // exitButton
            // 
            this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.exitButton.BackColor = System.Drawing.Color.LightYellow;
            this.exitButton.Location = new System.Drawing.Point(462, 8);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(90, 26);
            this.exitButton.TabIndex = 4;
            this.exitButton.Text = "Exit";
            this.exitButton.UseVisualStyleBackColor = false;
            this.exitButton.Click += new System.EventHandler(this.HandleExitClick);
            // 
            // statusLabel
            // 
            this.statusLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.statusLabel.Location = new System.Drawing.Point(0, 42);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(560, 36);
            this.statusLabel.TabIndex = 6;
            this.statusLabel.Text = "";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chartPanel
            // 
            this.chartPanel.Controls.Add(this.openDhaButton);
            this.chartPanel.Controls.Add(this.closeDhaButton);
            this.chartPanel.Controls.Add(this.openSimdisButton);
            this.chartPanel.Controls.Add(this.closeSimdisButton);
            this.chartPanel.Controls.Add(this.optionsButton);
            this.chartPanel.Controls.Add(this.hideResultsButton);
            this.chartPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartPanel.Location = new System.Drawing.Point(0, 0);
            this.chartPanel.Name = "chartPanel";
            this.chartPanel.Size = new System.Drawing.Size(560, 42);
            this.chartPanel.TabIndex = 0;
            // 
            // openDhaButton
            // 
            this.openDhaButton.BackColor = System.Drawing.Color.LightYellow;
            this.openDhaButton.Location = new System.Drawing.Point(8, 8);
            this.openDhaButton.Name = "openDhaButton";
            this.openDhaButton.Size = new System.Drawing.Size(84, 26);
            this.openDhaButton.TabIndex = 0;
            this.openDhaButton.Text = "Open DHA";
            this.openDhaButton.UseVisualStyleBackColor = false;
            this.openDhaButton.Click += new System.EventHandler(this.HandleOpenDhaClick);
            // 
            // closeDhaButton
            // 
            this.closeDhaButton.BackColor = System.Drawing.Color.LightYellow;
            this.closeDhaButton.Location = new System.Drawing.Point(98, 8);
            this.closeDhaButton.Name = "closeDhaButton";
            this.closeDhaButton.Size = new System.Drawing.Size(84, 26);
            this.closeDhaButton.TabIndex = 1;
            this.closeDhaButton.Text = "Close DHA";
            this.closeDhaButton.UseVisualStyleBackColor = false;
            this.closeDhaButton.Click += new System.EventHandler(this.HandleCloseDhaClick);
            // 
            // openSimdisButton
            // 
            this.openSimdisButton.BackColor = System.Drawing.Color.LightYellow;
            this.openSimdisButton.Location = new System.Drawing.Point(188, 8);
            this.openSimdisButton.Name = "openSimdisButton";
            this.openSimdisButton.Size = new System.Drawing.Size(84, 26);
            this.openSimdisButton.TabIndex = 2;
            this.openSimdisButton.Text = "Open SimDis";
            this.openSimdisButton.UseVisualStyleBackColor = false;
            this.openSimdisButton.Click += new System.EventHandler(this.HandleOpenSimdisClick);
            // 
            // closeSimdisButton
            // 
            this.closeSimdisButton.BackColor = System.Drawing.Color.LightYellow;
            this.closeSimdisButton.Location = new System.Drawing.Point(278, 8);
            this.closeSimdisButton.Name = "closeSimdisButton";
            this.closeSimdisButton.Size = new System.Drawing.Size(84, 26);
            this.closeSimdisButton.TabIndex = 3;
            this.closeSimdisButton.Text = "Close SimDis";
            this.closeSimdisButton.UseVisualStyleBackColor = false;
            this.closeSimdisButton.Click += new System.EventHandler(this.HandleCloseSimdisClick);
            // 
            // optionsButton
            // 
            this.optionsButton.BackColor = System.Drawing.Color.LightYellow;
            this.optionsButton.Location = new System.Drawing.Point(368, 8);
            this.optionsButton.Name = "optionsButton";
            this.optionsButton.Size = new System.Drawing.Size(84, 26);
            this.optionsButton.TabIndex = 4;
            this.optionsButton.Text = "Options";
            this.optionsButton.UseVisualStyleBackColor = false;
            this.optionsButton.Click += new System.EventHandler(this.HandleOptionsClick);
            // 
            // hideResultsButton
            // 
            this.hideResultsButton.BackColor = System.Drawing.Color.LightYellow;
            this.hideResultsButton.Location = new System.Drawing.Point(458, 8);
            this.hideResultsButton.Name = "hideResultsButton";
            this.hideResultsButton.Size = new System.Drawing.Size(84, 26);
            this.hideResultsButton.TabIndex = 5;
            this.hideResultsButton.Text = "Hide Results";
            this.hideResultsButton.UseVisualStyleBackColor = false;
            this.hideResultsButton.Visible = false;
            // 
            // resultsTabs
            // 
            this.resultsTabs.Controls.Add(this.dhaTab);
            this.resultsTabs.Controls.Add(this.simdisTab);
            this.resultsTabs.Controls.Add(this.mergedTab);
            this.resultsTabs.Controls.Add(this.cutPointsTab);
            this.resultsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsTabs.Location = new System.Drawing.Point(0, 0);
            this.resultsTabs.Name = "resultsTabs";
            this.resultsTabs.SelectedIndex = 0;
            this.resultsTabs.Size = new System.Drawing.Size(636, 776);
            this.resultsTabs.TabIndex = 0;
            this.resultsTabs.SelectedIndexChanged += new System.EventHandler(this.HandleRefreshViewsClick);
            // 
            // dhaTab
            // 
            this.dhaTab.BackColor = System.Drawing.Color.LightYellow;
            this.dhaTab.Controls.Add(this.dhaSplitter);
            this.dhaTab.Location = new System.Drawing.Point(4, 22);
            this.dhaTab.Name = "pgeDHAResults";
            this.dhaTab.Padding = new System.Windows.Forms.Padding(3);
            this.dhaTab.Size = new System.Drawing.Size(628, 750);
            this.dhaTab.TabIndex = 0;
            this.dhaTab.Text = "DHA Results";
            // 
            // dhaSplitter
            // 
            this.dhaSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dhaSplitter.Location = new System.Drawing.Point(3, 3);
            this.dhaSplitter.Name = "dhaSplitter";
            this.dhaSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // dhaSplitter.Panel1
            // 
            this.dhaSplitter.Panel1.Controls.Add(this.dhaComponentsLabel);
            this.dhaSplitter.Panel1.Controls.Add(this.dhaComponentsCopyButton);
            this.dhaSplitter.Panel1.Controls.Add(this.dhaComponentsGrid);
            // 
            // dhaSplitter.Panel2
            // 
            this.dhaSplitter.Panel2.Controls.Add(this.dhaPointsLabel);
            this.dhaSplitter.Panel2.Controls.Add(this.dhaPointsCopyButton);
            this.dhaSplitter.Panel2.Controls.Add(this.dhaPointsGrid);
            this.dhaSplitter.Size = new System.Drawing.Size(622, 744);
            this.dhaSplitter.SplitterDistance = 400;
            this.dhaSplitter.TabIndex = 0;
            // 
            // dhaComponentsLabel
            // 
            this.dhaComponentsLabel.Location = new System.Drawing.Point(3, 6);
            this.dhaComponentsLabel.Name = "dhaComponentsLabel";
            this.dhaComponentsLabel.Size = new System.Drawing.Size(500, 20);
            this.dhaComponentsLabel.TabIndex = 0;
            this.dhaComponentsLabel.Text = "DHA Components";
            this.dhaComponentsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dhaComponentsCopyButton
            // 
            this.dhaComponentsCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dhaComponentsCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.dhaComponentsCopyButton.Location = new System.Drawing.Point(539, 3);
            this.dhaComponentsCopyButton.Name = "dhaComponentsCopyButton";
            this.dhaComponentsCopyButton.Size = new System.Drawing.Size(80, 26);
            this.dhaComponentsCopyButton.TabIndex = 1;
            this.dhaComponentsCopyButton.Text = "Copy";
            this.dhaComponentsCopyButton.UseVisualStyleBackColor = false;
            this.dhaComponentsCopyButton.Click += new System.EventHandler(this.HandleDhaComponentsCopyClick);
            // 
            // dhaComponentsGrid
            // 
            this.dhaComponentsGrid.AllowUserToAddRows = false;
            this.dhaComponentsGrid.AllowUserToDeleteRows = false;
            this.dhaComponentsGrid.AllowUserToResizeRows = false;
            this.dhaComponentsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dhaComponentsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dhaComponentsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dhaComponentsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dhaComponentsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.rtColumn,
            this.riColumn,
            this.massPercentColumn,
            this.cumulativeMassColumn,
            this.bpcColumn,
            this.bpfColumn});
            this.dhaComponentsGrid.Location = new System.Drawing.Point(3, 34);
            this.dhaComponentsGrid.Name = "dhaComponentsGrid";
            this.dhaComponentsGrid.ReadOnly = true;
            this.dhaComponentsGrid.Size = new System.Drawing.Size(616, 363);
            this.dhaComponentsGrid.TabIndex = 2;
            // 
            // nameColumn
            // 
            this.nameColumn.FillWeight = 160F;
            this.nameColumn.HeaderText = "Component";
            this.nameColumn.Name = "nameColumn";
            this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // rtColumn
            // 
            this.rtColumn.FillWeight = 100F;
            this.rtColumn.HeaderText = "RT (min)";
            this.rtColumn.Name = "rtColumn";
            this.rtColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // riColumn
            // 
            this.riColumn.FillWeight = 100F;
            this.riColumn.HeaderText = "RI";
            this.riColumn.Name = "riColumn";
            this.riColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // massPercentColumn
            // 
            this.massPercentColumn.FillWeight = 100F;
            this.massPercentColumn.HeaderText = "Mass %";
            this.massPercentColumn.Name = "massPercentColumn";
            this.massPercentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cumulativeMassColumn
            // 
            this.cumulativeMassColumn.FillWeight = 100F;
            this.cumulativeMassColumn.HeaderText = "Cum. Mass %";
            this.cumulativeMassColumn.Name = "cumulativeMassColumn";
            this.cumulativeMassColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bpcColumn
            // 
            this.bpcColumn.FillWeight = 100F;
            this.bpcColumn.HeaderText = "BP (°C)";
            this.bpcColumn.Name = "bpcColumn";
            this.bpcColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bpfColumn
            // 
            this.bpfColumn.FillWeight = 100F;
            this.bpfColumn.HeaderText = "BP (°F)";
            this.bpfColumn.Name = "bpfColumn";
            this.bpfColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dhaPointsLabel
            // 
            this.dhaPointsLabel.Location = new System.Drawing.Point(3, 6);
            this.dhaPointsLabel.Name = "dhaPointsLabel";
            this.dhaPointsLabel.Size = new System.Drawing.Size(500, 20);
            this.dhaPointsLabel.TabIndex = 0;
            this.dhaPointsLabel.Text = "DHA Simulated Distillation";
            this.dhaPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dhaPointsCopyButton
            // 
            this.dhaPointsCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dhaPointsCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.dhaPointsCopyButton.Location = new System.Drawing.Point(539, 3);
            this.dhaPointsCopyButton.Name = "dhaPointsCopyButton";
            this.dhaPointsCopyButton.Size = new System.Drawing.Size(80, 26);
            this.dhaPointsCopyButton.TabIndex = 1;
            this.dhaPointsCopyButton.Text = "Copy";
            this.dhaPointsCopyButton.UseVisualStyleBackColor = false;
            this.dhaPointsCopyButton.Click += new System.EventHandler(this.OnDhaPointsCopyClick);
            // 
            // dhaPointsGrid
            // 
            this.dhaPointsGrid.AllowUserToAddRows = false;
            this.dhaPointsGrid.AllowUserToDeleteRows = false;
            this.dhaPointsGrid.AllowUserToResizeRows = false;
            this.dhaPointsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dhaPointsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dhaPointsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dhaPointsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dhaPointsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dhaPointsWeightColumn,
            this.dhaPointsDegCColumn,
            this.dhaPointsDegFColumn});
            this.dhaPointsGrid.Location = new System.Drawing.Point(3, 34);
            this.dhaPointsGrid.Name = "dhaPointsGrid";
            this.dhaPointsGrid.ReadOnly = true;
            this.dhaPointsGrid.Size = new System.Drawing.Size(616, 303);
            this.dhaPointsGrid.TabIndex = 2;
            // 
            // dhaPointsWeightColumn
            // 
            this.dhaPointsWeightColumn.FillWeight = 100F;
            this.dhaPointsWeightColumn.HeaderText = "Wt% Off";
            this.dhaPointsWeightColumn.Name = "dhaPointsWeightColumn";
            this.dhaPointsWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dhaPointsDegCColumn
            // 
            this.dhaPointsDegCColumn.FillWeight = 100F;
            this.dhaPointsDegCColumn.HeaderText = "Temp. (°C)";
            this.dhaPointsDegCColumn.Name = "dhaPointsDegCColumn";
            this.dhaPointsDegCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dhaPointsDegFColumn
            // 
            this.dhaPointsDegFColumn.FillWeight = 100F;
            this.dhaPointsDegFColumn.HeaderText = "Temp. (°F)";
            this.dhaPointsDegFColumn.Name = "dhaPointsDegFColumn";
            this.dhaPointsDegFColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // simdisTab
            // 
            this.simdisTab.BackColor = System.Drawing.Color.LightYellow;
            this.simdisTab.Controls.Add(this.simdisSplitter);
            this.simdisTab.Location = new System.Drawing.Point(4, 22);
            this.simdisTab.Name = "pgeSimdisResults";
            this.simdisTab.Padding = new System.Windows.Forms.Padding(3);
            this.simdisTab.Size = new System.Drawing.Size(628, 750);
            this.simdisTab.TabIndex = 1;
            this.simdisTab.Text = "SimDis Results";
            // 
            // simdisSplitter
            // 
            this.simdisSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simdisSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.simdisSplitter.IsSplitterFixed = true;
            this.simdisSplitter.Location = new System.Drawing.Point(3, 3);
            this.simdisSplitter.Name = "simdisSplitter";
            this.simdisSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // simdisSplitter.Panel1
            // 
            this.simdisSplitter.Panel1.Controls.Add(this.simdisPointsCopyButton);
            // 
            // simdisSplitter.Panel2
            // 
            this.simdisSplitter.Panel2.Controls.Add(this.simdisPointsGrid);
            this.simdisSplitter.Size = new System.Drawing.Size(622, 744);
            this.simdisSplitter.SplitterDistance = 34;
            this.simdisSplitter.TabIndex = 0;
            // 
            // simdisPointsCopyButton
            // 
            this.simdisPointsCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simdisPointsCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.simdisPointsCopyButton.Location = new System.Drawing.Point(539, 4);
            this.simdisPointsCopyButton.Name = "simdisPointsCopyButton";
            this.simdisPointsCopyButton.Size = new System.Drawing.Size(80, 26);
            this.simdisPointsCopyButton.TabIndex = 0;
            this.simdisPointsCopyButton.Text = "Copy";
            this.simdisPointsCopyButton.UseVisualStyleBackColor = false;
            this.simdisPointsCopyButton.Click += new System.EventHandler(this.OnSimdisPointsCopyClick);
            // 
            // simdisPointsGrid
            // 
            this.simdisPointsGrid.AllowUserToAddRows = false;
            this.simdisPointsGrid.AllowUserToDeleteRows = false;
            this.simdisPointsGrid.AllowUserToResizeRows = false;
            this.simdisPointsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.simdisPointsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.simdisPointsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.simdisPointsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.simdisPointsWeightColumn,
            this.simdisPointsDegCColumn,
            this.simdisPointsDegFColumn});
            this.simdisPointsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simdisPointsGrid.Location = new System.Drawing.Point(0, 0);
            this.simdisPointsGrid.Name = "simdisPointsGrid";
            this.simdisPointsGrid.ReadOnly = true;
            this.simdisPointsGrid.Size = new System.Drawing.Size(622, 706);
            this.simdisPointsGrid.TabIndex = 0;
            // 
            // simdisPointsWeightColumn
            // 
            this.simdisPointsWeightColumn.FillWeight = 100F;
            this.simdisPointsWeightColumn.HeaderText = "Wt% Off";
            this.simdisPointsWeightColumn.Name = "simdisPointsWeightColumn";
            this.simdisPointsWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // simdisPointsDegCColumn
            // 
            this.simdisPointsDegCColumn.FillWeight = 100F;
            this.simdisPointsDegCColumn.HeaderText = "Temp. (°C)";
            this.simdisPointsDegCColumn.Name = "simdisPointsDegCColumn";
            this.simdisPointsDegCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // simdisPointsDegFColumn
            // 
            this.simdisPointsDegFColumn.FillWeight = 100F;
            this.simdisPointsDegFColumn.HeaderText = "Temp. (°F)";
            this.simdisPointsDegFColumn.Name = "simdisPointsDegFColumn";
            this.simdisPointsDegFColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mergedTab
            // 
            this.mergedTab.BackColor = System.Drawing.Color.LightYellow;
            this.mergedTab.Controls.Add(this.mergedSplitter);
            this.mergedTab.Location = new System.Drawing.Point(4, 22);
            this.mergedTab.Name = "pgeMergedResults";
            this.mergedTab.Padding = new System.Windows.Forms.Padding(3);
            this.mergedTab.Size = new System.Drawing.Size(628, 750);
            this.mergedTab.TabIndex = 2;
            this.mergedTab.Text = "Merged Results";
            // 
            // mergedSplitter
            // 
            this.mergedSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mergedSplitter.Location = new System.Drawing.Point(3, 3);
            this.mergedSplitter.Name = "mergedSplitter";
            // 
            // mergedSplitter.Panel1
            // 
            this.mergedSplitter.Panel1.Controls.Add(this.dhaEndWeightCaption);
            this.mergedSplitter.Panel1.Controls.Add(this.dhaEndWeightLabel);
            this.mergedSplitter.Panel1.Controls.Add(this.startGapCaption);
            this.mergedSplitter.Panel1.Controls.Add(this.startGapLabel);
            this.mergedSplitter.Panel1.Controls.Add(this.mergeTemperatureFCaption);
            this.mergedSplitter.Panel1.Controls.Add(this.mergeTemperatureFLabel);
            this.mergedSplitter.Panel1.Controls.Add(this.gradientCaption);
            this.mergedSplitter.Panel1.Controls.Add(this.gradientLabel);
            this.mergedSplitter.Panel1.Controls.Add(this.mergedPointsLabel);
            this.mergedSplitter.Panel1.Controls.Add(this.mergedPointsCopyButton);
            this.mergedSplitter.Panel1.Controls.Add(this.mergedPointsGrid);
            // 
            // mergedSplitter.Panel2
            // 
            this.mergedSplitter.Panel2.Controls.Add(this.simdisStartWeightCaption);
            this.mergedSplitter.Panel2.Controls.Add(this.simdisStartWeightLabel);
            this.mergedSplitter.Panel2.Controls.Add(this.totalRecoveryCaption);
            this.mergedSplitter.Panel2.Controls.Add(this.totalRecoveryLabel);
            this.mergedSplitter.Panel2.Controls.Add(this.mergeTemperatureCCaption);
            this.mergedSplitter.Panel2.Controls.Add(this.mergeTemperatureCLabel);
            this.mergedSplitter.Panel2.Controls.Add(this.evenedPointsLabel);
            this.mergedSplitter.Panel2.Controls.Add(this.evenedPointsCopyButton);
            this.mergedSplitter.Panel2.Controls.Add(this.evenedPointsGrid);
            this.mergedSplitter.Size = new System.Drawing.Size(622, 744);
            this.mergedSplitter.SplitterDistance = 309;
            this.mergedSplitter.TabIndex = 0;
            // 
            // dhaEndWeightCaption
            // 
            this.dhaEndWeightCaption.Location = new System.Drawing.Point(3, 8);
            this.dhaEndWeightCaption.Name = "dhaEndWeightCaption";
            this.dhaEndWeightCaption.Size = new System.Drawing.Size(150, 20);
            this.dhaEndWeightCaption.TabIndex = 0;
            this.dhaEndWeightCaption.Text = "DHA Wt% at Merge:";
            this.dhaEndWeightCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dhaEndWeightLabel
            // 
            this.dhaEndWeightLabel.BackColor = System.Drawing.Color.White;
            this.dhaEndWeightLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dhaEndWeightLabel.Location = new System.Drawing.Point(157, 8);
            this.dhaEndWeightLabel.Name = "dhaEndWeightLabel";
            this.dhaEndWeightLabel.Size = new System.Drawing.Size(140, 20);
            this.dhaEndWeightLabel.TabIndex = 1;
            this.dhaEndWeightLabel.Text = "";
            this.dhaEndWeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // startGapCaption
            // 
            this.startGapCaption.Location = new System.Drawing.Point(3, 34);
            this.startGapCaption.Name = "startGapCaption";
            this.startGapCaption.Size = new System.Drawing.Size(150, 20);
            this.startGapCaption.TabIndex = 2;
            this.startGapCaption.Text = "Difference at Merge:";
            this.startGapCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startGapLabel
            // 
            this.startGapLabel.BackColor = System.Drawing.Color.White;
            this.startGapLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.startGapLabel.Location = new System.Drawing.Point(157, 34);
            this.startGapLabel.Name = "startGapLabel";
            this.startGapLabel.Size = new System.Drawing.Size(140, 20);
            this.startGapLabel.TabIndex = 3;
            this.startGapLabel.Text = "";
            this.startGapLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mergeTemperatureFCaption
            // 
            this.mergeTemperatureFCaption.Location = new System.Drawing.Point(3, 60);
            this.mergeTemperatureFCaption.Name = "mergeTemperatureFCaption";
            this.mergeTemperatureFCaption.Size = new System.Drawing.Size(150, 20);
            this.mergeTemperatureFCaption.TabIndex = 4;
            this.mergeTemperatureFCaption.Text = "Merge Temperature (°F):";
            this.mergeTemperatureFCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mergeTemperatureFLabel
            // 
            this.mergeTemperatureFLabel.BackColor = System.Drawing.Color.White;
            this.mergeTemperatureFLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mergeTemperatureFLabel.Location = new System.Drawing.Point(157, 60);
            this.mergeTemperatureFLabel.Name = "mergeTemperatureFLabel";
            this.mergeTemperatureFLabel.Size = new System.Drawing.Size(140, 20);
            this.mergeTemperatureFLabel.TabIndex = 5;
            this.mergeTemperatureFLabel.Text = "";
            this.mergeTemperatureFLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gradientCaption
            // 
            this.gradientCaption.Location = new System.Drawing.Point(3, 86);
            this.gradientCaption.Name = "gradientCaption";
            this.gradientCaption.Size = new System.Drawing.Size(150, 20);
            this.gradientCaption.TabIndex = 6;
            this.gradientCaption.Text = "Gradient:";
            this.gradientCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gradientLabel
            // 
            this.gradientLabel.BackColor = System.Drawing.Color.White;
            this.gradientLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gradientLabel.Location = new System.Drawing.Point(157, 86);
            this.gradientLabel.Name = "gradientLabel";
            this.gradientLabel.Size = new System.Drawing.Size(140, 20);
            this.gradientLabel.TabIndex = 7;
            this.gradientLabel.Text = "";
            this.gradientLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mergedPointsLabel
            // 
            this.mergedPointsLabel.Location = new System.Drawing.Point(3, 118);
            this.mergedPointsLabel.Name = "mergedPointsLabel";
            this.mergedPointsLabel.Size = new System.Drawing.Size(200, 20);
            this.mergedPointsLabel.TabIndex = 8;
            this.mergedPointsLabel.Text = "Merged Results";
            this.mergedPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mergedPointsCopyButton
            // 
            this.mergedPointsCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.mergedPointsCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.mergedPointsCopyButton.Location = new System.Drawing.Point(226, 115);
            this.mergedPointsCopyButton.Name = "mergedPointsCopyButton";
            this.mergedPointsCopyButton.Size = new System.Drawing.Size(80, 26);
            this.mergedPointsCopyButton.TabIndex = 9;
            this.mergedPointsCopyButton.Text = "Copy";
            this.mergedPointsCopyButton.UseVisualStyleBackColor = false;
            this.mergedPointsCopyButton.Click += new System.EventHandler(this.OnMergedPointsCopyClick);
            // 
            // mergedPointsGrid
            // 
            this.mergedPointsGrid.AllowUserToAddRows = false;
            this.mergedPointsGrid.AllowUserToDeleteRows = false;
            this.mergedPointsGrid.AllowUserToResizeRows = false;
            this.mergedPointsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mergedPointsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.mergedPointsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.mergedPointsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mergedPointsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.mergedPointsWeightColumn,
            this.mergedPointsDegCColumn,
            this.mergedPointsDegFColumn});
            this.mergedPointsGrid.Location = new System.Drawing.Point(3, 146);
            this.mergedPointsGrid.Name = "mergedPointsGrid";
            this.mergedPointsGrid.ReadOnly = true;
            this.mergedPointsGrid.Size = new System.Drawing.Size(303, 595);
            this.mergedPointsGrid.TabIndex = 10;
            // 
            // mergedPointsWeightColumn
            // 
            this.mergedPointsWeightColumn.FillWeight = 100F;
            this.mergedPointsWeightColumn.HeaderText = "Wt% Off";
            this.mergedPointsWeightColumn.Name = "mergedPointsWeightColumn";
            this.mergedPointsWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mergedPointsDegCColumn
            // 
            this.mergedPointsDegCColumn.FillWeight = 100F;
            this.mergedPointsDegCColumn.HeaderText = "Temp. (°C)";
            this.mergedPointsDegCColumn.Name = "mergedPointsDegCColumn";
            this.mergedPointsDegCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // mergedPointsDegFColumn
            // 
            this.mergedPointsDegFColumn.FillWeight = 100F;
            this.mergedPointsDegFColumn.HeaderText = "Temp. (°F)";
            this.mergedPointsDegFColumn.Name = "mergedPointsDegFColumn";
            this.mergedPointsDegFColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // simdisStartWeightCaption
            // 
            this.simdisStartWeightCaption.Location = new System.Drawing.Point(3, 8);
            this.simdisStartWeightCaption.Name = "simdisStartWeightCaption";
            this.simdisStartWeightCaption.Size = new System.Drawing.Size(150, 20);
            this.simdisStartWeightCaption.TabIndex = 0;
            this.simdisStartWeightCaption.Text = "SimDis Wt% at Merge:";
            this.simdisStartWeightCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // simdisStartWeightLabel
            // 
            this.simdisStartWeightLabel.BackColor = System.Drawing.Color.White;
            this.simdisStartWeightLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.simdisStartWeightLabel.Location = new System.Drawing.Point(157, 8);
            this.simdisStartWeightLabel.Name = "simdisStartWeightLabel";
            this.simdisStartWeightLabel.Size = new System.Drawing.Size(140, 20);
            this.simdisStartWeightLabel.TabIndex = 1;
            this.simdisStartWeightLabel.Text = "";
            this.simdisStartWeightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // totalRecoveryCaption
            // 
            this.totalRecoveryCaption.Location = new System.Drawing.Point(3, 34);
            this.totalRecoveryCaption.Name = "totalRecoveryCaption";
            this.totalRecoveryCaption.Size = new System.Drawing.Size(150, 20);
            this.totalRecoveryCaption.TabIndex = 2;
            this.totalRecoveryCaption.Text = "Total Recovery:";
            this.totalRecoveryCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // totalRecoveryLabel
            // 
            this.totalRecoveryLabel.BackColor = System.Drawing.Color.White;
            this.totalRecoveryLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.totalRecoveryLabel.Location = new System.Drawing.Point(157, 34);
            this.totalRecoveryLabel.Name = "totalRecoveryLabel";
            this.totalRecoveryLabel.Size = new System.Drawing.Size(140, 20);
            this.totalRecoveryLabel.TabIndex = 3;
            this.totalRecoveryLabel.Text = "";
            this.totalRecoveryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mergeTemperatureCCaption
            // 
            this.mergeTemperatureCCaption.Location = new System.Drawing.Point(3, 60);
            this.mergeTemperatureCCaption.Name = "mergeTemperatureCCaption";
            this.mergeTemperatureCCaption.Size = new System.Drawing.Size(150, 20);
            this.mergeTemperatureCCaption.TabIndex = 4;
            this.mergeTemperatureCCaption.Text = "Merge Temperature (°C):";
            this.mergeTemperatureCCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // mergeTemperatureCLabel
            // 
            this.mergeTemperatureCLabel.BackColor = System.Drawing.Color.White;
            this.mergeTemperatureCLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mergeTemperatureCLabel.Location = new System.Drawing.Point(157, 60);
            this.mergeTemperatureCLabel.Name = "mergeTemperatureCLabel";
            this.mergeTemperatureCLabel.Size = new System.Drawing.Size(140, 20);
            this.mergeTemperatureCLabel.TabIndex = 5;
            this.mergeTemperatureCLabel.Text = "";
            this.mergeTemperatureCLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // evenedPointsLabel
            // 
            this.evenedPointsLabel.Location = new System.Drawing.Point(3, 118);
            this.evenedPointsLabel.Name = "evenedPointsLabel";
            this.evenedPointsLabel.Size = new System.Drawing.Size(200, 20);
            this.evenedPointsLabel.TabIndex = 6;
            this.evenedPointsLabel.Text = "Evened Results";
            this.evenedPointsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // evenedPointsCopyButton
            // 
            this.evenedPointsCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.evenedPointsCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.evenedPointsCopyButton.Location = new System.Drawing.Point(226, 115);
            this.evenedPointsCopyButton.Name = "evenedPointsCopyButton";
            this.evenedPointsCopyButton.Size = new System.Drawing.Size(80, 26);
            this.evenedPointsCopyButton.TabIndex = 7;
            this.evenedPointsCopyButton.Text = "Copy";
            this.evenedPointsCopyButton.UseVisualStyleBackColor = false;
            this.evenedPointsCopyButton.Click += new System.EventHandler(this.OnEvenedPointsCopyClick);
            // 
            // evenedPointsGrid
            // 
            this.evenedPointsGrid.AllowUserToAddRows = false;
            this.evenedPointsGrid.AllowUserToDeleteRows = false;
            this.evenedPointsGrid.AllowUserToResizeRows = false;
            this.evenedPointsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.evenedPointsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.evenedPointsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.evenedPointsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.evenedPointsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.evenedPointsWeightColumn,
            this.evenedPointsDegCColumn,
            this.evenedPointsDegFColumn});
            this.evenedPointsGrid.Location = new System.Drawing.Point(3, 146);
            this.evenedPointsGrid.Name = "evenedPointsGrid";
            this.evenedPointsGrid.ReadOnly = true;
            this.evenedPointsGrid.Size = new System.Drawing.Size(303, 595);
            this.evenedPointsGrid.TabIndex = 8;
            // 
            // evenedPointsWeightColumn
            // 
            this.evenedPointsWeightColumn.FillWeight = 100F;
            this.evenedPointsWeightColumn.HeaderText = "Wt% Off";
            this.evenedPointsWeightColumn.Name = "evenedPointsWeightColumn";
            this.evenedPointsWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // evenedPointsDegCColumn
            // 
            this.evenedPointsDegCColumn.FillWeight = 100F;
            this.evenedPointsDegCColumn.HeaderText = "Temp. (°C)";
            this.evenedPointsDegCColumn.Name = "evenedPointsDegCColumn";
            this.evenedPointsDegCColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // evenedPointsDegFColumn
            // 
            this.evenedPointsDegFColumn.FillWeight = 100F;
            this.evenedPointsDegFColumn.HeaderText = "Temp. (°F)";
            this.evenedPointsDegFColumn.Name = "evenedPointsDegFColumn";
            this.evenedPointsDegFColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cutPointsTab
            // 
            this.cutPointsTab.BackColor = System.Drawing.Color.LightYellow;
            this.cutPointsTab.Controls.Add(this.cutPointsSplitter);
            this.cutPointsTab.Location = new System.Drawing.Point(4, 22);
            this.cutPointsTab.Name = "pgeCutPoints";
            this.cutPointsTab.Padding = new System.Windows.Forms.Padding(3);
            this.cutPointsTab.Size = new System.Drawing.Size(628, 750);
            this.cutPointsTab.TabIndex = 3;
            this.cutPointsTab.Text = "Cut Points";
            // 
            // cutPointsSplitter
            // 
            this.cutPointsSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cutPointsSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.cutPointsSplitter.Location = new System.Drawing.Point(3, 3);
            this.cutPointsSplitter.Name = "cutPointsSplitter";
            this.cutPointsSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // cutPointsSplitter.Panel1
            // 
            this.cutPointsSplitter.Panel1.Controls.Add(this.cutPointsHintLabel);
            this.cutPointsSplitter.Panel1.Controls.Add(this.generateGroupBox);
            this.cutPointsSplitter.Panel1.Controls.Add(this.unitsCaption);
            this.cutPointsSplitter.Panel1.Controls.Add(this.unitsTextBox);
            this.cutPointsSplitter.Panel1.Controls.Add(this.carbonNumberButton);
            this.cutPointsSplitter.Panel1.Controls.Add(this.importButton);
            this.cutPointsSplitter.Panel1.Controls.Add(this.exportButton);
            this.cutPointsSplitter.Panel1.Controls.Add(this.reloadDefaultButton);
            this.cutPointsSplitter.Panel1.Controls.Add(this.saveDefaultButton);
            // 
            // cutPointsSplitter.Panel2
            // 
            this.cutPointsSplitter.Panel2.Controls.Add(this.addRowButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.insertAboveButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.insertBelowButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.deleteRowsButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.clearAllButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.recalculateButton);
            this.cutPointsSplitter.Panel2.Controls.Add(this.cutPointsGrid);
            this.cutPointsSplitter.Size = new System.Drawing.Size(622, 744);
            this.cutPointsSplitter.SplitterDistance = 224;
            this.cutPointsSplitter.TabIndex = 0;
            // 
            // cutPointsHintLabel
            // 
            this.cutPointsHintLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cutPointsHintLabel.Location = new System.Drawing.Point(6, 6);
            this.cutPointsHintLabel.Name = "cutPointsHintLabel";
            this.cutPointsHintLabel.Size = new System.Drawing.Size(610, 60);
            this.cutPointsHintLabel.TabIndex = 0;
            this.cutPointsHintLabel.Text = "";
            this.cutPointsHintLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // generateGroupBox
            // 
            this.generateGroupBox.Controls.Add(this.startLabel);
            this.generateGroupBox.Controls.Add(this.startTextBox);
            this.generateGroupBox.Controls.Add(this.endLabel);
            this.generateGroupBox.Controls.Add(this.endTextBox);
            this.generateGroupBox.Controls.Add(this.stepLabel);
            this.generateGroupBox.Controls.Add(this.stepTextBox);
            this.generateGroupBox.Controls.Add(this.generateButton);
            this.generateGroupBox.Location = new System.Drawing.Point(6, 72);
            this.generateGroupBox.Name = "generateGroupBox";
            this.generateGroupBox.Size = new System.Drawing.Size(300, 146);
            this.generateGroupBox.TabIndex = 1;
            this.generateGroupBox.TabStop = false;
            this.generateGroupBox.Text = "Generate Cut Points";
            // 
            // startLabel
            // 
            this.startLabel.Location = new System.Drawing.Point(10, 26);
            this.startLabel.Name = "startLabel";
            this.startLabel.Size = new System.Drawing.Size(60, 20);
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "Start:";
            this.startLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startTextBox
            // 
            this.startTextBox.Location = new System.Drawing.Point(76, 26);
            this.startTextBox.Name = "startTextBox";
            this.startTextBox.Size = new System.Drawing.Size(90, 20);
            this.startTextBox.TabIndex = 1;
            this.startTextBox.TextChanged += new System.EventHandler(this.OnStartBoxChanged);
            // 
            // endLabel
            // 
            this.endLabel.Location = new System.Drawing.Point(10, 56);
            this.endLabel.Name = "endLabel";
            this.endLabel.Size = new System.Drawing.Size(60, 20);
            this.endLabel.TabIndex = 2;
            this.endLabel.Text = "End:";
            this.endLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // endTextBox
            // 
            this.endTextBox.Location = new System.Drawing.Point(76, 56);
            this.endTextBox.Name = "endTextBox";
            this.endTextBox.Size = new System.Drawing.Size(90, 20);
            this.endTextBox.TabIndex = 3;
            this.endTextBox.TextChanged += new System.EventHandler(this.OnEndBoxChanged);
            // 
            // stepLabel
            // 
            this.stepLabel.Location = new System.Drawing.Point(10, 86);
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Size = new System.Drawing.Size(60, 20);
            this.stepLabel.TabIndex = 4;
            this.stepLabel.Text = "Step:";
            this.stepLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // stepTextBox
            // 
            this.stepTextBox.Location = new System.Drawing.Point(76, 86);
            this.stepTextBox.Name = "stepTextBox";
            this.stepTextBox.Size = new System.Drawing.Size(90, 20);
            this.stepTextBox.TabIndex = 5;
            this.stepTextBox.TextChanged += new System.EventHandler(this.OnStepBoxChanged);
            // 
            // generateButton
            // 
            this.generateButton.BackColor = System.Drawing.Color.LightYellow;
            this.generateButton.Location = new System.Drawing.Point(180, 83);
            this.generateButton.Name = "generateButton";
            this.generateButton.Size = new System.Drawing.Size(110, 26);
            this.generateButton.TabIndex = 6;
            this.generateButton.Text = "Generate";
            this.generateButton.UseVisualStyleBackColor = false;
            this.generateButton.Click += new System.EventHandler(this.OnGenerateClick);
            // 
            // unitsCaption
            // 
            this.unitsCaption.Location = new System.Drawing.Point(316, 78);
            this.unitsCaption.Name = "unitsCaption";
            this.unitsCaption.Size = new System.Drawing.Size(80, 20);
            this.unitsCaption.TabIndex = 2;
            this.unitsCaption.Text = "Units:";
            this.unitsCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // unitsTextBox
            // 
            this.unitsTextBox.Location = new System.Drawing.Point(400, 78);
            this.unitsTextBox.Name = "unitsTextBox";
            this.unitsTextBox.ReadOnly = true;
            this.unitsTextBox.Size = new System.Drawing.Size(80, 20);
            this.unitsTextBox.TabIndex = 3;
            // 
            // carbonNumberButton
            // 
            this.carbonNumberButton.BackColor = System.Drawing.Color.LightYellow;
            this.carbonNumberButton.Location = new System.Drawing.Point(316, 110);
            this.carbonNumberButton.Name = "carbonNumberButton";
            this.carbonNumberButton.Size = new System.Drawing.Size(300, 26);
            this.carbonNumberButton.TabIndex = 4;
            this.carbonNumberButton.Text = "Load Carbon Number Cut Points...";
            this.carbonNumberButton.UseVisualStyleBackColor = false;
            this.carbonNumberButton.Click += new System.EventHandler(this.OnCarbonNumberClick);
            // 
            // importButton
            // 
            this.importButton.BackColor = System.Drawing.Color.LightYellow;
            this.importButton.Location = new System.Drawing.Point(316, 144);
            this.importButton.Name = "importButton";
            this.importButton.Size = new System.Drawing.Size(147, 26);
            this.importButton.TabIndex = 5;
            this.importButton.Text = "Import...";
            this.importButton.UseVisualStyleBackColor = false;
            this.importButton.Click += new System.EventHandler(this.OnImportClick);
            // 
            // exportButton
            // 
            this.exportButton.BackColor = System.Drawing.Color.LightYellow;
            this.exportButton.Location = new System.Drawing.Point(469, 144);
            this.exportButton.Name = "exportButton";
            this.exportButton.Size = new System.Drawing.Size(147, 26);
            this.exportButton.TabIndex = 6;
            this.exportButton.Text = "Export...";
            this.exportButton.UseVisualStyleBackColor = false;
            this.exportButton.Click += new System.EventHandler(this.OnExportFileClick);
            // 
            // reloadDefaultButton
            // 
            this.reloadDefaultButton.BackColor = System.Drawing.Color.LightYellow;
            this.reloadDefaultButton.Location = new System.Drawing.Point(316, 178);
            this.reloadDefaultButton.Name = "reloadDefaultButton";
            this.reloadDefaultButton.Size = new System.Drawing.Size(147, 26);
            this.reloadDefaultButton.TabIndex = 7;
            this.reloadDefaultButton.Text = "Reload Default";
            this.reloadDefaultButton.UseVisualStyleBackColor = false;
            this.reloadDefaultButton.Click += new System.EventHandler(this.OnReloadDefaultClick);
            // 
            // saveDefaultButton
            // 
            this.saveDefaultButton.BackColor = System.Drawing.Color.LightYellow;
            this.saveDefaultButton.Location = new System.Drawing.Point(469, 178);
            this.saveDefaultButton.Name = "saveDefaultButton";
            this.saveDefaultButton.Size = new System.Drawing.Size(147, 26);
            this.saveDefaultButton.TabIndex = 8;
            this.saveDefaultButton.Text = "Save as Default";
            this.saveDefaultButton.UseVisualStyleBackColor = false;
            this.saveDefaultButton.Click += new System.EventHandler(this.OnSaveDefaultClick);
            // 
            // addRowButton
            // 
            this.addRowButton.BackColor = System.Drawing.Color.LightYellow;
            this.addRowButton.Location = new System.Drawing.Point(6, 6);
            this.addRowButton.Name = "addRowButton";
            this.addRowButton.Size = new System.Drawing.Size(90, 26);
            this.addRowButton.TabIndex = 0;
            this.addRowButton.Text = "Add Row";
            this.addRowButton.UseVisualStyleBackColor = false;
            this.addRowButton.Click += new System.EventHandler(this.OnAddRowClick);
            // 
            // insertAboveButton
            // 
            this.insertAboveButton.BackColor = System.Drawing.Color.LightYellow;
            this.insertAboveButton.Location = new System.Drawing.Point(102, 6);
            this.insertAboveButton.Name = "insertAboveButton";
            this.insertAboveButton.Size = new System.Drawing.Size(90, 26);
            this.insertAboveButton.TabIndex = 1;
            this.insertAboveButton.Text = "Insert Above";
            this.insertAboveButton.UseVisualStyleBackColor = false;
            this.insertAboveButton.Click += new System.EventHandler(this.OnInsertRowAboveClick);
            // 
            // insertBelowButton
            // 
            this.insertBelowButton.BackColor = System.Drawing.Color.LightYellow;
            this.insertBelowButton.Location = new System.Drawing.Point(198, 6);
            this.insertBelowButton.Name = "insertBelowButton";
            this.insertBelowButton.Size = new System.Drawing.Size(90, 26);
            this.insertBelowButton.TabIndex = 2;
            this.insertBelowButton.Text = "Insert Below";
            this.insertBelowButton.UseVisualStyleBackColor = false;
            this.insertBelowButton.Click += new System.EventHandler(this.OnInsertRowBelowClick);
            // 
            // deleteRowsButton
            // 
            this.deleteRowsButton.BackColor = System.Drawing.Color.LightYellow;
            this.deleteRowsButton.Location = new System.Drawing.Point(294, 6);
            this.deleteRowsButton.Name = "deleteRowsButton";
            this.deleteRowsButton.Size = new System.Drawing.Size(90, 26);
            this.deleteRowsButton.TabIndex = 3;
            this.deleteRowsButton.Text = "Delete Rows";
            this.deleteRowsButton.UseVisualStyleBackColor = false;
            this.deleteRowsButton.Click += new System.EventHandler(this.OnDeleteRowClick);
            // 
            // clearAllButton
            // 
            this.clearAllButton.BackColor = System.Drawing.Color.LightYellow;
            this.clearAllButton.Location = new System.Drawing.Point(390, 6);
            this.clearAllButton.Name = "clearAllButton";
            this.clearAllButton.Size = new System.Drawing.Size(90, 26);
            this.clearAllButton.TabIndex = 4;
            this.clearAllButton.Text = "Clear All";
            this.clearAllButton.UseVisualStyleBackColor = false;
            this.clearAllButton.Click += new System.EventHandler(this.OnClearGridClick);
            // 
            // recalculateButton
            // 
            this.recalculateButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.recalculateButton.BackColor = System.Drawing.Color.LightYellow;
            this.recalculateButton.Location = new System.Drawing.Point(526, 6);
            this.recalculateButton.Name = "recalculateButton";
            this.recalculateButton.Size = new System.Drawing.Size(90, 26);
            this.recalculateButton.TabIndex = 5;
            this.recalculateButton.Text = "Recalculate";
            this.recalculateButton.UseVisualStyleBackColor = false;
            this.recalculateButton.Click += new System.EventHandler(this.OnRecalculateClick);
            // 
            // cutPointsGrid
            // 
            this.cutPointsGrid.AllowUserToAddRows = false;
            this.cutPointsGrid.AllowUserToDeleteRows = false;
            this.cutPointsGrid.AllowUserToResizeRows = false;
            this.cutPointsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cutPointsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cutPointsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.cutPointsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cutPointsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cutNameColumn,
            this.cutStartColumn,
            this.cutEndColumn,
            this.cutWeightColumn});
            this.cutPointsGrid.Location = new System.Drawing.Point(6, 38);
            this.cutPointsGrid.Name = "cutPointsGrid";
            this.cutPointsGrid.Size = new System.Drawing.Size(610, 472);
            this.cutPointsGrid.TabIndex = 6;
            this.cutPointsGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.OnCellEditStateChanged);
            this.cutPointsGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellEndEdit);
            this.cutPointsGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidating);
            this.cutPointsGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // cutNameColumn
            // 
            this.cutNameColumn.FillWeight = 160F;
            this.cutNameColumn.HeaderText = "Name";
            this.cutNameColumn.Name = "cutNameColumn";
            this.cutNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cutStartColumn
            // 
            this.cutStartColumn.FillWeight = 100F;
            this.cutStartColumn.HeaderText = "Start Temp.";
            this.cutStartColumn.Name = "cutStartColumn";
            this.cutStartColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cutEndColumn
            // 
            this.cutEndColumn.FillWeight = 100F;
            this.cutEndColumn.HeaderText = "End Temp.";
            this.cutEndColumn.Name = "cutEndColumn";
            this.cutEndColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // cutWeightColumn
            // 
            this.cutWeightColumn.FillWeight = 100F;
            this.cutWeightColumn.HeaderText = "Wt%";
            this.cutWeightColumn.Name = "cutWeightColumn";
            this.cutWeightColumn.ReadOnly = true;
            this.cutWeightColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            // 
            // MainForm3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.mainSplitter);
            this.Controls.Add(this.mainMenu);
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "MainForm3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DragonII Merge";
            this.toolTip.SetToolTip(this.dhaComponentsCopyButton, "Copy the DHA components to the clipboard");
            this.toolTip.SetToolTip(this.dhaPointsCopyButton, "Copy the DHA distillation to the clipboard");
            this.toolTip.SetToolTip(this.simdisPointsCopyButton, "Copy the SimDis distillation to the clipboard");
            this.toolTip.SetToolTip(this.mergedPointsCopyButton, "Copy the merged results to the clipboard");
            this.toolTip.SetToolTip(this.evenedPointsCopyButton, "Copy the evened results to the clipboard");
            this.toolTip.SetToolTip(this.scrollBar, "Chart spacing");
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleKeyDownShortcut);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.mainSplitter.Panel1.ResumeLayout(false);
            this.mainSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitter)).EndInit();
            this.mainSplitter.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.chartPanel.ResumeLayout(false);
            this.resultsTabs.ResumeLayout(false);
            this.dhaTab.ResumeLayout(false);
            this.dhaSplitter.Panel1.ResumeLayout(false);
            this.dhaSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dhaSplitter)).EndInit();
            this.dhaSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dhaComponentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dhaPointsGrid)).EndInit();
            this.simdisTab.ResumeLayout(false);
            this.simdisSplitter.Panel1.ResumeLayout(false);
            this.simdisSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simdisSplitter)).EndInit();
            this.simdisSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simdisPointsGrid)).EndInit();
            this.mergedTab.ResumeLayout(false);
            this.mergedSplitter.Panel1.ResumeLayout(false);
            this.mergedSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mergedSplitter)).EndInit();
            this.mergedSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mergedPointsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.evenedPointsGrid)).EndInit();
            this.cutPointsTab.ResumeLayout(false);
            this.cutPointsSplitter.Panel1.ResumeLayout(false);
            this.cutPointsSplitter.Panel1.PerformLayout();
            this.cutPointsSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cutPointsSplitter)).EndInit();
            this.cutPointsSplitter.ResumeLayout(false);
            this.generateGroupBox.ResumeLayout(false);
            this.generateGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cutPointsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
