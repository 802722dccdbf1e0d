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
            this.firstGroupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.typeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.detailItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportItem = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorTwo = new System.Windows.Forms.ToolStripSeparator();
            this.exportMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.filterMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.sortMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.groupMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.boxMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.copyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainSplitter = new System.Windows.Forms.SplitContainer();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.secondaryChart = new Steema.TeeChart.TChart();
            this.massLine = new Steema.TeeChart.Styles.FastLine();
            this.primaryChart = new Steema.TeeChart.TChart();
            this.chartLine = new Steema.TeeChart.Styles.FastLine();
            this.riLine = new Steema.TeeChart.Styles.FastLine();
            this.tertiaryChart = new Steema.TeeChart.TChart();
            this.cumLine = new Steema.TeeChart.Styles.FastLine();
            this.bpcLine = new Steema.TeeChart.Styles.FastLine();
            this.scrollBar = new System.Windows.Forms.VScrollBar();
            this.selectedLabel = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.cleanMarkButton = new System.Windows.Forms.Button();
            this.dirtyMarkButton = new System.Windows.Forms.Button();
            this.resetButton = new System.Windows.Forms.Button();
            this.toggleButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.statusLabel = new System.Windows.Forms.Label();
            this.chartPanel = new System.Windows.Forms.Panel();
            this.cleanButton = new System.Windows.Forms.Button();
            this.dirtyButton = new System.Windows.Forms.Button();
            this.analysisButton = new System.Windows.Forms.Button();
            this.summaryButton = new System.Windows.Forms.Button();
            this.calculateButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.resultsTabs = new System.Windows.Forms.TabControl();
            this.summaryTab = new System.Windows.Forms.TabPage();
            this.contentSplitter = new System.Windows.Forms.SplitContainer();
            this.statusLabel2 = new System.Windows.Forms.Label();
            this.reportButton = new System.Windows.Forms.Button();
            this.resultsGrid = new System.Windows.Forms.DataGridView();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.riColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.massPercentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cumulativeMassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bpcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bpfColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subtitleLabel = new System.Windows.Forms.Label();
            this.groupSaveButton = new System.Windows.Forms.Button();
            this.detailsGrid = new System.Windows.Forms.DataGridView();
            this.groupNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupRtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupRiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.detailTab = new System.Windows.Forms.TabPage();
            this.boxSplitter = new System.Windows.Forms.SplitContainer();
            this.boxRefreshButton = new System.Windows.Forms.Button();
            this.sortGrid = new System.Windows.Forms.DataGridView();
            this.groupMassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupCumMassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBpcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridTab = new System.Windows.Forms.TabPage();
            this.massLabel = new System.Windows.Forms.Label();
            this.massPercentLabel = new System.Windows.Forms.Label();
            this.riLabel = new System.Windows.Forms.Label();
            this.meanLabel = new System.Windows.Forms.Label();
            this.groupSubtitleLabel = new System.Windows.Forms.Label();
            this.boxSubtitleLabel = new System.Windows.Forms.Label();
            this.bpfLabel = new System.Windows.Forms.Label();
            this.bpcLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.rowCountLabel = new System.Windows.Forms.Label();
            this.hintLabel = new System.Windows.Forms.Label();
            this.indexLabel = new System.Windows.Forms.Label();
            this.cumMassLabel = new System.Windows.Forms.Label();
            this.averageLabel = new System.Windows.Forms.Label();
            this.boxDetailSplitter = new System.Windows.Forms.SplitContainer();
            this.groupTitleLabel = new System.Windows.Forms.Label();
            this.boxCopyButton = new System.Windows.Forms.Button();
            this.groupGrid = new System.Windows.Forms.DataGridView();
            this.groupBpfColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortValueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.boxTitleLabel = new System.Windows.Forms.Label();
            this.groupExportButton = new System.Windows.Forms.Button();
            this.boxGrid = new System.Windows.Forms.DataGridView();
            this.sortRtColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortRiColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortMassColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.helpTab = new System.Windows.Forms.TabPage();
            this.helpSplitter = new System.Windows.Forms.SplitContainer();
            this.statusTextLabel = new System.Windows.Forms.Label();
            this.filterGroupBox = new System.Windows.Forms.GroupBox();
            this.unitLabel = new System.Windows.Forms.Label();
            this.startTextBox = new System.Windows.Forms.TextBox();
            this.valueLabel = new System.Windows.Forms.Label();
            this.endTextBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.editButton = new System.Windows.Forms.Button();
            this.searchLabel = new System.Windows.Forms.Label();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.helpButtonOne = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.addRowButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.moveDownButton2 = new System.Windows.Forms.Button();
            this.applyFilterButton = new System.Windows.Forms.Button();
            this.clearButton = new System.Windows.Forms.Button();
            this.helpButtonTwo = new System.Windows.Forms.Button();
            this.filterGrid = new System.Windows.Forms.DataGridView();
            this.sortCumColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortBpcColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortBpfColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sortSecondColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.summaryTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contentSplitter)).BeginInit();
            this.contentSplitter.Panel1.SuspendLayout();
            this.contentSplitter.Panel2.SuspendLayout();
            this.contentSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).BeginInit();
            this.detailTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxSplitter)).BeginInit();
            this.boxSplitter.Panel1.SuspendLayout();
            this.boxSplitter.Panel2.SuspendLayout();
            this.boxSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sortGrid)).BeginInit();
            this.gridTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.boxDetailSplitter)).BeginInit();
            this.boxDetailSplitter.Panel1.SuspendLayout();
            this.boxDetailSplitter.Panel2.SuspendLayout();
            this.boxDetailSplitter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxGrid)).BeginInit();
            this.helpTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpSplitter)).BeginInit();
            this.helpSplitter.Panel1.SuspendLayout();
            this.helpSplitter.Panel2.SuspendLayout();
            this.helpSplitter.SuspendLayout();
            this.filterGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.toolsMenuItem,
            this.filterMenu,
            this.helpMenuItem});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(1200, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "mainMenu";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstGroupItem,
            this.groupItem,
            this.typeItem,
            this.fileMenuSeparator,
            this.detailItem,
            this.boxItem,
            this.reportItem,
            this.separatorTwo,
            this.exportMenuItem2});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(37, 20);
            this.fileMenu.Text = "&File";
            this.fileMenu.DropDownOpening += new System.EventHandler(this.HandleFilterDropDownOpening);
            // 
            // firstGroupItem
            // 
            this.firstGroupItem.Name = "firstGroupItem";
            this.firstGroupItem.Size = new System.Drawing.Size(242, 22);
            this.firstGroupItem.Text = "&Open DHA Results...";
            this.firstGroupItem.Click += new System.EventHandler(this.HandleClearFileFilter);
            // 
            // groupItem
            // 
            this.groupItem.Name = "groupItem";
            this.groupItem.Size = new System.Drawing.Size(242, 22);
            this.groupItem.Text = "Recent DHA Results";
            this.groupItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleFileFilterClicked);
            // 
            // typeItem
            // 
            this.typeItem.Name = "typeItem";
            this.typeItem.Size = new System.Drawing.Size(242, 22);
            this.typeItem.Text = "&Close DHA Results";
            this.typeItem.Click += new System.EventHandler(this.HandleResetFilterClick);
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = "fileMenuSeparator";
            this.fileMenuSeparator.Size = new System.Drawing.Size(239, 6);
            // 
            // detailItem
            // 
            this.detailItem.Name = "detailItem";
            this.detailItem.Size = new System.Drawing.Size(242, 22);
            this.detailItem.Text = "Open &SimDis Results...";
            this.detailItem.Click += new System.EventHandler(this.HandleClearGroupFilterClick);
            // 
            // boxItem
            // 
            this.boxItem.Name = "boxItem";
            this.boxItem.Size = new System.Drawing.Size(242, 22);
            this.boxItem.Text = "Recent SimDis Results";
            this.boxItem.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleGroupFilterClicked);
            // 
            // reportItem
            // 
            this.reportItem.Name = "reportItem";
            this.reportItem.Size = new System.Drawing.Size(242, 22);
            this.reportItem.Text = "Close SimDis &Results";
            this.reportItem.Click += new System.EventHandler(this.HandleNewFilterClick);
            // 
            // separatorTwo
            // 
            this.separatorTwo.Name = "separatorTwo";
            this.separatorTwo.Size = new System.Drawing.Size(239, 6);
            // 
            // exportMenuItem2
            // 
            this.exportMenuItem2.Name = "exportMenuItem2";
            this.exportMenuItem2.Size = new System.Drawing.Size(242, 22);
            this.exportMenuItem2.Text = "E&xit";
            this.exportMenuItem2.Click += new System.EventHandler(this.HandleExitClick);
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openMenuItem,
            this.saveMenuItem,
            this.exportMenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Size = new System.Drawing.Size(54, 20);
            this.toolsMenuItem.Text = "&Report";
            // 
            // openMenuItem
            // 
            this.openMenuItem.Name = "openMenuItem";
            this.openMenuItem.Size = new System.Drawing.Size(222, 22);
            this.openMenuItem.Text = "&Print Report...";
            this.openMenuItem.Click += new System.EventHandler(this.HandleGridSaveClick);
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Size = new System.Drawing.Size(222, 22);
            this.saveMenuItem.Text = "&Save Report as PDF...";
            this.saveMenuItem.Click += new System.EventHandler(this.HandleRowDeleteClick);
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Size = new System.Drawing.Size(222, 22);
            this.exportMenuItem.Text = "&Graph Data Analysis...";
            this.exportMenuItem.Click += new System.EventHandler(this.HandleGridRefreshClick);
            // 
            // filterMenu
            // 
            this.filterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sortMenu,
            this.groupMenu,
            this.boxMenu});
            this.filterMenu.Name = "filterMenu";
            this.filterMenu.Size = new System.Drawing.Size(46, 20);
            this.filterMenu.Text = "&Tools";
            this.filterMenu.DropDownOpening += new System.EventHandler(this.HandleFilterMenuOpening);
            // 
            // sortMenu
            // 
            this.sortMenu.Name = "sortMenu";
            this.sortMenu.Size = new System.Drawing.Size(245, 22);
            this.sortMenu.Text = "&Appearance";
            this.sortMenu.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.HandleCopyMenuClick);
            // 
            // groupMenu
            // 
            this.groupMenu.Name = "groupMenu";
            this.groupMenu.Size = new System.Drawing.Size(245, 22);
            this.groupMenu.Text = "&Options...";
            this.groupMenu.Click += new System.EventHandler(this.HandleExportClick);
            // 
            // boxMenu
            // 
            this.boxMenu.Name = "boxMenu";
            this.boxMenu.Size = new System.Drawing.Size(245, 22);
            this.boxMenu.Text = "Master &Component Library...";
            this.boxMenu.Click += new System.EventHandler(this.HandleLibraryMenuClick);
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportMenu,
            this.editMenuSeparator,
            this.copyMenuItem,
            this.pasteMenuItem,
            this.deleteMenuItem,
            this.resetMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpMenuItem.Text = "&Help";
            // 
            // reportMenu
            // 
            this.reportMenu.Name = "reportMenu";
            this.reportMenu.Size = new System.Drawing.Size(180, 22);
            this.reportMenu.Text = "&Contents";
            this.reportMenu.Click += new System.EventHandler(this.HandleReportMenuClick);
            // 
            // editMenuSeparator
            // 
            this.editMenuSeparator.Name = "editMenuSeparator";
            this.editMenuSeparator.Size = new System.Drawing.Size(239, 6);
            // 
            // copyMenuItem
            // 
            this.copyMenuItem.Name = "copyMenuItem";
            this.copyMenuItem.Size = new System.Drawing.Size(180, 22);
            this.copyMenuItem.Text = "&Error Log";
            this.copyMenuItem.Click += new System.EventHandler(this.HandleCutPointsClick);
            // 
            // pasteMenuItem
            // 
            this.pasteMenuItem.Name = "pasteMenuItem";
            this.pasteMenuItem.Size = new System.Drawing.Size(180, 22);
            this.pasteMenuItem.Text = "&Message Log";
            this.pasteMenuItem.Click += new System.EventHandler(this.HandleTypeClick);
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deleteMenuItem.Text = "&Trace Log";
            this.deleteMenuItem.Click += new System.EventHandler(this.HandleDetailClick);
            // 
            // resetMenuItem
            // 
            this.resetMenuItem.Name = "resetMenuItem";
            this.resetMenuItem.Size = new System.Drawing.Size(180, 22);
            this.resetMenuItem.Text = "&About...";
            this.resetMenuItem.Click += new System.EventHandler(this.HandleAboutClick);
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
            this.layoutPanel.Controls.Add(this.secondaryChart, 0, 0);
            this.layoutPanel.Controls.Add(this.primaryChart, 0, 2);
            this.layoutPanel.Controls.Add(this.tertiaryChart, 0, 3);
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Location = new System.Drawing.Point(0, 78);
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.RowCount = 5;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.layoutPanel.SetRowSpan(this.secondaryChart, 2);
            this.layoutPanel.SetRowSpan(this.tertiaryChart, 2);
            this.layoutPanel.Size = new System.Drawing.Size(543, 636);
            this.layoutPanel.TabIndex = 2;
            // 
            // secondaryChart
            // 
            this.secondaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.secondaryChart.Location = new System.Drawing.Point(3, 3);
            this.secondaryChart.Name = "secondaryChart";
            this.secondaryChart.Series.Add(this.massLine);
            this.secondaryChart.Size = new System.Drawing.Size(537, 150);
            this.secondaryChart.TabIndex = 0;
            // 
            // massLine
            // 
            this.massLine.Title = "Raw Merge";
            // 
            // primaryChart
            // 
            this.primaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.primaryChart.Location = new System.Drawing.Point(3, 3);
            this.primaryChart.Name = "primaryChart";
            this.primaryChart.Series.Add(this.chartLine);
            this.primaryChart.Series.Add(this.riLine);
            this.primaryChart.Size = new System.Drawing.Size(537, 150);
            this.primaryChart.TabIndex = 1;
            // 
            // chartLine
            // 
            this.chartLine.Title = "DHA";
            // 
            // riLine
            // 
            this.riLine.Title = "SimDis";
            // 
            // tertiaryChart
            // 
            this.tertiaryChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tertiaryChart.Location = new System.Drawing.Point(3, 3);
            this.tertiaryChart.Name = "tertiaryChart";
            this.tertiaryChart.Series.Add(this.cumLine);
            this.tertiaryChart.Series.Add(this.bpcLine);
            this.tertiaryChart.Size = new System.Drawing.Size(537, 150);
            this.tertiaryChart.TabIndex = 2;
            // 
            // cumLine
            // 
            this.cumLine.Title = "Final Merge DHA";
            // 
            // bpcLine
            // 
            this.bpcLine.Title = "Final Merge SimDis";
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
            this.rightPanel.Controls.Add(this.cleanMarkButton);
            this.rightPanel.Controls.Add(this.dirtyMarkButton);
            this.rightPanel.Controls.Add(this.resetButton);
            this.rightPanel.Controls.Add(this.toggleButton);
            this.rightPanel.Controls.Add(this.exitButton);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rightPanel.Location = new System.Drawing.Point(0, 734);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(560, 42);
            this.rightPanel.TabIndex = 5;
            // 
            // cleanMarkButton
            // 
            this.cleanMarkButton.BackColor = System.Drawing.Color.LightYellow;
            this.cleanMarkButton.Location = new System.Drawing.Point(8, 8);
            this.cleanMarkButton.Name = "cleanMarkButton";
            this.cleanMarkButton.Size = new System.Drawing.Size(90, 26);
            this.cleanMarkButton.TabIndex = 0;
            this.cleanMarkButton.Text = "Merge";
            this.cleanMarkButton.UseVisualStyleBackColor = false;
            this.cleanMarkButton.Click += new System.EventHandler(this.HandleToggleClick);
            // 
            // dirtyMarkButton
            // 
            this.dirtyMarkButton.BackColor = System.Drawing.Color.LightYellow;
            this.dirtyMarkButton.Location = new System.Drawing.Point(104, 8);
            this.dirtyMarkButton.Name = "dirtyMarkButton";
            this.dirtyMarkButton.Size = new System.Drawing.Size(110, 26);
            this.dirtyMarkButton.TabIndex = 1;
            this.dirtyMarkButton.Text = "Graph Analysis";
            this.dirtyMarkButton.UseVisualStyleBackColor = false;
            this.dirtyMarkButton.Click += new System.EventHandler(this.HandleUpdateClick);
            // 
            // resetButton
            // 
            this.resetButton.BackColor = System.Drawing.Color.LightYellow;
            this.resetButton.Location = new System.Drawing.Point(220, 8);
            this.resetButton.Name = "resetButton";
            this.resetButton.Size = new System.Drawing.Size(90, 26);
            this.resetButton.TabIndex = 2;
            this.resetButton.Text = "Report";
            this.resetButton.UseVisualStyleBackColor = false;
            this.resetButton.Click += new System.EventHandler(this.HandleRecalcClick);
            // 
            // toggleButton
            // 
            this.toggleButton.BackColor = System.Drawing.Color.LightYellow;
            this.toggleButton.Location = new System.Drawing.Point(316, 8);
            this.toggleButton.Name = "toggleButton";
            this.toggleButton.Size = new System.Drawing.Size(110, 26);
            this.toggleButton.TabIndex = 3;
            this.toggleButton.Text = "Swap Axes";
            this.toggleButton.UseVisualStyleBackColor = false;
            this.toggleButton.Click += new System.EventHandler(this.HandleToggleModeClick);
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
            this.chartPanel.Controls.Add(this.cleanButton);
            this.chartPanel.Controls.Add(this.dirtyButton);
            this.chartPanel.Controls.Add(this.analysisButton);
            this.chartPanel.Controls.Add(this.summaryButton);
            this.chartPanel.Controls.Add(this.calculateButton);
            this.chartPanel.Controls.Add(this.startButton);
            this.chartPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.chartPanel.Location = new System.Drawing.Point(0, 0);
            this.chartPanel.Name = "chartPanel";
            this.chartPanel.Size = new System.Drawing.Size(560, 42);
            this.chartPanel.TabIndex = 0;
            // 
            // cleanButton
            // 
            this.cleanButton.BackColor = System.Drawing.Color.LightYellow;
            this.cleanButton.Location = new System.Drawing.Point(8, 8);
            this.cleanButton.Name = "cleanButton";
            this.cleanButton.Size = new System.Drawing.Size(84, 26);
            this.cleanButton.TabIndex = 0;
            this.cleanButton.Text = "Open DHA";
            this.cleanButton.UseVisualStyleBackColor = false;
            this.cleanButton.Click += new System.EventHandler(this.HandleClearClick);
            // 
            // dirtyButton
            // 
            this.dirtyButton.BackColor = System.Drawing.Color.LightYellow;
            this.dirtyButton.Location = new System.Drawing.Point(98, 8);
            this.dirtyButton.Name = "dirtyButton";
            this.dirtyButton.Size = new System.Drawing.Size(84, 26);
            this.dirtyButton.TabIndex = 1;
            this.dirtyButton.Text = "Close DHA";
            this.dirtyButton.UseVisualStyleBackColor = false;
            this.dirtyButton.Click += new System.EventHandler(this.HandleResetClick);
            // 
            // analysisButton
            // 
            this.analysisButton.BackColor = System.Drawing.Color.LightYellow;
            this.analysisButton.Location = new System.Drawing.Point(188, 8);
            this.analysisButton.Name = "analysisButton";
            this.analysisButton.Size = new System.Drawing.Size(84, 26);
            this.analysisButton.TabIndex = 2;
            this.analysisButton.Text = "Open SimDis";
            this.analysisButton.UseVisualStyleBackColor = false;
            this.analysisButton.Click += new System.EventHandler(this.HandleClearAllClick);
            // 
            // summaryButton
            // 
            this.summaryButton.BackColor = System.Drawing.Color.LightYellow;
            this.summaryButton.Location = new System.Drawing.Point(278, 8);
            this.summaryButton.Name = "summaryButton";
            this.summaryButton.Size = new System.Drawing.Size(84, 26);
            this.summaryButton.TabIndex = 3;
            this.summaryButton.Text = "Close SimDis";
            this.summaryButton.UseVisualStyleBackColor = false;
            this.summaryButton.Click += new System.EventHandler(this.HandleNewClick);
            // 
            // calculateButton
            // 
            this.calculateButton.BackColor = System.Drawing.Color.LightYellow;
            this.calculateButton.Location = new System.Drawing.Point(368, 8);
            this.calculateButton.Name = "calculateButton";
            this.calculateButton.Size = new System.Drawing.Size(84, 26);
            this.calculateButton.TabIndex = 4;
            this.calculateButton.Text = "Options";
            this.calculateButton.UseVisualStyleBackColor = false;
            this.calculateButton.Click += new System.EventHandler(this.HandleSaveMenuClick);
            // 
            // startButton
            // 
            this.startButton.BackColor = System.Drawing.Color.LightYellow;
            this.startButton.Location = new System.Drawing.Point(458, 8);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(84, 26);
            this.startButton.TabIndex = 5;
            this.startButton.Text = "Hide Results";
            this.startButton.UseVisualStyleBackColor = false;
            this.startButton.Visible = false;
            // 
            // resultsTabs
            // 
            this.resultsTabs.Controls.Add(this.summaryTab);
            this.resultsTabs.Controls.Add(this.detailTab);
            this.resultsTabs.Controls.Add(this.gridTab);
            this.resultsTabs.Controls.Add(this.helpTab);
            this.resultsTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resultsTabs.Location = new System.Drawing.Point(0, 0);
            this.resultsTabs.Name = "resultsTabs";
            this.resultsTabs.SelectedIndex = 0;
            this.resultsTabs.Size = new System.Drawing.Size(636, 776);
            this.resultsTabs.TabIndex = 0;
            this.resultsTabs.SelectedIndexChanged += new System.EventHandler(this.HandleRefreshMenuClick);
            // 
            // summaryTab
            // 
            this.summaryTab.BackColor = System.Drawing.Color.LightYellow;
            this.summaryTab.Controls.Add(this.contentSplitter);
            this.summaryTab.Location = new System.Drawing.Point(4, 22);
            this.summaryTab.Name = "pgeDHAResults";
            this.summaryTab.Padding = new System.Windows.Forms.Padding(3);
            this.summaryTab.Size = new System.Drawing.Size(628, 750);
            this.summaryTab.TabIndex = 0;
            this.summaryTab.Text = "DHA Results";
            // 
            // contentSplitter
            // 
            this.contentSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentSplitter.Location = new System.Drawing.Point(3, 3);
            this.contentSplitter.Name = "contentSplitter";
            this.contentSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // contentSplitter.Panel1
            // 
            this.contentSplitter.Panel1.Controls.Add(this.statusLabel2);
            this.contentSplitter.Panel1.Controls.Add(this.reportButton);
            this.contentSplitter.Panel1.Controls.Add(this.resultsGrid);
            // 
            // contentSplitter.Panel2
            // 
            this.contentSplitter.Panel2.Controls.Add(this.subtitleLabel);
            this.contentSplitter.Panel2.Controls.Add(this.groupSaveButton);
            this.contentSplitter.Panel2.Controls.Add(this.detailsGrid);
            this.contentSplitter.Size = new System.Drawing.Size(622, 744);
            this.contentSplitter.SplitterDistance = 400;
            this.contentSplitter.TabIndex = 0;
            // 
            // statusLabel2
            // 
            this.statusLabel2.Location = new System.Drawing.Point(3, 6);
            this.statusLabel2.Name = "statusLabel2";
            this.statusLabel2.Size = new System.Drawing.Size(500, 20);
            this.statusLabel2.TabIndex = 0;
            this.statusLabel2.Text = "DHA Components";
            this.statusLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reportButton
            // 
            this.reportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reportButton.BackColor = System.Drawing.Color.LightYellow;
            this.reportButton.Location = new System.Drawing.Point(539, 3);
            this.reportButton.Name = "reportButton";
            this.reportButton.Size = new System.Drawing.Size(80, 26);
            this.reportButton.TabIndex = 1;
            this.reportButton.Text = "Copy";
            this.reportButton.UseVisualStyleBackColor = false;
            this.reportButton.Click += new System.EventHandler(this.HandleGridLayout);
            // 
            // resultsGrid
            // 
            this.resultsGrid.AllowUserToAddRows = false;
            this.resultsGrid.AllowUserToDeleteRows = false;
            this.resultsGrid.AllowUserToResizeRows = false;
            this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.resultsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.rtColumn,
            this.riColumn,
            this.massPercentColumn,
            this.cumulativeMassColumn,
            this.bpcColumn,
            this.bpfColumn});
            this.resultsGrid.Location = new System.Drawing.Point(3, 34);
            this.resultsGrid.Name = "resultsGrid";
            this.resultsGrid.ReadOnly = true;
            this.resultsGrid.Size = new System.Drawing.Size(616, 363);
            this.resultsGrid.TabIndex = 2;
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
            // subtitleLabel
            // 
            this.subtitleLabel.Location = new System.Drawing.Point(3, 6);
            this.subtitleLabel.Name = "subtitleLabel";
            this.subtitleLabel.Size = new System.Drawing.Size(500, 20);
            this.subtitleLabel.TabIndex = 0;
            this.subtitleLabel.Text = "DHA Simulated Distillation";
            this.subtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupSaveButton
            // 
            this.groupSaveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupSaveButton.BackColor = System.Drawing.Color.LightYellow;
            this.groupSaveButton.Location = new System.Drawing.Point(539, 3);
            this.groupSaveButton.Name = "groupSaveButton";
            this.groupSaveButton.Size = new System.Drawing.Size(80, 26);
            this.groupSaveButton.TabIndex = 1;
            this.groupSaveButton.Text = "Copy";
            this.groupSaveButton.UseVisualStyleBackColor = false;
            this.groupSaveButton.Click += new System.EventHandler(this.OnPrimaryGridLoad);
            // 
            // detailsGrid
            // 
            this.detailsGrid.AllowUserToAddRows = false;
            this.detailsGrid.AllowUserToDeleteRows = false;
            this.detailsGrid.AllowUserToResizeRows = false;
            this.detailsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.detailsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.detailsGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.detailsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.detailsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupNameColumn,
            this.groupRtColumn,
            this.groupRiColumn});
            this.detailsGrid.Location = new System.Drawing.Point(3, 34);
            this.detailsGrid.Name = "detailsGrid";
            this.detailsGrid.ReadOnly = true;
            this.detailsGrid.Size = new System.Drawing.Size(616, 303);
            this.detailsGrid.TabIndex = 2;
            // 
            // groupNameColumn
            // 
            this.groupNameColumn.FillWeight = 100F;
            this.groupNameColumn.HeaderText = "Wt% Off";
            this.groupNameColumn.Name = "groupNameColumn";
            this.groupNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupRtColumn
            // 
            this.groupRtColumn.FillWeight = 100F;
            this.groupRtColumn.HeaderText = "Temp. (°C)";
            this.groupRtColumn.Name = "groupRtColumn";
            this.groupRtColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupRiColumn
            // 
            this.groupRiColumn.FillWeight = 100F;
            this.groupRiColumn.HeaderText = "Temp. (°F)";
            this.groupRiColumn.Name = "groupRiColumn";
            this.groupRiColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // detailTab
            // 
            this.detailTab.BackColor = System.Drawing.Color.LightYellow;
            this.detailTab.Controls.Add(this.boxSplitter);
            this.detailTab.Location = new System.Drawing.Point(4, 22);
            this.detailTab.Name = "pgeSimdisResults";
            this.detailTab.Padding = new System.Windows.Forms.Padding(3);
            this.detailTab.Size = new System.Drawing.Size(628, 750);
            this.detailTab.TabIndex = 1;
            this.detailTab.Text = "SimDis Results";
            // 
            // boxSplitter
            // 
            this.boxSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boxSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.boxSplitter.IsSplitterFixed = true;
            this.boxSplitter.Location = new System.Drawing.Point(3, 3);
            this.boxSplitter.Name = "boxSplitter";
            this.boxSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // boxSplitter.Panel1
            // 
            this.boxSplitter.Panel1.Controls.Add(this.boxRefreshButton);
            // 
            // boxSplitter.Panel2
            // 
            this.boxSplitter.Panel2.Controls.Add(this.sortGrid);
            this.boxSplitter.Size = new System.Drawing.Size(622, 744);
            this.boxSplitter.SplitterDistance = 34;
            this.boxSplitter.TabIndex = 0;
            // 
            // boxRefreshButton
            // 
            this.boxRefreshButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.boxRefreshButton.BackColor = System.Drawing.Color.LightYellow;
            this.boxRefreshButton.Location = new System.Drawing.Point(539, 4);
            this.boxRefreshButton.Name = "boxRefreshButton";
            this.boxRefreshButton.Size = new System.Drawing.Size(80, 26);
            this.boxRefreshButton.TabIndex = 0;
            this.boxRefreshButton.Text = "Copy";
            this.boxRefreshButton.UseVisualStyleBackColor = false;
            this.boxRefreshButton.Click += new System.EventHandler(this.OnSecondaryGridLoad);
            // 
            // sortGrid
            // 
            this.sortGrid.AllowUserToAddRows = false;
            this.sortGrid.AllowUserToDeleteRows = false;
            this.sortGrid.AllowUserToResizeRows = false;
            this.sortGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.sortGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.sortGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sortGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupMassColumn,
            this.groupCumMassColumn,
            this.groupBpcColumn});
            this.sortGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sortGrid.Location = new System.Drawing.Point(0, 0);
            this.sortGrid.Name = "sortGrid";
            this.sortGrid.ReadOnly = true;
            this.sortGrid.Size = new System.Drawing.Size(622, 706);
            this.sortGrid.TabIndex = 0;
            // 
            // groupMassColumn
            // 
            this.groupMassColumn.FillWeight = 100F;
            this.groupMassColumn.HeaderText = "Wt% Off";
            this.groupMassColumn.Name = "groupMassColumn";
            this.groupMassColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupCumMassColumn
            // 
            this.groupCumMassColumn.FillWeight = 100F;
            this.groupCumMassColumn.HeaderText = "Temp. (°C)";
            this.groupCumMassColumn.Name = "groupCumMassColumn";
            this.groupCumMassColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // groupBpcColumn
            // 
            this.groupBpcColumn.FillWeight = 100F;
            this.groupBpcColumn.HeaderText = "Temp. (°F)";
            this.groupBpcColumn.Name = "groupBpcColumn";
            this.groupBpcColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // gridTab
            // 
            this.gridTab.BackColor = System.Drawing.Color.LightYellow;
            this.gridTab.Controls.Add(this.boxDetailSplitter);
            this.gridTab.Location = new System.Drawing.Point(4, 22);
            this.gridTab.Name = "pgeMergedResults";
            this.gridTab.Padding = new System.Windows.Forms.Padding(3);
            this.gridTab.Size = new System.Drawing.Size(628, 750);
            this.gridTab.TabIndex = 2;
            this.gridTab.Text = "Merged Results";
            // 
            // boxDetailSplitter
            // 
            this.boxDetailSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boxDetailSplitter.Location = new System.Drawing.Point(3, 3);
            this.boxDetailSplitter.Name = "boxDetailSplitter";
            // 
            // boxDetailSplitter.Panel1
            // 
            this.boxDetailSplitter.Panel1.Controls.Add(this.massLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.massPercentLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.groupSubtitleLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.boxSubtitleLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.countLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.rowCountLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.cumMassLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.averageLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.groupTitleLabel);
            this.boxDetailSplitter.Panel1.Controls.Add(this.boxCopyButton);
            this.boxDetailSplitter.Panel1.Controls.Add(this.groupGrid);
            // 
            // boxDetailSplitter.Panel2
            // 
            this.boxDetailSplitter.Panel2.Controls.Add(this.riLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.meanLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.bpfLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.bpcLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.hintLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.indexLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.boxTitleLabel);
            this.boxDetailSplitter.Panel2.Controls.Add(this.groupExportButton);
            this.boxDetailSplitter.Panel2.Controls.Add(this.boxGrid);
            this.boxDetailSplitter.Size = new System.Drawing.Size(622, 744);
            this.boxDetailSplitter.SplitterDistance = 309;
            this.boxDetailSplitter.TabIndex = 0;
            // 
            // massLabel
            // 
            this.massLabel.Location = new System.Drawing.Point(3, 8);
            this.massLabel.Name = "massLabel";
            this.massLabel.Size = new System.Drawing.Size(150, 20);
            this.massLabel.TabIndex = 0;
            this.massLabel.Text = "DHA Wt% at Merge:";
            this.massLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // massPercentLabel
            // 
            this.massPercentLabel.BackColor = System.Drawing.Color.White;
            this.massPercentLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.massPercentLabel.Location = new System.Drawing.Point(157, 8);
            this.massPercentLabel.Name = "massPercentLabel";
            this.massPercentLabel.Size = new System.Drawing.Size(140, 20);
            this.massPercentLabel.TabIndex = 1;
            this.massPercentLabel.Text = "";
            this.massPercentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupSubtitleLabel
            // 
            this.groupSubtitleLabel.Location = new System.Drawing.Point(3, 34);
            this.groupSubtitleLabel.Name = "groupSubtitleLabel";
            this.groupSubtitleLabel.Size = new System.Drawing.Size(150, 20);
            this.groupSubtitleLabel.TabIndex = 2;
            this.groupSubtitleLabel.Text = "Difference at Merge:";
            this.groupSubtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // boxSubtitleLabel
            // 
            this.boxSubtitleLabel.BackColor = System.Drawing.Color.White;
            this.boxSubtitleLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.boxSubtitleLabel.Location = new System.Drawing.Point(157, 34);
            this.boxSubtitleLabel.Name = "boxSubtitleLabel";
            this.boxSubtitleLabel.Size = new System.Drawing.Size(140, 20);
            this.boxSubtitleLabel.TabIndex = 3;
            this.boxSubtitleLabel.Text = "";
            this.boxSubtitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // countLabel
            // 
            this.countLabel.Location = new System.Drawing.Point(3, 60);
            this.countLabel.Name = "countLabel";
            this.countLabel.Size = new System.Drawing.Size(150, 20);
            this.countLabel.TabIndex = 4;
            this.countLabel.Text = "Merge Temperature (°F):";
            this.countLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // rowCountLabel
            // 
            this.rowCountLabel.BackColor = System.Drawing.Color.White;
            this.rowCountLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rowCountLabel.Location = new System.Drawing.Point(157, 60);
            this.rowCountLabel.Name = "rowCountLabel";
            this.rowCountLabel.Size = new System.Drawing.Size(140, 20);
            this.rowCountLabel.TabIndex = 5;
            this.rowCountLabel.Text = "";
            this.rowCountLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cumMassLabel
            // 
            this.cumMassLabel.Location = new System.Drawing.Point(3, 86);
            this.cumMassLabel.Name = "cumMassLabel";
            this.cumMassLabel.Size = new System.Drawing.Size(150, 20);
            this.cumMassLabel.TabIndex = 6;
            this.cumMassLabel.Text = "Gradient:";
            this.cumMassLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // averageLabel
            // 
            this.averageLabel.BackColor = System.Drawing.Color.White;
            this.averageLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.averageLabel.Location = new System.Drawing.Point(157, 86);
            this.averageLabel.Name = "averageLabel";
            this.averageLabel.Size = new System.Drawing.Size(140, 20);
            this.averageLabel.TabIndex = 7;
            this.averageLabel.Text = "";
            this.averageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupTitleLabel
            // 
            this.groupTitleLabel.Location = new System.Drawing.Point(3, 118);
            this.groupTitleLabel.Name = "groupTitleLabel";
            this.groupTitleLabel.Size = new System.Drawing.Size(200, 20);
            this.groupTitleLabel.TabIndex = 8;
            this.groupTitleLabel.Text = "Merged Results";
            this.groupTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // boxCopyButton
            // 
            this.boxCopyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.boxCopyButton.BackColor = System.Drawing.Color.LightYellow;
            this.boxCopyButton.Location = new System.Drawing.Point(226, 115);
            this.boxCopyButton.Name = "boxCopyButton";
            this.boxCopyButton.Size = new System.Drawing.Size(80, 26);
            this.boxCopyButton.TabIndex = 9;
            this.boxCopyButton.Text = "Copy";
            this.boxCopyButton.UseVisualStyleBackColor = false;
            this.boxCopyButton.Click += new System.EventHandler(this.OnTertiaryGridLoad);
            // 
            // groupGrid
            // 
            this.groupGrid.AllowUserToAddRows = false;
            this.groupGrid.AllowUserToDeleteRows = false;
            this.groupGrid.AllowUserToResizeRows = false;
            this.groupGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.groupGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.groupGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.groupGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.groupBpfColumn,
            this.sortNameColumn,
            this.sortValueColumn});
            this.groupGrid.Location = new System.Drawing.Point(3, 146);
            this.groupGrid.Name = "groupGrid";
            this.groupGrid.ReadOnly = true;
            this.groupGrid.Size = new System.Drawing.Size(303, 595);
            this.groupGrid.TabIndex = 10;
            // 
            // groupBpfColumn
            // 
            this.groupBpfColumn.FillWeight = 100F;
            this.groupBpfColumn.HeaderText = "Wt% Off";
            this.groupBpfColumn.Name = "groupBpfColumn";
            this.groupBpfColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortNameColumn
            // 
            this.sortNameColumn.FillWeight = 100F;
            this.sortNameColumn.HeaderText = "Temp. (°C)";
            this.sortNameColumn.Name = "sortNameColumn";
            this.sortNameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortValueColumn
            // 
            this.sortValueColumn.FillWeight = 100F;
            this.sortValueColumn.HeaderText = "Temp. (°F)";
            this.sortValueColumn.Name = "sortValueColumn";
            this.sortValueColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // riLabel
            // 
            this.riLabel.Location = new System.Drawing.Point(3, 8);
            this.riLabel.Name = "riLabel";
            this.riLabel.Size = new System.Drawing.Size(150, 20);
            this.riLabel.TabIndex = 0;
            this.riLabel.Text = "SimDis Wt% at Merge:";
            this.riLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // meanLabel
            // 
            this.meanLabel.BackColor = System.Drawing.Color.White;
            this.meanLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.meanLabel.Location = new System.Drawing.Point(157, 8);
            this.meanLabel.Name = "meanLabel";
            this.meanLabel.Size = new System.Drawing.Size(140, 20);
            this.meanLabel.TabIndex = 1;
            this.meanLabel.Text = "";
            this.meanLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bpfLabel
            // 
            this.bpfLabel.Location = new System.Drawing.Point(3, 34);
            this.bpfLabel.Name = "bpfLabel";
            this.bpfLabel.Size = new System.Drawing.Size(150, 20);
            this.bpfLabel.TabIndex = 2;
            this.bpfLabel.Text = "Total Recovery:";
            this.bpfLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bpcLabel
            // 
            this.bpcLabel.BackColor = System.Drawing.Color.White;
            this.bpcLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bpcLabel.Location = new System.Drawing.Point(157, 34);
            this.bpcLabel.Name = "bpcLabel";
            this.bpcLabel.Size = new System.Drawing.Size(140, 20);
            this.bpcLabel.TabIndex = 3;
            this.bpcLabel.Text = "";
            this.bpcLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hintLabel
            // 
            this.hintLabel.Location = new System.Drawing.Point(3, 60);
            this.hintLabel.Name = "hintLabel";
            this.hintLabel.Size = new System.Drawing.Size(150, 20);
            this.hintLabel.TabIndex = 4;
            this.hintLabel.Text = "Merge Temperature (°C):";
            this.hintLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // indexLabel
            // 
            this.indexLabel.BackColor = System.Drawing.Color.White;
            this.indexLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.indexLabel.Location = new System.Drawing.Point(157, 60);
            this.indexLabel.Name = "indexLabel";
            this.indexLabel.Size = new System.Drawing.Size(140, 20);
            this.indexLabel.TabIndex = 5;
            this.indexLabel.Text = "";
            this.indexLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // boxTitleLabel
            // 
            this.boxTitleLabel.Location = new System.Drawing.Point(3, 118);
            this.boxTitleLabel.Name = "boxTitleLabel";
            this.boxTitleLabel.Size = new System.Drawing.Size(200, 20);
            this.boxTitleLabel.TabIndex = 6;
            this.boxTitleLabel.Text = "Evened Results";
            this.boxTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupExportButton
            // 
            this.groupExportButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupExportButton.BackColor = System.Drawing.Color.LightYellow;
            this.groupExportButton.Location = new System.Drawing.Point(226, 115);
            this.groupExportButton.Name = "groupExportButton";
            this.groupExportButton.Size = new System.Drawing.Size(80, 26);
            this.groupExportButton.TabIndex = 7;
            this.groupExportButton.Text = "Copy";
            this.groupExportButton.UseVisualStyleBackColor = false;
            this.groupExportButton.Click += new System.EventHandler(this.OnQuaternaryGridLoad);
            // 
            // boxGrid
            // 
            this.boxGrid.AllowUserToAddRows = false;
            this.boxGrid.AllowUserToDeleteRows = false;
            this.boxGrid.AllowUserToResizeRows = false;
            this.boxGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.boxGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.boxGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.boxGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.boxGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortRtColumn,
            this.sortRiColumn,
            this.sortMassColumn});
            this.boxGrid.Location = new System.Drawing.Point(3, 146);
            this.boxGrid.Name = "boxGrid";
            this.boxGrid.ReadOnly = true;
            this.boxGrid.Size = new System.Drawing.Size(303, 595);
            this.boxGrid.TabIndex = 8;
            // 
            // sortRtColumn
            // 
            this.sortRtColumn.FillWeight = 100F;
            this.sortRtColumn.HeaderText = "Wt% Off";
            this.sortRtColumn.Name = "sortRtColumn";
            this.sortRtColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortRiColumn
            // 
            this.sortRiColumn.FillWeight = 100F;
            this.sortRiColumn.HeaderText = "Temp. (°C)";
            this.sortRiColumn.Name = "sortRiColumn";
            this.sortRiColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortMassColumn
            // 
            this.sortMassColumn.FillWeight = 100F;
            this.sortMassColumn.HeaderText = "Temp. (°F)";
            this.sortMassColumn.Name = "sortMassColumn";
            this.sortMassColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // helpTab
            // 
            this.helpTab.BackColor = System.Drawing.Color.LightYellow;
            this.helpTab.Controls.Add(this.helpSplitter);
            this.helpTab.Location = new System.Drawing.Point(4, 22);
            this.helpTab.Name = "pgeCutPoints";
            this.helpTab.Padding = new System.Windows.Forms.Padding(3);
            this.helpTab.Size = new System.Drawing.Size(628, 750);
            this.helpTab.TabIndex = 3;
            this.helpTab.Text = "Cut Points";
            // 
            // helpSplitter
            // 
            this.helpSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.helpSplitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.helpSplitter.Location = new System.Drawing.Point(3, 3);
            this.helpSplitter.Name = "helpSplitter";
            this.helpSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // helpSplitter.Panel1
            // 
            this.helpSplitter.Panel1.Controls.Add(this.statusTextLabel);
            this.helpSplitter.Panel1.Controls.Add(this.filterGroupBox);
            this.helpSplitter.Panel1.Controls.Add(this.searchLabel);
            this.helpSplitter.Panel1.Controls.Add(this.searchTextBox);
            this.helpSplitter.Panel1.Controls.Add(this.searchButton);
            this.helpSplitter.Panel1.Controls.Add(this.addButton);
            this.helpSplitter.Panel1.Controls.Add(this.deleteButton);
            this.helpSplitter.Panel1.Controls.Add(this.helpButtonOne);
            this.helpSplitter.Panel1.Controls.Add(this.applyButton);
            // 
            // helpSplitter.Panel2
            // 
            this.helpSplitter.Panel2.Controls.Add(this.addRowButton);
            this.helpSplitter.Panel2.Controls.Add(this.moveDownButton);
            this.helpSplitter.Panel2.Controls.Add(this.moveDownButton2);
            this.helpSplitter.Panel2.Controls.Add(this.applyFilterButton);
            this.helpSplitter.Panel2.Controls.Add(this.clearButton);
            this.helpSplitter.Panel2.Controls.Add(this.helpButtonTwo);
            this.helpSplitter.Panel2.Controls.Add(this.filterGrid);
            this.helpSplitter.Size = new System.Drawing.Size(622, 744);
            this.helpSplitter.SplitterDistance = 224;
            this.helpSplitter.TabIndex = 0;
            // 
            // statusTextLabel
            // 
            this.statusTextLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusTextLabel.Location = new System.Drawing.Point(6, 6);
            this.statusTextLabel.Name = "statusTextLabel";
            this.statusTextLabel.Size = new System.Drawing.Size(610, 60);
            this.statusTextLabel.TabIndex = 0;
            this.statusTextLabel.Text = "";
            this.statusTextLabel.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // filterGroupBox
            // 
            this.filterGroupBox.Controls.Add(this.unitLabel);
            this.filterGroupBox.Controls.Add(this.startTextBox);
            this.filterGroupBox.Controls.Add(this.valueLabel);
            this.filterGroupBox.Controls.Add(this.endTextBox);
            this.filterGroupBox.Controls.Add(this.nameLabel);
            this.filterGroupBox.Controls.Add(this.nameTextBox);
            this.filterGroupBox.Controls.Add(this.editButton);
            this.filterGroupBox.Location = new System.Drawing.Point(6, 72);
            this.filterGroupBox.Name = "filterGroupBox";
            this.filterGroupBox.Size = new System.Drawing.Size(300, 146);
            this.filterGroupBox.TabIndex = 1;
            this.filterGroupBox.TabStop = false;
            this.filterGroupBox.Text = "Generate Cut Points";
            // 
            // unitLabel
            // 
            this.unitLabel.Location = new System.Drawing.Point(10, 26);
            this.unitLabel.Name = "unitLabel";
            this.unitLabel.Size = new System.Drawing.Size(60, 20);
            this.unitLabel.TabIndex = 0;
            this.unitLabel.Text = "Start:";
            this.unitLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // startTextBox
            // 
            this.startTextBox.Location = new System.Drawing.Point(76, 26);
            this.startTextBox.Name = "startTextBox";
            this.startTextBox.Size = new System.Drawing.Size(90, 20);
            this.startTextBox.TabIndex = 1;
            this.startTextBox.TextChanged += new System.EventHandler(this.OnNameBoxChanged);
            // 
            // valueLabel
            // 
            this.valueLabel.Location = new System.Drawing.Point(10, 56);
            this.valueLabel.Name = "valueLabel";
            this.valueLabel.Size = new System.Drawing.Size(60, 20);
            this.valueLabel.TabIndex = 2;
            this.valueLabel.Text = "End:";
            this.valueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // endTextBox
            // 
            this.endTextBox.Location = new System.Drawing.Point(76, 56);
            this.endTextBox.Name = "endTextBox";
            this.endTextBox.Size = new System.Drawing.Size(90, 20);
            this.endTextBox.TabIndex = 3;
            this.endTextBox.TextChanged += new System.EventHandler(this.OnStartTempBoxChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.Location = new System.Drawing.Point(10, 86);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(60, 20);
            this.nameLabel.TabIndex = 4;
            this.nameLabel.Text = "Step:";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nameTextBox
            // 
            this.nameTextBox.Location = new System.Drawing.Point(76, 86);
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Size = new System.Drawing.Size(90, 20);
            this.nameTextBox.TabIndex = 5;
            this.nameTextBox.TextChanged += new System.EventHandler(this.OnEndTempBoxChanged);
            // 
            // editButton
            // 
            this.editButton.BackColor = System.Drawing.Color.LightYellow;
            this.editButton.Location = new System.Drawing.Point(180, 83);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(110, 26);
            this.editButton.TabIndex = 6;
            this.editButton.Text = "Generate";
            this.editButton.UseVisualStyleBackColor = false;
            this.editButton.Click += new System.EventHandler(this.OnSaveClick);
            // 
            // searchLabel
            // 
            this.searchLabel.Location = new System.Drawing.Point(316, 78);
            this.searchLabel.Name = "searchLabel";
            this.searchLabel.Size = new System.Drawing.Size(80, 20);
            this.searchLabel.TabIndex = 2;
            this.searchLabel.Text = "Units:";
            this.searchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(400, 78);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.ReadOnly = true;
            this.searchTextBox.Size = new System.Drawing.Size(80, 20);
            this.searchTextBox.TabIndex = 3;
            // 
            // searchButton
            // 
            this.searchButton.BackColor = System.Drawing.Color.LightYellow;
            this.searchButton.Location = new System.Drawing.Point(316, 110);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(300, 26);
            this.searchButton.TabIndex = 4;
            this.searchButton.Text = "Load Carbon Number Cut Points...";
            this.searchButton.UseVisualStyleBackColor = false;
            this.searchButton.Click += new System.EventHandler(this.OnShowAboutClick);
            // 
            // addButton
            // 
            this.addButton.BackColor = System.Drawing.Color.LightYellow;
            this.addButton.Location = new System.Drawing.Point(316, 144);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(147, 26);
            this.addButton.TabIndex = 5;
            this.addButton.Text = "Import...";
            this.addButton.UseVisualStyleBackColor = false;
            this.addButton.Click += new System.EventHandler(this.OnImportClick);
            // 
            // deleteButton
            // 
            this.deleteButton.BackColor = System.Drawing.Color.LightYellow;
            this.deleteButton.Location = new System.Drawing.Point(469, 144);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(147, 26);
            this.deleteButton.TabIndex = 6;
            this.deleteButton.Text = "Export...";
            this.deleteButton.UseVisualStyleBackColor = false;
            this.deleteButton.Click += new System.EventHandler(this.OnSaveFileClick);
            // 
            // helpButtonOne
            // 
            this.helpButtonOne.BackColor = System.Drawing.Color.LightYellow;
            this.helpButtonOne.Location = new System.Drawing.Point(316, 178);
            this.helpButtonOne.Name = "helpButtonOne";
            this.helpButtonOne.Size = new System.Drawing.Size(147, 26);
            this.helpButtonOne.TabIndex = 7;
            this.helpButtonOne.Text = "Reload Default";
            this.helpButtonOne.UseVisualStyleBackColor = false;
            this.helpButtonOne.Click += new System.EventHandler(this.OnOpenFileClick);
            // 
            // applyButton
            // 
            this.applyButton.BackColor = System.Drawing.Color.LightYellow;
            this.applyButton.Location = new System.Drawing.Point(469, 178);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(147, 26);
            this.applyButton.TabIndex = 8;
            this.applyButton.Text = "Save as Default";
            this.applyButton.UseVisualStyleBackColor = false;
            this.applyButton.Click += new System.EventHandler(this.OnExportClick);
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
            // moveDownButton
            // 
            this.moveDownButton.BackColor = System.Drawing.Color.LightYellow;
            this.moveDownButton.Location = new System.Drawing.Point(102, 6);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(90, 26);
            this.moveDownButton.TabIndex = 1;
            this.moveDownButton.Text = "Insert Above";
            this.moveDownButton.UseVisualStyleBackColor = false;
            this.moveDownButton.Click += new System.EventHandler(this.OnInsertRowAboveClick);
            // 
            // moveDownButton2
            // 
            this.moveDownButton2.BackColor = System.Drawing.Color.LightYellow;
            this.moveDownButton2.Location = new System.Drawing.Point(198, 6);
            this.moveDownButton2.Name = "moveDownButton2";
            this.moveDownButton2.Size = new System.Drawing.Size(90, 26);
            this.moveDownButton2.TabIndex = 2;
            this.moveDownButton2.Text = "Insert Below";
            this.moveDownButton2.UseVisualStyleBackColor = false;
            this.moveDownButton2.Click += new System.EventHandler(this.OnInsertRowBelowClick);
            // 
            // applyFilterButton
            // 
            this.applyFilterButton.BackColor = System.Drawing.Color.LightYellow;
            this.applyFilterButton.Location = new System.Drawing.Point(294, 6);
            this.applyFilterButton.Name = "applyFilterButton";
            this.applyFilterButton.Size = new System.Drawing.Size(90, 26);
            this.applyFilterButton.TabIndex = 3;
            this.applyFilterButton.Text = "Delete Rows";
            this.applyFilterButton.UseVisualStyleBackColor = false;
            this.applyFilterButton.Click += new System.EventHandler(this.OnDeleteRowClick);
            // 
            // clearButton
            // 
            this.clearButton.BackColor = System.Drawing.Color.LightYellow;
            this.clearButton.Location = new System.Drawing.Point(390, 6);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(90, 26);
            this.clearButton.TabIndex = 4;
            this.clearButton.Text = "Clear All";
            this.clearButton.UseVisualStyleBackColor = false;
            this.clearButton.Click += new System.EventHandler(this.OnClearGridClick);
            // 
            // helpButtonTwo
            // 
            this.helpButtonTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.helpButtonTwo.BackColor = System.Drawing.Color.LightYellow;
            this.helpButtonTwo.Location = new System.Drawing.Point(526, 6);
            this.helpButtonTwo.Name = "helpButtonTwo";
            this.helpButtonTwo.Size = new System.Drawing.Size(90, 26);
            this.helpButtonTwo.TabIndex = 5;
            this.helpButtonTwo.Text = "Recalculate";
            this.helpButtonTwo.UseVisualStyleBackColor = false;
            this.helpButtonTwo.Click += new System.EventHandler(this.OnRefreshClick);
            // 
            // filterGrid
            // 
            this.filterGrid.AllowUserToAddRows = false;
            this.filterGrid.AllowUserToDeleteRows = false;
            this.filterGrid.AllowUserToResizeRows = false;
            this.filterGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filterGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.filterGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.filterGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.filterGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sortCumColumn,
            this.sortBpcColumn,
            this.sortBpfColumn,
            this.sortSecondColumn});
            this.filterGrid.Location = new System.Drawing.Point(6, 38);
            this.filterGrid.Name = "filterGrid";
            this.filterGrid.Size = new System.Drawing.Size(610, 472);
            this.filterGrid.TabIndex = 6;
            this.filterGrid.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.OnCellEditStateChanged);
            this.filterGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnCellEndEdit);
            this.filterGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.OnCellValidating);
            this.filterGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.OnEditingControlShowing);
            // 
            // sortCumColumn
            // 
            this.sortCumColumn.FillWeight = 160F;
            this.sortCumColumn.HeaderText = "Name";
            this.sortCumColumn.Name = "sortCumColumn";
            this.sortCumColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortBpcColumn
            // 
            this.sortBpcColumn.FillWeight = 100F;
            this.sortBpcColumn.HeaderText = "Start Temp.";
            this.sortBpcColumn.Name = "sortBpcColumn";
            this.sortBpcColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortBpfColumn
            // 
            this.sortBpfColumn.FillWeight = 100F;
            this.sortBpfColumn.HeaderText = "End Temp.";
            this.sortBpfColumn.Name = "sortBpfColumn";
            this.sortBpfColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // sortSecondColumn
            // 
            this.sortSecondColumn.FillWeight = 100F;
            this.sortSecondColumn.HeaderText = "Wt%";
            this.sortSecondColumn.Name = "sortSecondColumn";
            this.sortSecondColumn.ReadOnly = true;
            this.sortSecondColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.toolTip.SetToolTip(this.reportButton, "Copy the DHA components to the clipboard");
            this.toolTip.SetToolTip(this.groupSaveButton, "Copy the DHA distillation to the clipboard");
            this.toolTip.SetToolTip(this.boxRefreshButton, "Copy the SimDis distillation to the clipboard");
            this.toolTip.SetToolTip(this.boxCopyButton, "Copy the merged results to the clipboard");
            this.toolTip.SetToolTip(this.groupExportButton, "Copy the evened results to the clipboard");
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
            this.summaryTab.ResumeLayout(false);
            this.contentSplitter.Panel1.ResumeLayout(false);
            this.contentSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contentSplitter)).EndInit();
            this.contentSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsGrid)).EndInit();
            this.detailTab.ResumeLayout(false);
            this.boxSplitter.Panel1.ResumeLayout(false);
            this.boxSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.boxSplitter)).EndInit();
            this.boxSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sortGrid)).EndInit();
            this.gridTab.ResumeLayout(false);
            this.boxDetailSplitter.Panel1.ResumeLayout(false);
            this.boxDetailSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.boxDetailSplitter)).EndInit();
            this.boxDetailSplitter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.boxGrid)).EndInit();
            this.helpTab.ResumeLayout(false);
            this.helpSplitter.Panel1.ResumeLayout(false);
            this.helpSplitter.Panel1.PerformLayout();
            this.helpSplitter.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpSplitter)).EndInit();
            this.helpSplitter.ResumeLayout(false);
            this.filterGroupBox.ResumeLayout(false);
            this.filterGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.filterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
