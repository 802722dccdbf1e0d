/*
 * Edits application settings on four tab pages (data, chart, folders and report), and each page
 * runs the same cycle. Load methods copy values from the static settings classes into the controls
 * and stamp each control's Tag. Change handlers validate the input and mark the control and its
 * tab as changed. Save methods write back only the controls whose Tag matches a stored value, then
 * restamp them. Validation failures go into the shared ErrorProvider, and each tab's count of
 * those entries blocks its save. The four pending-change flags drive the warning label, Revert
 * reloads only the selected tab, and saved-flags make OnFormClosing push data and chart changes
 * into MainController.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace App {
    public sealed partial class SettingsForm : Form {
        /// <summary>
        /// Assigned from ResourceData at the start and again at the end of OnFormLoad. The change
        /// handlers return at once while it is set, so control values assigned by the Load methods
        /// are not taken as user edits.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// Whether the data tab was saved this session. LoadDataSettings reassigns it,
        /// SaveDataSettings assigns it, and RevertDataSettings keeps it across its reload.
        /// OnFormClosing calls ApplyDataChanges only when it is set.
        /// </summary>
        private bool _dataSettingsSaved;
        /// <summary>
        /// Pending data-tab edits, assigned by the three data Mark methods and reassigned by save
        /// and revert. OnCloseClick asks for confirmation and UpdateSaveWarning lists the data tab
        /// while it is set. SaveDataSettings tests it against a stored value before writing.
        /// </summary>
        private bool _changesMade;
        /// <summary>
        /// Assigned when SaveDataComboBoxes writes the dha weight. When set at closing,
        /// ApplyDataChanges reloads the first data file from SessionState.Assay.FilePath, provided
        /// MainController reports that data is present.
        /// </summary>
        private bool _weightsChanged;
        /// <summary>
        /// Simdis counterpart of _weightsChanged. When set, ApplyDataChanges reloads the second
        /// data file from SessionState.Simdis.FilePath.
        /// </summary>
        private bool _simdisWeightsChanged;
        /// <summary>
        /// Assigned by every write in the three data Save methods. ApplyDataChanges returns before
        /// re-merging and refreshing charts unless it is set.
        /// </summary>
        private bool _settingsUpdated;
        /// <summary>
        /// Assigned by SaveChartSettings, and OnFormClosing calls ApplyChartChanges only when it is
        /// set. OnFormLoad does not assign it, so it starts at the bool default of false.
        /// </summary>
        private bool _chartSettingsSaved;
        /// <summary>
        /// Pending chart-tab edits, assigned by MarkLabelDirty and MarkChartCheckBoxDirty and
        /// reassigned by save and revert. OnCloseClick, SaveChartSettings and UpdateSaveWarning
        /// read it.
        /// </summary>
        private bool _changesMadeGraph;
        /// <summary>
        /// Assigned when SaveChartCheckBoxes writes ReverseBpd. When set, ApplyChartChanges calls
        /// RefreshCharts after ResetCharts.
        /// </summary>
        private bool _reverseBpdChanged;
        /// <summary>
        /// Pending report-tab edits, assigned by the report Mark methods and by
        /// OnPrinterNumericChanged, and reassigned by save, load and revert.
        /// </summary>
        private bool _changesMadeReport;
        /// <summary>
        /// Assigned by SaveReportSettings and reassigned by LoadReportSettings. OnFormClosing tests
        /// it before calling ApplyReportChanges.
        /// </summary>
        private bool _reportSettingsSaved;
        /// <summary>
        /// Pending folder-tab edits. The folder tab has no saved counterpart, because its values
        /// are written to OutputFolderSettings at save time and nothing further happens at closing.
        /// </summary>
        private bool _changesMadeFolders;
        /// <summary>
        /// Component records loaded once in OnFormLoad, before the data tab is filled.
        /// IsKnownComponent and the two boiling-point lookups search this list by name, while the
        /// component combo boxes are filled from ComponentLibrary.GetComponentNames instead.
        /// </summary>
        private List<ComponentLibrary.ComponentRecord> _components;
        /// <summary>
        /// UpdateSaveWarning rebuilds its text from the four pending flags and toggles its
        /// visibility. OnFormLoad gives it AppTheme.SaveChangesColor.
        /// </summary>
        private Label saveWarningLabel;
        internal Button closeButton;
        internal Button revertButton;
        private TabControl tabControl;
        private TabPage dataTabPage;
        private SplitContainer dataSplitContainer;
        private TabPage chartTabPage;
        private TabPage folderTabPage;
        private TabPage reportTabPage;
        /// <summary>
        /// Holds one error string per text box. The Count methods treat any text box whose string
        /// is longer than a stored length as failing, and the Show methods quote the same strings.
        /// ClearTextBoxError empties an entry.
        /// </summary>
        private ErrorProvider errorProvider;
        /// <summary>
        /// Gives hover text to the two help labels; OnFormLoad sets it.
        /// </summary>
        private ToolTip toolTip;
        private FolderBrowserDialog folderBrowserDialog;
        /// <summary>
        /// Shared by both colour labels through PickColor. Its Color is never set from the label,
        /// so it opens showing whatever Color it last held.
        /// </summary>
        private ColorDialog colorDialog;
        private SplitContainer chartSplitContainer;
        private SplitContainer folderSplitContainer;
        private SplitContainer reportSplitContainer;
        /// <summary>
        /// Its BackColor is the data tab's visible pending marker: the Mark methods set
        /// AppTheme.SaveChangesColor, and save and revert restore AppTheme.DefaultButtonColor. The
        /// chart, folder and report Save buttons work the same way for their tabs.
        /// </summary>
        internal Button saveDataButton;
        internal Button saveChartButton;
        internal Button saveFolderButton;
        internal Button saveReportButton;
        private Label materialBalanceLabel;
        private TextBox materialBalanceTextBox;
        private Label ibpDefinitionLabel;
        private TextBox ibpDefinitionTextBox;
        private GroupBox simdisGroupBox;
        private ComboBox simdisWeightComboBox;
        private Label simdisNoteLabel;
        private Label simdisSourceLabel;
        private ComboBox simdisSourceComboBox;
        private GroupBox folderGroupBox;
        internal Button mergeResultsFolderBrowseButton;
        internal TextBox mergeResultsFolderTextBox;
        internal Label mergeResultsFolderLabel;
        internal Button simdisFolderBrowseButton;
        internal TextBox simdisFolderTextBox;
        internal Label simdisFolderLabel;
        internal Button dhaFolderBrowseButton;
        internal TextBox dhaFolderTextBox;
        internal Label dhaFolderLabel;
        internal GroupBox outputFormatGroupBox;
        /// <summary>
        /// Ten buttons, one per file naming convention. LoadFormat checks the button whose stored
        /// number equals OutputFolderSettings.DefaultFileNamingConvention, and SaveFormat writes
        /// the stored number of the button whose Tag matches.
        /// </summary>
        internal RadioButton formatRadioButton10;
        internal RadioButton formatRadioButton9;
        internal RadioButton formatRadioButton8;
        internal RadioButton formatRadioButton7;
        internal RadioButton formatRadioButton6;
        internal RadioButton formatRadioButton5;
        internal RadioButton formatRadioButton4;
        internal RadioButton formatRadioButton3;
        internal RadioButton formatRadioButton2;
        internal RadioButton formatRadioButton1;
        private Label fullElutionLabel;
        private CheckBox preserveMatBalCheckBox;
        private CheckBox fullElutionCheckBox;
        private CheckBox degCCheckBox;
        private CheckBox degFCheckBox;
        private GroupBox dhaGroupBox;
        private Label boilingPointCelsiusLabel;
        private TextBox boilingPointCelsiusTextBox;
        private Label dhaWeightLabel;
        private ComboBox dhaWeightComboBox;
        private Label istdComponentLabel;
        private ComboBox istdComponentComboBox;
        private Label dhaNoteLabel;
        private Label boilingPointFahrenheitLabel;
        private TextBox boilingPointFahrenheitTextBox;
        private Label mergeComponentLabel;
        private ComboBox mergeComponentComboBox;
        private Label dhaSourceLabel;
        private ComboBox dhaSourceComboBox;
        private Label hiddenReportLabel;
        private ComboBox hiddenReportComboBox;
        private GroupBox reportFolderGroupBox;
        private Label valuePairFileNameLabel;
        private ComboBox mergeModeComboBox;
        private TextBox limsExtensionTextBox;
        private Label limsExtensionLabel;
        private Label limsExtensionNoteLabel;
        private RadioButton limsCsvRadioButton;
        private RadioButton limsTabRadioButton;
        private CheckBox createLimsDownloadCheckBox;
        private Button limsResetButton;
        private Button limsFolderBrowseButton;
        private TextBox limsFolderTextBox;
        private Label limsFolderLabel;
        private CheckBox excludeDateCheckBox;
        private CheckBox createCsvCheckBox;
        private CheckBox createTabCheckBox;
        internal GroupBox chartOptionsGroupBox;
        internal CheckBox showSimdisFileNameCheckBox;
        internal CheckBox showDhaFileNameCheckBox;
        internal GroupBox colorGroupBox;
        internal Label simdisColorLabel;
        internal Label simdisColorCaptionLabel;
        internal Label dhaColorTitleLabel;
        internal Label dhaColorHintLabel;
        /// <summary>
        /// Its BackColor holds the chosen dha series colour until SaveColors converts it with
        /// ColorTranslator.ToWin32. Clicking the label opens the colour dialog.
        /// </summary>
        internal Label dhaColorLabel;
        internal Label dhaColorCaptionLabel;
        internal Label simdisColorTitleLabel;
        internal Label simdisColorHintLabel;
        internal CheckBox reverseBpdCheckBox;
        private CheckBox datedSubFoldersCheckBox;
        private TextBox valuePairExtensionTextBox;
        private Label valuePairExtensionLabel;
        private CheckBox valuePairNamePerFoldersCheckBox;
        private Label mergeModeLabel;
        private TextBox valuePairFileNameTextBox;
        private Label valuePairFolderNoteLabel;
        private Button valuePairResetButton;
        private Button valuePairFolderBrowseButton;
        private TextBox valuePairFolderTextBox;
        private CheckBox createValuePairCheckBox;
        private Label reportOptionsNoteLabel;
        private GroupBox cutpointsGroupBox;
        private CheckBox cutpointsInReportCheckBox;
        private CheckBox cutpointsInOutputFilesCheckBox;
        private GroupBox printerGroupBox;
        /// <summary>
        /// Sets the copies count. Unlike the other report inputs, its own handler
        /// OnPrinterNumericChanged marks it directly instead of going through a Mark method.
        /// </summary>
        private NumericUpDown printerNumericUpDown;
        private Label printerNumericLabel;
        private ComboBox printerComboBox;
        private Label printerLabel;
        private CheckBox printChartCheckBox;
        private Label diffXLimitLabel;
        private TextBox diffXLimitTextBox;
        private Label diffXLimitHelpLabel;
        private Label recoveryLimitHelpLabel;
        private Label recoveryLimitLabel;
        private TextBox recoveryLimitTextBox;
        private CheckBox bothTemperaturesCheckBox;
        /// <summary>
        /// Container created first in InitializeComponent and passed to the ErrorProvider and
        /// ToolTip constructors. Dispose releases it with the form.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls. Settings are read into them later, in OnFormLoad, when the
        /// Load event fires.
        /// </summary>
        public SettingsForm() {
            this.InitializeComponent();
        }
        /// <summary>
        /// Sets the session flags from ResourceData, prepares the warning label, loads the
        /// component records and fills the four tabs in order. It then sets the boiling-point
        /// boxes' enabled state, the tooltips and the icon. _loading is assigned before the Load
        /// calls and again after them, which brackets the span in which their control assignments
        /// raise change events.
        /// </summary>
        private void OnFormLoad(object sender, EventArgs e) {
            _loading = (ResourceData.ReadInt32(19204) != 0);
            _weightsChanged = (ResourceData.ReadInt32(19208) != 0);
            _simdisWeightsChanged = (ResourceData.ReadInt32(19212) != 0);
            _settingsUpdated = (ResourceData.ReadInt32(19216) != 0);
            _reverseBpdChanged = (ResourceData.ReadInt32(19220) != 0);
            this.saveWarningLabel.Visible = (ResourceData.ReadInt32(19224) != 0);
            this.saveWarningLabel.BackColor = AppTheme.SaveChangesColor;
            MainController.HighlightControls(this);
            // Must come before LoadDataSettings. The boiling-point loaders call IsKnownComponent
            // and the lookups, which read _components and return stored fallbacks while it is
            // null.
            this._components = ComponentLibrary.LoadComponentRecords();
            this.LoadDataSettings();
            this.LoadChartSettings();
            this.LoadFolderSettings();
            this.LoadReportSettings();
            // The Enabled state of both boiling-point boxes comes from stored flags and is applied
            // after LoadDataSettings has filled their text.
            this.boilingPointFahrenheitTextBox.Enabled = (ResourceData.ReadInt32(19228) != 0);
            this.boilingPointCelsiusTextBox.Enabled = (ResourceData.ReadInt32(19232) != 0);
            this.toolTip.SetToolTip(this.diffXLimitHelpLabel, StringPool.GetString(20824));
            this.toolTip.SetToolTip(this.recoveryLimitHelpLabel, StringPool.GetString(20931));
            RegistryLicense.ApplyApplicationIcon(this);
            // Second assignment of _loading, which closes the span opened at the top. Handlers
            // that fire after this point run their normal marking logic.
            _loading = (ResourceData.ReadInt32(19236) != 0);
        }
        /// <summary>
        /// Runs for every close, including the path through the Close button, and returns at once
        /// when an earlier handler has already cancelled. Between two wait-cursor calls it runs the
        /// apply step for data, then chart, then report, each only if that tab's Save ran this
        /// session. Folder settings have no apply step, and edits that were never saved are not
        /// written.
        /// </summary>
        private void OnFormClosing(object sender, FormClosingEventArgs e) {
            if (e.Cancel) {
                return;
            }
            ApplicationHelpers.SetWaitCursor(this, (ResourceData.ReadInt32(19240) != 0), null);
            if (_dataSettingsSaved) {
                ApplyDataChanges();
            }
            if (_chartSettingsSaved) {
                ApplyChartChanges();
            }
            if (this._reportSettingsSaved) {
                ApplyReportChanges();
            }
            ApplicationHelpers.SetWaitCursor(this, (ResourceData.ReadInt32(19244) != 0), null);
        }
        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see keys before the focused
        /// control. When the key code equals a stored value, help opens at the target that
        /// GetNavigationTarget picks for the selected tab.
        /// </summary>
        private void OnKeyDown(object sender, KeyEventArgs e) {
            if ((int)e.KeyCode == ResourceData.ReadInt32(19248)) {
                SettingsEnums.NavigationTarget target = this.GetNavigationTarget();
                HelpLauncher.ShowHelp(this, target);
            }
        }
        /// <summary>
        /// Asks for confirmation only when at least one of the four tabs has pending edits. Close
        /// then raises FormClosing, which applies only the tabs that were saved.
        /// </summary>
        private void OnCloseClick(object sender, EventArgs e) {
            var flag = (ResourceData.ReadInt32(19252) != 0);
            if (_changesMade || _changesMadeGraph || _changesMadeFolders || _changesMadeReport) {
                flag = (ResourceData.ReadInt32(19256) != 0);
            }
            if (flag) {
                DialogResult dialog = MessageBox.Show(StringPool.GetString(21087), AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(19260), (MessageBoxIcon)ResourceData.ReadInt32(19264));
                // The dialog result is compared with one stored value, and that outcome with
                // another; a match returns without closing the form.
                if (((int)dialog == ResourceData.ReadInt32(19268) ? 1 : 0) == ResourceData.ReadInt32(19272)) {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// Reverts only the selected tab; the other tabs keep their pending edits.
        /// </summary>
        private void OnRevertClick(object sender, EventArgs e) {
            this.RevertCurrentTab();
        }
        /// <summary>
        /// Shows the help text from Logger in a message box, with buttons, icon and the final flag
        /// taken from stored values. OnRecoveryLimitHelpClick below does the same for the recovery
        /// limit.
        /// </summary>
        private void OnDiffXLimitHelpClick(object sender, EventArgs e) {
            Logger.ShowMessage(Logger.GetDiffXLimitHelpText(), AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(19276), (MessageBoxIcon)ResourceData.ReadInt32(19280), ResourceData.ReadInt32(19284) != 0);
        }
        private void OnRecoveryLimitHelpClick(object sender, EventArgs e) {
            Logger.ShowMessage(Logger.GetRecoveryLimitHelpText(), AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(19288), (MessageBoxIcon)ResourceData.ReadInt32(19292), ResourceData.ReadInt32(19296) != 0);
        }
        private void OnDiffXLimitHelpMouseHover(object sender, EventArgs e) {
        }
        /// <summary>
        /// Validates the ibp definition on each edit. The text must pass
        /// ApplicationHelpers.IsDoubleValue and double.TryParse. Then, if the value exceeds a
        /// stored lower bound L, it must also be below a stored upper bound U; otherwise a stored
        /// flag decides. For example, a value above L and below U is accepted, while text that is
        /// not a number fails the first test. Accepted text goes to MarkTextBoxDirty, which clears
        /// any earlier error. Every other path ends in MarkTextBoxInvalid, which leaves the Tag and
        /// the pending flag alone, so only the error entry blocks a later save.
        /// </summary>
        private void OnIbpDefinitionTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var toolTextBox = this.ibpDefinitionTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21327);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                var value = ResourceData.ReadDouble(19300);
                if (double.TryParse(text, out value)) {
                    if (value > ResourceData.ReadDouble(19308) ? value < ResourceData.ReadDouble(19316) : ResourceData.ReadInt32(19324) != 0) {
                        MarkTextBoxDirty(toolTextBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(toolTextBox, errorText);
        }
        /// <summary>
        /// Same pattern as the ibp check, with a different upper test. Above the first stored
        /// bound, the value is accepted when whether it exceeds a second stored bound matches a
        /// stored flag. At or below the first bound, another stored flag decides.
        /// </summary>
        private void OnMaterialBalanceTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var toolTextBox = this.materialBalanceTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21459);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                var value = ResourceData.ReadDouble(19328);
                if (double.TryParse(text, out value)) {
                    if (value > ResourceData.ReadDouble(19336) ? (value > ResourceData.ReadDouble(19344) ? 1 : 0) == ResourceData.ReadInt32(19352) : ResourceData.ReadInt32(19356) != 0) {
                        MarkTextBoxDirty(toolTextBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(toolTextBox, errorText);
        }
        /// <summary>
        /// Checks only that the text is numeric, with no range. The Celsius handler below repeats
        /// this check and uses the same StringPool error string.
        /// </summary>
        private void OnBoilingPointFahrenheitTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var toolTextBox = this.boilingPointFahrenheitTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21639);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                MarkTextBoxDirty(toolTextBox);
            }
            else
                MarkTextBoxInvalid(toolTextBox, errorText);
        }
        private void OnBoilingPointCelsiusTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var toolTextBox = this.boilingPointCelsiusTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21639);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                MarkTextBoxDirty(toolTextBox);
            }
            else
                MarkTextBoxInvalid(toolTextBox, errorText);
        }
        /// <summary>
        /// Same two-bound test as OnMaterialBalanceTextChanged, with its own stored bounds and
        /// error text.
        /// </summary>
        private void OnDiffXLimitTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }

            var toolTextBox = this.diffXLimitTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21771);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                var value = ResourceData.ReadDouble(19360);
                if (double.TryParse(text, out value)) {
                    if (value > ResourceData.ReadDouble(19368) ? (value > ResourceData.ReadDouble(19376) ? 1 : 0) == ResourceData.ReadInt32(19384) : ResourceData.ReadInt32(19388) != 0) {
                        MarkTextBoxDirty(toolTextBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(toolTextBox, errorText);
        }
        /// <summary>
        /// Same shape as the diffx check, except that the lower bound is inclusive: a value equal
        /// to it goes on to the second bound test instead of falling to the fallback flag.
        /// </summary>
        private void OnRecoveryLimitTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var toolTextBox = this.recoveryLimitTextBox;
            var text = toolTextBox.Text;
            var errorText = StringPool.GetString(21941);
            if (ApplicationHelpers.IsDoubleValue(text)) {
                var value = ResourceData.ReadDouble(19392);
                if (double.TryParse(text, out value)) {
                    if (value >= ResourceData.ReadDouble(19400) ? (value > ResourceData.ReadDouble(19408) ? 1 : 0) == ResourceData.ReadInt32(19416) : ResourceData.ReadInt32(19420) != 0) {
                        MarkTextBoxDirty(toolTextBox);
                        return;
                    }
                }
            }
            MarkTextBoxInvalid(toolTextBox, errorText);
        }
        /// <summary>
        /// Selection changes are not validated; the combo handlers only mark the combo so that
        /// SaveDataComboBoxes writes its Text.
        /// </summary>
        private void OnDhaSourceChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.dhaSourceComboBox;
            MarkComboBoxDirty(comboBox);
        }
        private void OnIstdComponentChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.istdComponentComboBox;
            MarkComboBoxDirty(comboBox);
        }
        private void OnDhaWeightChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.dhaWeightComboBox;
            MarkComboBoxDirty(comboBox);
        }
        /// <summary>
        /// Besides marking the combo, fills both boiling-point boxes from the component library.
        /// Whenever those assignments change the text, they raise the boxes' TextChanged handlers,
        /// which validate and mark them too. A data save then writes MergeTemperatureF and
        /// MergeTemperatureC together with MergeComponent. A name not in _components shows the
        /// lookups' stored fallback value.
        /// </summary>
        private void OnMergeComponentChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.mergeComponentComboBox;
            MarkComboBoxDirty(comboBox);
            var comboBoxValue = comboBox.Text;
            this.boilingPointFahrenheitTextBox.Text = GetBoilingPointFahrenheit(comboBoxValue).ToString();
            this.boilingPointCelsiusTextBox.Text = GetBoilingPointCelsius(comboBoxValue).ToString();
        }
        private void OnSimdisSourceChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.simdisSourceComboBox;
            MarkComboBoxDirty(comboBox);
        }
        private void OnSimdisWeightChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.simdisWeightComboBox;
            MarkComboBoxDirty(comboBox);
        }
        /// <summary>
        /// The data check box handlers mark through MarkCheckBoxDirty, and SaveDataCheckBoxes later
        /// writes the Checked state.
        /// </summary>
        private void OnPreserveMatBalChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.preserveMatBalCheckBox;
            MarkCheckBoxDirty(checkBox);
        }
        private void OnFullElutionChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.fullElutionCheckBox;
            MarkCheckBoxDirty(checkBox);
        }
        /// <summary>
        /// Couples the two unit boxes. After marking itself, it assigns degCCheckBox one stored
        /// value when checked and another when its state matches a stored flag. Each assignment
        /// that changes degCCheckBox raises OnDegCChanged, which marks that box and may set this
        /// one in turn. CheckedChanged fires only on a real change, so the exchange stops once both
        /// values settle.
        /// </summary>
        private void OnDegFChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.degFCheckBox;
            MarkCheckBoxDirty(checkBox);
            if (checkBox.Checked) {
                this.degCCheckBox.Checked = (ResourceData.ReadInt32(19424) != 0);
            }
            if ((checkBox.Checked ? 1 : 0) == ResourceData.ReadInt32(19428)) {
                this.degCCheckBox.Checked = (ResourceData.ReadInt32(19432) != 0);
            }
        }
        /// <summary>
        /// Mirror of OnDegFChanged with the roles swapped. A toggle usually leaves both boxes
        /// marked, and SaveDataCheckBoxes handles degF first and degC second.
        /// </summary>
        private void OnDegCChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.degCCheckBox;
            MarkCheckBoxDirty(checkBox);
            if (checkBox.Checked) {
                this.degFCheckBox.Checked = (ResourceData.ReadInt32(19436) != 0);
            }
            if ((checkBox.Checked ? 1 : 0) == ResourceData.ReadInt32(19440)) {
                this.degFCheckBox.Checked = (ResourceData.ReadInt32(19444) != 0);
            }
        }
        private void OnSaveDataClick(object sender, EventArgs e) {
            this.SaveDataSettings();
        }
        /// <summary>
        /// Reassigns the data tab's pending and saved flags, then fills every data control.
        /// LoadMergeComponents must run before the two boiling-point loaders, because they read
        /// mergeComponentComboBox.Text to look up the temperatures.
        /// </summary>
        private void LoadDataSettings() {
            _changesMade = (ResourceData.ReadInt32(19448) != 0);
            _dataSettingsSaved = (ResourceData.ReadInt32(19452) != 0);
            LoadIbpDefinition();
            LoadMaterialBalance();
            LoadDhaSources();
            LoadIstdComponents();
            LoadDhaWeights();
            LoadMergeComponents();
            LoadBoilingPointFahrenheit();
            LoadBoilingPointCelsius();
            LoadSimdisSources();
            LoadSimdisWeights();
            LoadPreserveMatBal();
            LoadFullElution();
            LoadSimdisUnits();
            LoadDiffXLimit();
            LoadRecoveryLimit();
        }
        /// <summary>
        /// The simple loaders set the value first and stamp the Tag afterwards, so any stamp a
        /// change handler made during the assignment is overwritten. Every data control needs an
        /// int Tag before a save, because the Save methods unbox it with (int) and a null Tag would
        /// throw.
        /// </summary>
        private void LoadIbpDefinition() {
            var textBox = this.ibpDefinitionTextBox;
            textBox.Text = Settings.IbpDefinition.ToString();
            textBox.Tag = ResourceData.ReadInt32(19456);
        }
        private void LoadMaterialBalance() {
            var textBox = this.materialBalanceTextBox;
            textBox.Text = Settings.MaterialBalance.ToString();
            textBox.Tag = ResourceData.ReadInt32(19460);
        }
        /// <summary>
        /// Fills the combo with the names of SettingsEnums.DHADataSource and selects the one
        /// matching Settings.DhaDataSource, compared in upper case. A separate counter, started and
        /// stepped by stored values, advances after each Add, and selectedIndex takes its value at
        /// the match; with no match it keeps its stored start. Assigning SelectedIndex raises
        /// SelectedIndexChanged, which OnDhaSourceChanged ignores while _loading is set.
        /// </summary>
        private void LoadDhaSources() {
            var valueName = Settings.DhaDataSource;
            var comboBox = this.dhaSourceComboBox;
            comboBox.Tag = ResourceData.ReadInt32(19464);
            comboBox.Items.Clear();
            var items = ResourceData.ReadInt32(19468);
            var selectedIndex = ResourceData.ReadInt32(19472);
            var names = Enum.GetNames(typeof(SettingsEnums.DHADataSource));
            for (var index = ResourceData.ReadInt32(19476); index < names.Length; index += ResourceData.ReadInt32(19484)) {
                var name = names[index];
                comboBox.Items.Add(name);
                items += ResourceData.ReadInt32(19480);
                if (name.ToUpper() == valueName.ToUpper()) {
                    selectedIndex = items;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Fills the combo from ComponentLibrary.GetComponentNames. When that returns null, or a
        /// list whose count equals a stored value, only the current setting is added, and only if
        /// it is non-empty; no selection is made. Otherwise every non-empty name is added, and the
        /// one matching Settings.IstdComponent in upper case is selected with the same counter
        /// scheme as LoadDhaSources.
        /// </summary>
        private void LoadIstdComponents() {
            var value = Settings.IstdComponent;
            var comboBox = this.istdComponentComboBox;
            comboBox.Tag = ResourceData.ReadInt32(19488);
            comboBox.Items.Clear();
            var items = ResourceData.ReadInt32(19492);
            var selectedIndex = ResourceData.ReadInt32(19496);
            var list = ComponentLibrary.GetComponentNames();
            if (list == null ? ResourceData.ReadInt32(19504) != 0 : list.Count == ResourceData.ReadInt32(19500)) {
                if (string.IsNullOrEmpty(value)) {
                    return;
                }

                comboBox.Items.Add(value);
            }
            else {
                foreach (var data in list) {
                    if (string.IsNullOrEmpty(data)) {
                        continue;
                    }

                    comboBox.Items.Add(data);
                    items += ResourceData.ReadInt32(19508);
                    if (value.ToUpper() == data.ToUpper()) {
                        selectedIndex = items;
                    }
                }
                comboBox.SelectedIndex = selectedIndex;
            }
        }
        /// <summary>
        /// Offers ProfileSeries.DefaultWeights and selects the entry equal, by ==, to
        /// Settings.DhaMergePrecision. SaveDataComboBoxes later parses the combo's Text back to a
        /// double, so the displayed string of each weight is what gets saved.
        /// </summary>
        private void LoadDhaWeights() {
            var data = Settings.DhaMergePrecision;
            var control = this.dhaWeightComboBox;
            control.Tag = ResourceData.ReadInt32(19512);
            control.Items.Clear();
            var items = ResourceData.ReadInt32(19516);
            var selectedIndex = ResourceData.ReadInt32(19520);
            foreach (var weight in ProfileSeries.DefaultWeights) {
                control.Items.Add(weight);
                items += ResourceData.ReadInt32(19524);
                if (weight == data) {
                    selectedIndex = items;
                }
            }
            control.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same fill and match as LoadIstdComponents, against Settings.MergeComponent. The
        /// resulting Text drives the two boiling-point loaders that follow.
        /// </summary>
        private void LoadMergeComponents() {
            var value = Settings.MergeComponent;
            var comboBox = this.mergeComponentComboBox;
            comboBox.Tag = ResourceData.ReadInt32(19528);
            comboBox.Items.Clear();
            var items = ResourceData.ReadInt32(19532);
            var selectedIndex = ResourceData.ReadInt32(19536);
            var list = ComponentLibrary.GetComponentNames();
            if (list == null ? ResourceData.ReadInt32(19544) != 0 : list.Count == ResourceData.ReadInt32(19540)) {
                if (string.IsNullOrEmpty(value)) {
                    return;
                }

                comboBox.Items.Add(value);
            }
            else {
                foreach (var data in list) {
                    if (string.IsNullOrEmpty(data)) {
                        continue;
                    }

                    comboBox.Items.Add(data);
                    items += ResourceData.ReadInt32(19548);
                    if (value.ToUpper() == data.ToUpper()) {
                        selectedIndex = items;
                    }
                }
                comboBox.SelectedIndex = selectedIndex;
            }
        }
        /// <summary>
        /// Shows the boiling point of the selected merge component. The Tag is stamped before the
        /// early return for an empty component name, so the box still holds an int Tag. For a known
        /// component the rounded library value is used. When its NaN test matches a stored flag,
        /// that value is also written straight to Settings.MergeTemperatureF, during loading and
        /// before any Save. If the resulting value is NaN, the stored setting is shown instead; an
        /// unknown name keeps the stored starting value, unless that is NaN.
        /// </summary>
        private void LoadBoilingPointFahrenheit() {
            var text = this.boilingPointFahrenheitTextBox;
            var text2 = this.mergeComponentComboBox.Text;
            text.Tag = ResourceData.ReadInt32(19564);
            if (string.IsNullOrEmpty(text2)) {
                return;
            }
            var value = ResourceData.ReadDouble(19552);
            if (IsKnownComponent(text2)) {
                value = GetBoilingPointFahrenheit(text2);
                if ((double.IsNaN(value) ? 1 : 0) == ResourceData.ReadInt32(19560)) {
                    Settings.MergeTemperatureF = value;
                }
            }
            if (double.IsNaN(value)) {
                value = Settings.MergeTemperatureF;
            }

            text.Text = value.ToString();
            text.Tag = ResourceData.ReadInt32(19564);
        }
        /// <summary>
        /// Celsius twin of LoadBoilingPointFahrenheit. It may write Settings.MergeTemperatureC and
        /// gets its value through GetBoilingPointCelsius.
        /// </summary>
        private void LoadBoilingPointCelsius() {
            var text = this.boilingPointCelsiusTextBox;
            var text2 = this.mergeComponentComboBox.Text;
            text.Tag = ResourceData.ReadInt32(19580);
            if (string.IsNullOrEmpty(text2)) {
                return;
            }
            var value = ResourceData.ReadDouble(19568);
            if (IsKnownComponent(text2)) {
                value = GetBoilingPointCelsius(text2);
                if ((double.IsNaN(value) ? 1 : 0) == ResourceData.ReadInt32(19576)) {
                    Settings.MergeTemperatureC = value;
                }
            }
            if (double.IsNaN(value)) {
                value = Settings.MergeTemperatureC;
            }

            text.Text = value.ToString();
            text.Tag = ResourceData.ReadInt32(19580);
        }
        /// <summary>
        /// Same enum-name fill and upper-case match as LoadDhaSources, over
        /// SettingsEnums.SimdisDataSource and Settings.SimdisDataSource.
        /// </summary>
        private void LoadSimdisSources() {
            var value = Settings.SimdisDataSource;
            var comboBox = this.simdisSourceComboBox;
            comboBox.Tag = ResourceData.ReadInt32(19584);
            comboBox.Items.Clear();
            var index = ResourceData.ReadInt32(19588);
            var selectedIndex = ResourceData.ReadInt32(19592);
            var names = Enum.GetNames(typeof(SettingsEnums.SimdisDataSource));
            for (var i = ResourceData.ReadInt32(19596); i < names.Length; i += ResourceData.ReadInt32(19604)) {
                var name = names[i];
                comboBox.Items.Add(name);
                index += ResourceData.ReadInt32(19600);
                if (name.ToUpper() == value.ToUpper()) {
                    selectedIndex = index;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Same as LoadDhaWeights, matched against Settings.SimdisMergePrecision.
        /// </summary>
        private void LoadSimdisWeights() {
            var data = Settings.SimdisMergePrecision;
            var comboBox = this.simdisWeightComboBox;
            comboBox.Tag = ResourceData.ReadInt32(19608);
            comboBox.Items.Clear();
            var items = ResourceData.ReadInt32(19612);
            var selectedIndex = ResourceData.ReadInt32(19616);
            foreach (var weight in ProfileSeries.DefaultWeights) {
                comboBox.Items.Add(weight);
                items += ResourceData.ReadInt32(19620);
                if (weight == data) {
                    selectedIndex = items;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// The check box loaders copy the setting into Checked and then stamp the Tag, in the same
        /// order as the text loaders.
        /// </summary>
        private void LoadPreserveMatBal() {
            var checkBox = this.preserveMatBalCheckBox;
            checkBox.Checked = Settings.PreserveD7169MatBal;
            checkBox.Tag = ResourceData.ReadInt32(19624);
        }
        private void LoadFullElution() {
            var checkBox = this.fullElutionCheckBox;
            checkBox.Checked = Settings.FullElutionMethodUsed;
            checkBox.Tag = ResourceData.ReadInt32(19628);
        }
        /// <summary>
        /// Stamps both Tags first, then assigns only one box, chosen by
        /// Settings.SimdisResultsInDegF; the other box is left as it was. If _loading is not set at
        /// this point, the unit handlers run, adjust the other box and mark both.
        /// </summary>
        private void LoadSimdisUnits() {
            var checkBox = this.degFCheckBox;
            checkBox.Tag = ResourceData.ReadInt32(19632);
            var checkBox2 = this.degCCheckBox;
            checkBox2.Tag = ResourceData.ReadInt32(19636);
            if (Settings.SimdisResultsInDegF) {
                this.degFCheckBox.Checked = (ResourceData.ReadInt32(19640) != 0);
            }
            else {
                this.degCCheckBox.Checked = (ResourceData.ReadInt32(19644) != 0);
            }
        }
        private void LoadDiffXLimit() {
            var textBox = this.diffXLimitTextBox;
            textBox.Text = Settings.DiffXLimit.ToString();
            textBox.Tag = ResourceData.ReadInt32(19648);
        }
        private void LoadRecoveryLimit() {
            var textBox = this.recoveryLimitTextBox;
            textBox.Text = Settings.TotalNonNormalizedRecoveryLimit.ToString();
            textBox.Tag = ResourceData.ReadInt32(19652);
        }
        /// <summary>
        /// Used by every accepted data-tab text edit. It clears the box's error first so
        /// CountDataErrors no longer counts it. It then stamps the Tag that SaveDataTextBoxes
        /// tests, colours the data Save button, assigns _changesMade and refreshes the warning. It
        /// always targets the data tab; folder and report boxes have their own variants.
        /// </summary>
        private void MarkTextBoxDirty(TextBox tBox) {
            ClearTextBoxError(tBox);
            tBox.Tag = ResourceData.ReadInt32(19656);
            this.saveDataButton.BackColor = AppTheme.SaveChangesColor;
            _changesMade = (ResourceData.ReadInt32(19660) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Records the message and paints the box with AppTheme.BadTextBoxBackColor. The Tag, the
        /// Save button and _changesMade are left unchanged, so an invalid edit alone does not light
        /// Save. The error entry is what makes SaveDataSettings refuse to save.
        /// </summary>
        private void MarkTextBoxInvalid(TextBox tBox, string errMsg) {
            this.errorProvider.SetError(tBox, errMsg);
            tBox.BackColor = AppTheme.BadTextBoxBackColor;
        }
        /// <summary>
        /// Combo counterpart of MarkTextBoxDirty, without error clearing; ErrorProvider entries are
        /// set only on text boxes.
        /// </summary>
        private void MarkComboBoxDirty(ComboBox cBox) {
            cBox.Tag = ResourceData.ReadInt32(19664);
            this.saveDataButton.BackColor = AppTheme.SaveChangesColor;
            _changesMade = (ResourceData.ReadInt32(19668) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Check box counterpart; SaveDataCheckBoxes reads the Tag it stamps.
        /// </summary>
        private void MarkCheckBoxDirty(CheckBox cBox) {
            cBox.Tag = ResourceData.ReadInt32(19672);
            this.saveDataButton.BackColor = AppTheme.SaveChangesColor;
            _changesMade = (ResourceData.ReadInt32(19676) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Reloads the data tab from Settings. LoadDataSettings reassigns _dataSettingsSaved, so
        /// the old value is kept and restored; without that step, a save made before the revert
        /// would not be applied on closing. The pending flag, button colour and box colours are
        /// reset afterwards, which covers any marks made by handlers that ran during the reload.
        /// </summary>
        private void RevertDataSettings() {
            var saved = _dataSettingsSaved;
            LoadDataSettings();
            _dataSettingsSaved = saved;
            _changesMade = (ResourceData.ReadInt32(19680) != 0);
            this.saveDataButton.BackColor = AppTheme.DefaultButtonColor;
            SetDataTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Checks for errors before checking for changes, so invalid text is reported even when
        /// nothing is marked. After both gates pass, the three writers run in order, the button and
        /// boxes are reset, and _dataSettingsSaved is assigned so that OnFormClosing applies the
        /// result. Values reach the static Settings class here, not at closing.
        /// </summary>
        private void SaveDataSettings() {
            var errorCount = CountDataErrors();
            if (errorCount > ResourceData.ReadInt32(19684)) {
                ShowDataErrors();
                return;
            }
            if ((_changesMade ? 1 : 0) == ResourceData.ReadInt32(19688)) {
                return;
            }
            SaveDataTextBoxes();
            SaveDataComboBoxes();
            SaveDataCheckBoxes();
            this.saveDataButton.BackColor = AppTheme.DefaultButtonColor;
            _changesMade = (ResourceData.ReadInt32(19692) != 0);
            _dataSettingsSaved = (ResourceData.ReadInt32(19696) != 0);
            SetDataTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Builds one message that lists every data box with an error. It starts with a heading and
        /// a blank line. For each failing box, in a fixed order, it concatenates the message so
        /// far, a running number, a separator string, the box's error text and two newlines, using
        /// an array whose size and slot indexes are stored values. If the running count still
        /// equals its stored start, nothing is shown.
        /// </summary>
        private void ShowDataErrors() {
            var eMsg = StringPool.GetString(22119) + Environment.NewLine +
                      Environment.NewLine;
            var count = ResourceData.ReadInt32(19700);
            TextBox textBox = this.ibpDefinitionTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19704)) {
                count += ResourceData.ReadInt32(19708);
                var parts = new string[ResourceData.ReadInt32(19712)];
                parts[ResourceData.ReadInt32(19716)] = eMsg;
                parts[ResourceData.ReadInt32(19720)] = count.ToString();
                parts[ResourceData.ReadInt32(19724)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19728)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19732)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19736)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            textBox = this.materialBalanceTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19740)) {
                count += ResourceData.ReadInt32(19744);
                var parts = new string[ResourceData.ReadInt32(19748)];
                parts[ResourceData.ReadInt32(19752)] = eMsg;
                parts[ResourceData.ReadInt32(19756)] = count.ToString();
                parts[ResourceData.ReadInt32(19760)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19764)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19768)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19772)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            textBox = this.boilingPointFahrenheitTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19776)) {
                count += ResourceData.ReadInt32(19780);
                var parts = new string[ResourceData.ReadInt32(19784)];
                parts[ResourceData.ReadInt32(19788)] = eMsg;
                parts[ResourceData.ReadInt32(19792)] = count.ToString();
                parts[ResourceData.ReadInt32(19796)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19800)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19804)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19808)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            textBox = this.boilingPointCelsiusTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19812)) {
                count += ResourceData.ReadInt32(19816);
                var parts = new string[ResourceData.ReadInt32(19820)];
                parts[ResourceData.ReadInt32(19824)] = eMsg;
                parts[ResourceData.ReadInt32(19828)] = count.ToString();
                parts[ResourceData.ReadInt32(19832)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19836)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19840)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19844)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            textBox = this.diffXLimitTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19848)) {
                count += ResourceData.ReadInt32(19852);
                var parts = new string[ResourceData.ReadInt32(19856)];
                parts[ResourceData.ReadInt32(19860)] = eMsg;
                parts[ResourceData.ReadInt32(19864)] = count.ToString();
                parts[ResourceData.ReadInt32(19868)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19872)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19876)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19880)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            textBox = this.recoveryLimitTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(19884)) {
                count += ResourceData.ReadInt32(19888);
                var parts = new string[ResourceData.ReadInt32(19892)];
                parts[ResourceData.ReadInt32(19896)] = eMsg;
                parts[ResourceData.ReadInt32(19900)] = count.ToString();
                parts[ResourceData.ReadInt32(19904)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(19908)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(19912)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(19916)] = Environment.NewLine;
                eMsg = string.Concat(parts);
            }
            if (count == ResourceData.ReadInt32(19920)) {
                return;
            }
            MessageBox.Show(eMsg, AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(19924),
                (MessageBoxIcon)ResourceData.ReadInt32(19928));
        }
        /// <summary>
        /// Writes each marked numeric box to its Settings property. A box is written only when its
        /// Tag matches the stored value and its text parses with double.TryParse; it then gets a
        /// new Tag, AppTheme.CleanColor and an assignment of _settingsUpdated. A box whose text
        /// fails to parse keeps its Tag, so the next save tries it again.
        /// </summary>
        private void SaveDataTextBoxes() {
            TextBox text;
            text = this.ibpDefinitionTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(19932)) {
                double value = ResourceData.ReadDouble(19936);
                if (double.TryParse(text.Text, out value)) {
                    Settings.IbpDefinition = value;
                    text.Tag = ResourceData.ReadInt32(19944);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(19948) != 0);
                }
            }
            text = this.materialBalanceTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(19952)) {
                double value = ResourceData.ReadDouble(19956);
                if (double.TryParse(text.Text, out value)) {
                    Settings.MaterialBalance = value;
                    text.Tag = ResourceData.ReadInt32(19964);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(19968) != 0);
                }
            }
            text = this.boilingPointFahrenheitTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(19972)) {
                double value = ResourceData.ReadDouble(19976);
                if (double.TryParse(text.Text, out value)) {
                    Settings.MergeTemperatureF = value;
                    text.Tag = ResourceData.ReadInt32(19984);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(19988) != 0);
                }
            }
            text = this.boilingPointCelsiusTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(19992)) {
                double value = ResourceData.ReadDouble(19996);
                if (double.TryParse(text.Text, out value)) {
                    Settings.MergeTemperatureC = value;
                    text.Tag = ResourceData.ReadInt32(20004);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(20008) != 0);
                }
            }
            text = this.diffXLimitTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(20012)) {
                double value = ResourceData.ReadDouble(20016);
                if (double.TryParse(text.Text, out value)) {
                    Settings.DiffXLimit = value;
                    text.Tag = ResourceData.ReadInt32(20024);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(20028) != 0);
                }
            }
            text = this.recoveryLimitTextBox;
            if ((int)text.Tag == ResourceData.ReadInt32(20032)) {
                double value = ResourceData.ReadDouble(20036);
                if (double.TryParse(text.Text, out value)) {
                    Settings.TotalNonNormalizedRecoveryLimit = value;
                    text.Tag = ResourceData.ReadInt32(20044);
                    text.BackColor = AppTheme.CleanColor;
                    _settingsUpdated = (ResourceData.ReadInt32(20048) != 0);
                }
            }
        }
        /// <summary>
        /// Writes each marked combo's Text to Settings. Unlike the text boxes, every combo's Tag is
        /// restamped whether or not it was written. The two weight combos parse their Text to a
        /// double and assign _weightsChanged or _simdisWeightsChanged, which make ApplyDataChanges
        /// reload the matching data file.
        /// </summary>
        private void SaveDataComboBoxes() {
            var comboBox = this.dhaSourceComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20052)) {
                Settings.DhaDataSource = comboBox.Text;
                _settingsUpdated = (ResourceData.ReadInt32(20056) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20060);
            comboBox = this.istdComponentComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20064)) {
                Settings.IstdComponent = comboBox.Text;
                _settingsUpdated = (ResourceData.ReadInt32(20068) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20072);
            comboBox = this.mergeComponentComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20076)) {
                Settings.MergeComponent = comboBox.Text;
                _settingsUpdated = (ResourceData.ReadInt32(20080) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20084);
            comboBox = this.dhaWeightComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20088)) {
                double value = ProfileSeries.DefaultIbpDefinition;
                double.TryParse(comboBox.Text, out value);
                Settings.DhaMergePrecision = value;
                this._weightsChanged = (ResourceData.ReadInt32(20092) != 0);
                _settingsUpdated = (ResourceData.ReadInt32(20096) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20100);
            comboBox = this.simdisSourceComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20104)) {
                Settings.SimdisDataSource = comboBox.Text;
                _settingsUpdated = (ResourceData.ReadInt32(20108) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20112);
            comboBox = this.simdisWeightComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(20116)) {
                double value = ProfileSeries.DefaultDiffXLimit;
                double.TryParse(comboBox.Text, out value);
                Settings.SimdisMergePrecision = value;
                this._simdisWeightsChanged = (ResourceData.ReadInt32(20120) != 0);
                _settingsUpdated = (ResourceData.ReadInt32(20124) != 0);
            }
            comboBox.Tag = ResourceData.ReadInt32(20128);
        }
        /// <summary>
        /// Both unit boxes write the same Settings.SimdisResultsInDegF. degF writes its Checked
        /// state, while degC writes a stored value and only when it is checked. degC is handled
        /// second, so its write is the one that stands when both are marked.
        /// </summary>
        private void SaveDataCheckBoxes() {
            CheckBox chBx = this.preserveMatBalCheckBox;
            if ((int)chBx.Tag == ResourceData.ReadInt32(20132)) {
                Settings.PreserveD7169MatBal = chBx.Checked;
                chBx.Tag = ResourceData.ReadInt32(20136);
                _settingsUpdated = (ResourceData.ReadInt32(20140) != 0);
            }
            chBx = this.fullElutionCheckBox;
            if ((int)chBx.Tag == ResourceData.ReadInt32(20144)) {
                Settings.FullElutionMethodUsed = chBx.Checked;
                chBx.Tag = ResourceData.ReadInt32(20148);
                _settingsUpdated = (ResourceData.ReadInt32(20152) != 0);
            }
            chBx = this.degFCheckBox;
            if ((int)chBx.Tag == ResourceData.ReadInt32(20156)) {
                Settings.SimdisResultsInDegF = chBx.Checked;
                chBx.Tag = ResourceData.ReadInt32(20160);
                _settingsUpdated = (ResourceData.ReadInt32(20164) != 0);
            }
            chBx = this.degCCheckBox;
            if ((int)chBx.Tag == ResourceData.ReadInt32(20168)) {
                if (chBx.Checked) {
                    Settings.SimdisResultsInDegF = (ResourceData.ReadInt32(20172) != 0);
                }
                chBx.Tag = ResourceData.ReadInt32(20176);
                _settingsUpdated = (ResourceData.ReadInt32(20180) != 0);
            }
        }
        /// <summary>
        /// Save and revert call this with Color.White, which replaces the AppTheme.CleanColor that
        /// SaveDataTextBoxes has just given to the written boxes.
        /// </summary>
        private void SetDataTextBoxColor(Color color) {
            this.ibpDefinitionTextBox.BackColor = color;
            this.materialBalanceTextBox.BackColor = color;
            this.boilingPointFahrenheitTextBox.BackColor = color;
            this.boilingPointCelsiusTextBox.BackColor = color;
            this.diffXLimitTextBox.BackColor = color;
            this.recoveryLimitTextBox.BackColor = color;
        }
        /// <summary>
        /// Counts the six data text boxes whose ErrorProvider entry is longer than a stored length.
        /// SaveDataSettings refuses to save while the count exceeds its stored limit. Combo and
        /// check boxes are not counted.
        /// </summary>
        private int CountDataErrors() {
            TextBox text;
            int count = ResourceData.ReadInt32(20184);
            text = this.ibpDefinitionTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20188)) {
                count += ResourceData.ReadInt32(20192);
            }
            text = this.materialBalanceTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20196)) {
                count += ResourceData.ReadInt32(20200);
            }
            text = this.boilingPointFahrenheitTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20204)) {
                count += ResourceData.ReadInt32(20208);
            }
            text = this.boilingPointCelsiusTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20212)) {
                count += ResourceData.ReadInt32(20216);
            }
            text = this.diffXLimitTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20220)) {
                count += ResourceData.ReadInt32(20224);
            }
            text = this.recoveryLimitTextBox;
            if (this.errorProvider.GetError(text).Length > ResourceData.ReadInt32(20228)) {
                count += ResourceData.ReadInt32(20232);
            }
            return count;
        }
        private void OnSaveChartClick(object sender, EventArgs e) {
            SaveChartSettings();
        }
        /// <summary>
        /// PickColor reports through the ref flag whether a colour was accepted, and only then is
        /// the label marked. The label's BackColor already shows the new colour, and SaveColors
        /// reads it from there. OnSimdisColorClick does the same for the other series.
        /// </summary>
        private void OnDhaColorClick(object sender, EventArgs e) {
            var flag = (ResourceData.ReadInt32(20236) != 0);
            var label = this.dhaColorLabel;
            PickColor(label, ref flag);
            if (flag) {
                MarkLabelDirty(label);
            }
        }
        private void OnSimdisColorClick(object sender, EventArgs e) {
            var flag = (ResourceData.ReadInt32(20240) != 0);
            var label = this.simdisColorLabel;
            PickColor(label, ref flag);
            if (flag) {
                MarkLabelDirty(label);
            }
        }

        /// <summary>
        /// The chart check boxes share MarkChartCheckBoxDirty, which lights the chart Save button
        /// and sets the chart flag.
        /// </summary>
        private void OnShowDhaFileNameChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.showDhaFileNameCheckBox;
            MarkChartCheckBoxDirty(checkBox);
        }
        private void OnShowSimdisFileNameChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.showSimdisFileNameCheckBox;
            MarkChartCheckBoxDirty(checkBox);
        }
        private void OnReverseBpdChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.reverseBpdCheckBox;
            MarkChartCheckBoxDirty(checkBox);
        }

        #region COLOURS
        /// <summary>
        /// Copies ChartSettings into the chart controls. It does not touch _chartSettingsSaved, so
        /// a save made before a revert still applies on closing.
        /// </summary>
        private void LoadChartSettings() {
            LoadDhaColor();
            LoadSimdisColor();
            LoadShowDhaFileName();
            LoadShowSimdisFileName();
            LoadReverseBpd();
        }
        /// <summary>
        /// Converts the stored Win32 colour with ApplicationHelpers.ColorFromWin32. SaveColors
        /// converts back with ColorTranslator.ToWin32, which keeps red, green and blue but not
        /// alpha.
        /// </summary>
        private void LoadDhaColor() {
            this.dhaColorLabel.BackColor = ApplicationHelpers.ColorFromWin32(ChartSettings.DhaDataColor);
            this.dhaColorLabel.Tag = ResourceData.ReadInt32(20244);
        }
        private void LoadSimdisColor() {
            this.simdisColorLabel.BackColor = ApplicationHelpers.ColorFromWin32(ChartSettings.SimdisDataColor);
            this.simdisColorLabel.Tag = ResourceData.ReadInt32(20248);
        }
        private void LoadShowDhaFileName() {
            this.showDhaFileNameCheckBox.Checked = ChartSettings.ShowDhaFileNameOnCharts;
            this.showDhaFileNameCheckBox.Tag = ResourceData.ReadInt32(20252);
        }
        private void LoadShowSimdisFileName() {
            this.showSimdisFileNameCheckBox.Checked = ChartSettings.ShowSimdisFileNameOnCharts;
            this.showSimdisFileNameCheckBox.Tag = ResourceData.ReadInt32(20256);
        }
        private void LoadReverseBpd() {
            this.reverseBpdCheckBox.Checked = ChartSettings.ReverseBpd;
            this.reverseBpdCheckBox.Tag = ResourceData.ReadInt32(20260);
        }
        /// <summary>
        /// Reassigns changed from a stored value and shows the shared dialog. When the dialog
        /// result passes its two stored comparisons, it copies the chosen colour into the label and
        /// reassigns changed from another stored value.
        /// </summary>
        private void PickColor(Label label, ref bool changed) {
            changed = (ResourceData.ReadInt32(20264) != 0);
            if (((int)this.colorDialog.ShowDialog() == ResourceData.ReadInt32(20268) ? 1 : 0) == ResourceData.ReadInt32(20272)) {
                label.BackColor = this.colorDialog.Color;
                changed = (ResourceData.ReadInt32(20276) != 0);
            }
        }
        /// <summary>
        /// Stamps the Tag that SaveColors tests and marks the chart tab as pending. It refreshes
        /// the warning before colouring the Save button, unlike the other Mark methods; neither
        /// step depends on the other.
        /// </summary>
        private void MarkLabelDirty(Label label) {
            label.Tag = ResourceData.ReadInt32(20280);
            _changesMadeGraph = (ResourceData.ReadInt32(20284) != 0);
            UpdateSaveWarning();
            this.saveChartButton.BackColor = AppTheme.SaveChangesColor;
        }
        /// <summary>
        /// Writes only the labels whose Tag matches the stored value, then restamps them.
        /// </summary>
        private void SaveColors() {
            if ((int)this.dhaColorLabel.Tag == ResourceData.ReadInt32(20288)) {
                ChartSettings.DhaDataColor = ColorTranslator.ToWin32(this.dhaColorLabel.BackColor);
                this.dhaColorLabel.Tag = ResourceData.ReadInt32(20292);
            }
            if ((int)this.simdisColorLabel.Tag == ResourceData.ReadInt32(20296)) {
                ChartSettings.SimdisDataColor = ColorTranslator.ToWin32(this.simdisColorLabel.BackColor);
                this.simdisColorLabel.Tag = ResourceData.ReadInt32(20300);
            }
        }
        private void MarkChartCheckBoxDirty(CheckBox chkBox) {
            chkBox.Tag = ResourceData.ReadInt32(20304);
            this.saveChartButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeGraph = (ResourceData.ReadInt32(20308) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Writes the marked chart boxes to ChartSettings. A marked reverse box also assigns
        /// _reverseBpdChanged, which makes ApplyChartChanges refresh the charts on closing.
        /// </summary>
        private void SaveChartCheckBoxes() {
            CheckBox checkBox = this.showDhaFileNameCheckBox;
            if ((int)checkBox.Tag == ResourceData.ReadInt32(20312)) {
                ChartSettings.ShowDhaFileNameOnCharts = checkBox.Checked;
                checkBox.Tag = ResourceData.ReadInt32(20316);
            }
            checkBox = this.showSimdisFileNameCheckBox;
            if ((int)checkBox.Tag == ResourceData.ReadInt32(20320)) {
                ChartSettings.ShowSimdisFileNameOnCharts = checkBox.Checked;
                checkBox.Tag = ResourceData.ReadInt32(20324);
            }
            checkBox = this.reverseBpdCheckBox;
            if ((int)checkBox.Tag == ResourceData.ReadInt32(20328)) {
                ChartSettings.ReverseBpd = checkBox.Checked;
                this._reverseBpdChanged = (ResourceData.ReadInt32(20332) != 0);
                checkBox.Tag = ResourceData.ReadInt32(20336);
            }
        }
        /// <summary>
        /// Has no error gate, since the chart tab has no validated text. After writing, it assigns
        /// _chartSettingsSaved so that OnFormClosing runs ApplyChartChanges.
        /// </summary>
        private void SaveChartSettings() {
            if ((_changesMadeGraph ? 1 : 0) == ResourceData.ReadInt32(20340)) {
                return;
            }
            SaveColors();
            SaveChartCheckBoxes();
            this.saveChartButton.BackColor = AppTheme.DefaultButtonColor;
            _changesMadeGraph = (ResourceData.ReadInt32(20344) != 0);
            _chartSettingsSaved = (ResourceData.ReadInt32(20348) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Reloads from ChartSettings and resets the chart flag and button; the chart tab has no
        /// text boxes to recolour.
        /// </summary>
        private void RevertChartSettings() {
            LoadChartSettings();
            _changesMadeGraph = (ResourceData.ReadInt32(20352) != 0);
            this.saveChartButton.BackColor = AppTheme.DefaultButtonColor;
            UpdateSaveWarning();
        }
        #endregion COLOURS

        #region FOLDERS
        /// <summary>
        /// Checks the folder on each edit. Empty text, or a Directory.Exists result that matches a
        /// stored flag, marks the box invalid with the dha folder message; anything else marks it
        /// for saving. The simdis and merge results handlers below follow the same shape with their
        /// own messages.
        /// </summary>
        private void OnDhaFolderTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var errorText = StringPool.GetString(22308);
            var textBox = this.dhaFolderTextBox;
            if (string.IsNullOrEmpty(textBox.Text)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else if ((Directory.Exists(textBox.Text) ? 1 : 0) == ResourceData.ReadInt32(20356)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else {
                MarkFolderTextBoxDirty(textBox);
            }
        }
        private void OnSimdisFolderTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var errorText = StringPool.GetString(22403);
            var textBox = this.simdisFolderTextBox;
            if (string.IsNullOrEmpty(textBox.Text)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else if ((Directory.Exists(textBox.Text) ? 1 : 0) == ResourceData.ReadInt32(20360)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else {
                MarkFolderTextBoxDirty(textBox);
            }
        }
        private void OnMergeResultsFolderTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var errorText = StringPool.GetString(22504);
            var textBox = this.mergeResultsFolderTextBox;
            if (string.IsNullOrEmpty(textBox.Text)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else if ((Directory.Exists(textBox.Text) ? 1 : 0) == ResourceData.ReadInt32(20364)) {
                MarkFolderTextBoxInvalid(textBox, errorText);
            } else {
                MarkFolderTextBoxDirty(textBox);
            }
        }
        /// <summary>
        /// Starts FileOperations.BrowseForFolder at the current text and writes its result back.
        /// When that changes the text, OnDhaFolderTextChanged validates and marks it as it would a
        /// typed path.
        /// </summary>
        private void OnDhaFolderBrowseClick(object sender, EventArgs e) {
            var textBox = this.dhaFolderTextBox;
            textBox.Text = FileOperations.BrowseForFolder(textBox.Text);
        }
        private void OnSimdisFolderBrowseClick(object sender, EventArgs e) {
            var textBox = this.simdisFolderTextBox;
            textBox.Text = FileOperations.BrowseForFolder(textBox.Text);
        }
        private void OnMergeResultsFolderBrowseClick(object sender, EventArgs e) {
            var textBox = this.mergeResultsFolderTextBox;
            textBox.Text = FileOperations.BrowseForFolder(textBox.Text);
        }
        private void OnSaveFolderClick(object sender, EventArgs e) {
            SaveFolderSettings();
        }
        /// <summary>
        /// The ten format handlers share MarkFormatDirty. Selecting a button raises CheckedChanged
        /// on both the button being cleared and the one being checked. Each call resets all ten
        /// Tags before stamping its own button, so the stamp from whichever handler ran last is the
        /// one left.
        /// </summary>
        private void OnFormat1Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton1;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat2Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton2;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat3Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton3;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat4Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton4;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat5Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton5;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat6Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton6;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat7Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton7;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat8Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton8;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat9Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton9;
            MarkFormatDirty(radioButton);
        }
        private void OnFormat10Changed(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.formatRadioButton10;
            MarkFormatDirty(radioButton);
        }
        private void OnDatedSubFoldersChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.datedSubFoldersCheckBox;
            MarkFolderCheckBoxDirty(checkBox);
        }
        /// <summary>
        /// Reassigns the folder pending flag and fills the folder controls. The folder tab has no
        /// saved flag, and nothing is applied for it on closing.
        /// </summary>
        private void LoadFolderSettings() {
            _changesMadeFolders = (ResourceData.ReadInt32(20368) != 0);
            LoadDhaFolder();
            LoadSimdisFolder();
            LoadMergeResultsFolder();
            LoadFormat();
            LoadDatedSubFolders();
        }
        /// <summary>
        /// Clearing the text before assigning the setting makes TextChanged fire even when the box
        /// already holds that path, so the path is validated afresh whenever the handlers are
        /// active. The Tag is stamped last and replaces any stamp a handler made.
        /// </summary>
        private void LoadDhaFolder() {
            var textBox = this.dhaFolderTextBox;
            textBox.Text = string.Empty;
            textBox.Text = OutputFolderSettings.DefaultDHAResultsInputFolder;
            textBox.Tag = ResourceData.ReadInt32(20372);
        }
        private void LoadSimdisFolder() {
            var textBox = this.simdisFolderTextBox;
            textBox.Text = string.Empty;
            textBox.Text = OutputFolderSettings.DefaultSimdisResultsInputFolder;
            textBox.Tag = ResourceData.ReadInt32(20376);
        }
        private void LoadMergeResultsFolder() {
            var textBox = this.mergeResultsFolderTextBox;
            textBox.Text = string.Empty;
            textBox.Text = OutputFolderSettings.DefaultMergeResultsFolder;
            textBox.Tag = ResourceData.ReadInt32(20380);
        }
        /// <summary>
        /// Checks the button whose stored number equals
        /// OutputFolderSettings.DefaultFileNamingConvention; if none matches, the buttons keep
        /// their states. ResetFormatTags then always runs. It also replaces the empty-string Tags
        /// that InitializeComponent gives these buttons with ints, so that SaveFormat can unbox
        /// them.
        /// </summary>
        private void LoadFormat() {
            int format = OutputFolderSettings.DefaultFileNamingConvention;
            if (format == ResourceData.ReadInt32(20384)) this.formatRadioButton1.Checked = (ResourceData.ReadInt32(20388) != 0);
            if (format == ResourceData.ReadInt32(20392)) this.formatRadioButton2.Checked = (ResourceData.ReadInt32(20396) != 0);
            if (format == ResourceData.ReadInt32(20400)) this.formatRadioButton3.Checked = (ResourceData.ReadInt32(20404) != 0);
            if (format == ResourceData.ReadInt32(20408)) this.formatRadioButton4.Checked = (ResourceData.ReadInt32(20412) != 0);
            if (format == ResourceData.ReadInt32(20416)) this.formatRadioButton5.Checked = (ResourceData.ReadInt32(20420) != 0);
            if (format == ResourceData.ReadInt32(20424)) this.formatRadioButton6.Checked = (ResourceData.ReadInt32(20428) != 0);
            if (format == ResourceData.ReadInt32(20432)) this.formatRadioButton7.Checked = (ResourceData.ReadInt32(20436) != 0);
            if (format == ResourceData.ReadInt32(20440)) this.formatRadioButton8.Checked = (ResourceData.ReadInt32(20444) != 0);
            if (format == ResourceData.ReadInt32(20448)) this.formatRadioButton9.Checked = (ResourceData.ReadInt32(20452) != 0);
            if (format == ResourceData.ReadInt32(20456)) this.formatRadioButton10.Checked = (ResourceData.ReadInt32(20460) != 0);
            ResetFormatTags();
        }
        private void LoadDatedSubFolders() {
            this.datedSubFoldersCheckBox.Checked = OutputFolderSettings.DefaultCreateDatedSubFolders;
            this.datedSubFoldersCheckBox.Tag = ResourceData.ReadInt32(20464);
        }
        /// <summary>
        /// Folder counterpart of MarkTextBoxDirty. It clears the error and updates the folder Save
        /// button and folder flag.
        /// </summary>
        private void MarkFolderTextBoxDirty(TextBox textBox) {
            ClearTextBoxError(textBox);
            textBox.Tag = ResourceData.ReadInt32(20468);
            this.saveFolderButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeFolders = (ResourceData.ReadInt32(20472) != 0);
            UpdateSaveWarning();
        }
        private void MarkFolderTextBoxInvalid(TextBox tBox, string errMsg) {
            this.errorProvider.SetError(tBox, errMsg);
            tBox.BackColor = AppTheme.BadTextBoxBackColor;
        }
        /// <summary>
        /// Calls ResetFormatTags before stamping the given button, so any stamp left by an earlier
        /// selection is replaced.
        /// </summary>
        private void MarkFormatDirty(RadioButton radioButton) {
            ResetFormatTags();
            radioButton.Tag = ResourceData.ReadInt32(20476);
            this.saveFolderButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeFolders = (ResourceData.ReadInt32(20480) != 0);
            UpdateSaveWarning();
        }
        private void MarkFolderCheckBoxDirty(CheckBox checkBox) {
            checkBox.Tag = ResourceData.ReadInt32(20484);
            this.saveFolderButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeFolders = (ResourceData.ReadInt32(20488) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Gives each of the ten buttons a stored int Tag; it is called from both LoadFormat and
        /// MarkFormatDirty.
        /// </summary>
        private void ResetFormatTags() {
            this.formatRadioButton1.Tag = ResourceData.ReadInt32(20492);
            this.formatRadioButton2.Tag = ResourceData.ReadInt32(20496);
            this.formatRadioButton3.Tag = ResourceData.ReadInt32(20500);
            this.formatRadioButton4.Tag = ResourceData.ReadInt32(20504);
            this.formatRadioButton6.Tag = ResourceData.ReadInt32(20508);
            this.formatRadioButton7.Tag = ResourceData.ReadInt32(20512);
            this.formatRadioButton8.Tag = ResourceData.ReadInt32(20516);
            this.formatRadioButton9.Tag = ResourceData.ReadInt32(20520);
            this.formatRadioButton5.Tag = ResourceData.ReadInt32(20524);
            this.formatRadioButton10.Tag = ResourceData.ReadInt32(20528);
        }
        /// <summary>
        /// Reloads from OutputFolderSettings, then resets the pending flag, the button and the box
        /// colours, covering any marks the reload's handlers made.
        /// </summary>
        private void RevertFolderSettings() {
            LoadFolderSettings();
            _changesMadeFolders = (ResourceData.ReadInt32(20532) != 0);
            this.saveFolderButton.BackColor = AppTheme.DefaultButtonColor;
            SetFolderTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Uses the same gate order as SaveDataSettings: errors first, then the pending flag.
        /// Values go straight to OutputFolderSettings, and no saved flag is assigned.
        /// </summary>
        private void SaveFolderSettings() {
            if (CountFolderErrors() > ResourceData.ReadInt32(20536)) {
                ShowFolderErrors();
                return;
            }
            if ((_changesMadeFolders ? 1 : 0) == ResourceData.ReadInt32(20540)) {
                return;
            }
            SaveFolderTextBoxes();
            SaveFormat();
            SaveDatedSubFolders();
            this.saveFolderButton.BackColor = AppTheme.DefaultButtonColor;
            _changesMadeFolders = (ResourceData.ReadInt32(20544) != 0);
            SetFolderTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Builds its message the same way ShowDataErrors does, over the three folder boxes.
        /// </summary>
        private void ShowFolderErrors() {
            string msg = StringPool.GetString(22603) + Environment.NewLine +
                      Environment.NewLine;
            var counts = ResourceData.ReadInt32(20548);
            TextBox textBox = this.dhaFolderTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(20552)) {
                counts += ResourceData.ReadInt32(20556);
                var parts = new string[ResourceData.ReadInt32(20560)];
                parts[ResourceData.ReadInt32(20564)] = msg;
                parts[ResourceData.ReadInt32(20568)] = counts.ToString();
                parts[ResourceData.ReadInt32(20572)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(20576)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(20580)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(20584)] = Environment.NewLine;
                msg = string.Concat(parts);
            }
            textBox = this.simdisFolderTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(20588)) {
                counts += ResourceData.ReadInt32(20592);
                var parts = new string[ResourceData.ReadInt32(20596)];
                parts[ResourceData.ReadInt32(20600)] = msg;
                parts[ResourceData.ReadInt32(20604)] = counts.ToString();
                parts[ResourceData.ReadInt32(20608)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(20612)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(20616)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(20620)] = Environment.NewLine;
                msg = string.Concat(parts);
            }
            textBox = this.mergeResultsFolderTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(20624)) {
                counts += ResourceData.ReadInt32(20628);
                var parts = new string[ResourceData.ReadInt32(20632)];
                parts[ResourceData.ReadInt32(20636)] = msg;
                parts[ResourceData.ReadInt32(20640)] = counts.ToString();
                parts[ResourceData.ReadInt32(20644)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(20648)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(20652)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(20656)] = Environment.NewLine;
                msg = string.Concat(parts);
            }
            if (counts == ResourceData.ReadInt32(20660)) {
                return;
            }
            MessageBox.Show(msg, AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(20664),
                (MessageBoxIcon)ResourceData.ReadInt32(20668));
        }
        /// <summary>
        /// Writes the marked folder paths as typed, without trimming, then restamps each Tag and
        /// applies AppTheme.CleanColor.
        /// </summary>
        private void SaveFolderTextBoxes() {
            TextBox txtBox;
            txtBox = this.dhaFolderTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(20672)) {
                OutputFolderSettings.DefaultDHAResultsInputFolder = txtBox.Text;
                txtBox.Tag = ResourceData.ReadInt32(20676);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.simdisFolderTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(20680)) {
                OutputFolderSettings.DefaultSimdisResultsInputFolder = txtBox.Text;
                txtBox.Tag = ResourceData.ReadInt32(20684);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.mergeResultsFolderTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(20688)) {
                OutputFolderSettings.DefaultMergeResultsFolder = txtBox.Text;
                txtBox.Tag = ResourceData.ReadInt32(20692);
                txtBox.BackColor = AppTheme.CleanColor;
            }
        }
        /// <summary>
        /// Tests the buttons in order from one to ten. For the first whose Tag matches, it writes
        /// that button's stored convention number, restamps the button and returns.
        /// </summary>
        private void SaveFormat() {
            RadioButton radioButton = this.formatRadioButton1;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20696)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20700);
                radioButton.Tag = ResourceData.ReadInt32(20704);
                return;
            }
            radioButton = this.formatRadioButton2;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20708)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20712);
                radioButton.Tag = ResourceData.ReadInt32(20716);
                return;
            }
            radioButton = this.formatRadioButton3;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20720)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20724);
                radioButton.Tag = ResourceData.ReadInt32(20728);
                return;
            }
            radioButton = this.formatRadioButton4;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20732)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20736);
                radioButton.Tag = ResourceData.ReadInt32(20740);
                return;
            }
            radioButton = this.formatRadioButton5;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20744)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20748);
                radioButton.Tag = ResourceData.ReadInt32(20752);
                return;
            }
            radioButton = this.formatRadioButton6;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20756)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20760);
                radioButton.Tag = ResourceData.ReadInt32(20764);
                return;
            }
            radioButton = this.formatRadioButton7;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20768)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20772);
                radioButton.Tag = ResourceData.ReadInt32(20776);
                return;
            }
            radioButton = this.formatRadioButton8;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20780)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20784);
                radioButton.Tag = ResourceData.ReadInt32(20788);
                return;
            }
            radioButton = this.formatRadioButton9;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20792)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20796);
                radioButton.Tag = ResourceData.ReadInt32(20800);
                return;
            }
            radioButton = this.formatRadioButton10;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(20804)) {
                OutputFolderSettings.DefaultFileNamingConvention = ResourceData.ReadInt32(20808);
                radioButton.Tag = ResourceData.ReadInt32(20812);
            }
        }
        private void SaveDatedSubFolders() {
            CheckBox checkBox = this.datedSubFoldersCheckBox;
            if ((int)checkBox.Tag == ResourceData.ReadInt32(20816)) {
                OutputFolderSettings.DefaultCreateDatedSubFolders = checkBox.Checked;
                checkBox.Tag = ResourceData.ReadInt32(20820);
            }
        }
        private void SetFolderTextBoxColor(Color color) {
            this.dhaFolderTextBox.BackColor = color;
            this.simdisFolderTextBox.BackColor = color;
            this.mergeResultsFolderTextBox.BackColor = color;
        }
        /// <summary>
        /// Counts the three folder boxes by the same stored-length test on their ErrorProvider
        /// entries as CountDataErrors.
        /// </summary>
        private int CountFolderErrors() {
            TextBox txtBox;
            var errCounts = ResourceData.ReadInt32(20824);
            txtBox = this.dhaFolderTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(20828)) {
                errCounts += ResourceData.ReadInt32(20832);
            }
            txtBox = this.simdisFolderTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(20836)) {
                errCounts += ResourceData.ReadInt32(20840);
            }
            txtBox = this.mergeResultsFolderTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(20844)) {
                errCounts += ResourceData.ReadInt32(20848);
            }
            return errCounts;
        }
        #endregion FOLDERS

        #region REPORT
        /// <summary>
        /// Opens a new FolderBrowserDialog rather than the form's folderBrowserDialog field. When
        /// Directory.Exists compared with a stored flag matches, the start text becomes empty, and
        /// SelectedPath is preset only when the text passes its emptiness test. The chosen folder
        /// is copied back only when the dialog result and the whitespace test both pass their
        /// stored comparisons; the copy raises OnLimsFolderTextChanged. The dialog is disposed
        /// explicitly afterwards.
        /// </summary>
        private void OnLimsFolderBrowseClick(object sender, EventArgs e) {
            var text = this.limsFolderTextBox.Text;
            if ((Directory.Exists(text) ? 1 : 0) == ResourceData.ReadInt32(20852)) {
                text = string.Empty;
            }
            var fbd = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == ResourceData.ReadInt32(20856)) {
                fbd.SelectedPath = text;
            }
            var res = fbd.ShowDialog();
            if ((int)res != ResourceData.ReadInt32(20860) ? ResourceData.ReadInt32(20868) != 0 : (string.IsNullOrWhiteSpace(fbd.SelectedPath) ? 1 : 0) == ResourceData.ReadInt32(20864)) {
                this.limsFolderTextBox.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }
        /// <summary>
        /// Clears the extension and assigns the download check box a stored value. Each assignment
        /// that changes a value raises that control's change handler, so when the handlers are
        /// active the reset is marked and still has to be saved.
        /// </summary>
        private void OnLimsResetClick(object sender, EventArgs e) {
            this.limsExtensionTextBox.Text = string.Empty;
            this.createLimsDownloadCheckBox.Checked = (ResourceData.ReadInt32(20872) != 0);
        }
        /// <summary>
        /// Same dialog handling as OnLimsFolderBrowseClick, for the value pair folder box.
        /// </summary>
        private void OnValuePairFolderBrowseClick(object sender, EventArgs e) {
            var text = this.valuePairFolderTextBox.Text;
            if ((Directory.Exists(text) ? 1 : 0) == ResourceData.ReadInt32(20876)) {
                text = string.Empty;
            }
            var fbd = new FolderBrowserDialog();
            if ((string.IsNullOrEmpty(text) ? 1 : 0) == ResourceData.ReadInt32(20880)) {
                fbd.SelectedPath = text;
            }
            var res = fbd.ShowDialog();
            if ((int)res != ResourceData.ReadInt32(20884) ? ResourceData.ReadInt32(20892) != 0 : (string.IsNullOrWhiteSpace(fbd.SelectedPath) ? 1 : 0) == ResourceData.ReadInt32(20888)) {
                this.valuePairFolderTextBox.Text = fbd.SelectedPath;
            }
            fbd.Dispose();
        }
        /// <summary>
        /// Value pair counterpart of OnLimsResetClick; it clears the folder instead of an
        /// extension.
        /// </summary>
        private void OnValuePairResetClick(object sender, EventArgs e) {
            this.valuePairFolderTextBox.Text = string.Empty;
            this.createValuePairCheckBox.Checked = (ResourceData.ReadInt32(20896) != 0);
        }
        private void OnSaveReportClick(object sender, EventArgs e) {
            this.SaveReportSettings();
        }
        /// <summary>
        /// The report combo handlers share MarkReportComboBoxDirty, which drives the report Save
        /// button and flag.
        /// </summary>
        private void OnHiddenReportComboChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.hiddenReportComboBox;
            MarkReportComboBoxDirty(comboBox);
        }
        private void OnMergeModeChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.mergeModeComboBox;
            MarkReportComboBoxDirty(comboBox);
        }
        private void OnPrinterChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var comboBox = this.printerComboBox;
            MarkReportComboBoxDirty(comboBox);
        }
        /// <summary>
        /// The report check boxes go through MarkReportCheckBoxDirty, and SaveReportCheckBoxes
        /// writes each one to its own ReportSettings member.
        /// </summary>
        private void OnCreateCsvChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.createCsvCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnCreateTabChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.createTabCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnExcludeDateChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.excludeDateCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnCreateLimsDownloadChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.createLimsDownloadCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnCreateValuePairChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.createValuePairCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        /// <summary>
        /// Besides marking the box, enables or disables the file name box with one of two stored
        /// values depending on Checked. This mirrors the branch in LoadValuePairFileName, which
        /// keys on the stored setting instead of the box.
        /// </summary>
        private void OnValuePairNamePerFoldersChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.valuePairNamePerFoldersCheckBox;
            MarkReportCheckBoxDirty(checkBox);
            if (checkBox.Checked) {
                this.valuePairFileNameTextBox.Enabled = (ResourceData.ReadInt32(20904) != 0);
            }
            else {
                this.valuePairFileNameTextBox.Enabled = (ResourceData.ReadInt32(20908) != 0);
            }
        }
        private void OnCutpointsInOutputFilesChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.cutpointsInOutputFilesCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnCutpointsInReportChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.cutpointsInReportCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnPrintChartChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.printChartCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        private void OnBothTemperaturesChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var checkBox = this.bothTemperaturesCheckBox;
            MarkReportCheckBoxDirty(checkBox);
        }
        /// <summary>
        /// Both LIMS radio handlers mark through MarkReportRadioDirty. Switching raises both, so
        /// both Tags get stamped, and SaveLimsFileType reads the CSV button's state in either case.
        /// </summary>
        private void OnLimsCsvChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.limsCsvRadioButton;
            MarkReportRadioDirty(radioButton);
        }
        private void OnLimsTabChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var radioButton = this.limsTabRadioButton;
            MarkReportRadioDirty(radioButton);
        }
        /// <summary>
        /// Accepts empty text, or anything ReportPaths.IsFileExtension approves, and marks it
        /// through MarkReportTextBoxDirty. Other text gets the StringPool extension message.
        /// OnValuePairExtensionTextChanged below applies the same rule.
        /// </summary>
        private void OnLimsExtensionTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var textBox = this.limsExtensionTextBox;
            var text = textBox.Text;
            var errorText = StringPool.GetString(22898);
            if (string.IsNullOrEmpty(text)) {
                MarkReportTextBoxDirty(textBox);
            } else if (ReportPaths.IsFileExtension(text)) {
                MarkReportTextBoxDirty(textBox);
            } else {
                MarkReportTextBoxInvalid(textBox, errorText);
            }
        }
        private void OnValuePairExtensionTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var textBox = this.valuePairExtensionTextBox;
            var text = textBox.Text;
            var errorText = StringPool.GetString(22898);
            if (string.IsNullOrEmpty(text)) {
                MarkReportTextBoxDirty(textBox);
            } else if (ReportPaths.IsFileExtension(text)) {
                MarkReportTextBoxDirty(textBox);
            } else {
                MarkReportTextBoxInvalid(textBox, errorText);
            }
        }
        /// <summary>
        /// Accepts empty text or a name that ReportPaths.IsValidFileName approves. Its error
        /// message is a literal string rather than a StringPool entry.
        /// </summary>
        private void OnValuePairFileNameTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var textBox = this.valuePairFileNameTextBox;
            var text = textBox.Text;
            var errorText = "The value pair file name contains characters that are not allowed in a file name.";
            if (string.IsNullOrEmpty(text)) {
                MarkReportTextBoxDirty(textBox);
            } else if (ReportPaths.IsValidFileName(text)) {
                MarkReportTextBoxDirty(textBox);
            } else {
                MarkReportTextBoxInvalid(textBox, errorText);
            }
        }
        /// <summary>
        /// Tests the path with ReportPaths.IsValidPath rather than Directory.Exists, which the
        /// folder-tab handlers use, and accepts an empty path. OnLimsFolderTextChanged below
        /// applies the same rule with its own literal message.
        /// </summary>
        private void OnValuePairFolderTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var textBox = this.valuePairFolderTextBox;
            var text = textBox.Text;
            var errorText = "The value pair output folder is not a valid path.";
            if (string.IsNullOrEmpty(text)) {
                MarkReportTextBoxDirty(textBox);
            } else if (ReportPaths.IsValidPath(text)) {
                MarkReportTextBoxDirty(textBox);
            } else {
                MarkReportTextBoxInvalid(textBox, errorText);
            }
        }
        private void OnLimsFolderTextChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            var textBox = this.limsFolderTextBox;
            var text = textBox.Text;
            var errorText = "The LIMS download folder is not a valid path.";
            if (string.IsNullOrEmpty(text)) {
                MarkReportTextBoxDirty(textBox);
            } else if (ReportPaths.IsValidPath(text)) {
                MarkReportTextBoxDirty(textBox);
            } else {
                MarkReportTextBoxInvalid(textBox, errorText);
            }
        }
        /// <summary>
        /// Does inline what the report Mark methods do. It stamps the Tag read by
        /// SavePrinterNumeric, colours the report Save button, assigns the report flag and
        /// refreshes the warning.
        /// </summary>
        private void OnPrinterNumericChanged(object sender, EventArgs e) {
            if (_loading) {
                return;
            }
            this.printerNumericUpDown.Tag = ResourceData.ReadInt32(20924);
            this.saveReportButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeReport = (ResourceData.ReadInt32(20928) != 0);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Reassigns both report flags, including _reportSettingsSaved, then fills the report
        /// controls from ReportSettings in a fixed order.
        /// </summary>
        private void LoadReportSettings() {
            _changesMadeReport = (ResourceData.ReadInt32(20932) != 0);
            this._reportSettingsSaved = (ResourceData.ReadInt32(20936) != 0);
            LoadMergeModes();
            LoadCreateCsv();
            LoadCreateTab();
            LoadExcludeDate();
            LoadCreateLimsDownload();
            LoadLimsFileType();
            LoadLimsFolder();
            LoadLimsExtension();
            LoadCreateValuePair();
            LoadValuePairFolder();
            LoadValuePairFileName();
            LoadValuePairExtension();
            LoadValuePairNamePerFolders();
            LoadCutpointsInOutputFiles();
            LoadCutpointsInReport();
            LoadPrinters();
            LoadPrinterNumeric();
            LoadPrintChart();
            LoadBothTemperatures();
        }
        /// <summary>
        /// Offers two SettingsEnums.MergeMode names, made by casting stored ints and calling
        /// ToString. The counter starts at a stored value and advances before each comparison,
        /// stopping at the first item equal to ReportSettings.MergeMode. The comparison is
        /// case-sensitive, unlike the upper-case matches elsewhere. With no match, the loop runs
        /// through both items and the counter keeps its last value.
        /// </summary>
        private void LoadMergeModes() {
            string data = ReportSettings.MergeMode;
            var combBox = this.mergeModeComboBox;
            combBox.Tag = ResourceData.ReadInt32(20940);
            combBox.Items.Clear();
            combBox.Items.Add(((SettingsEnums.MergeMode)ResourceData.ReadInt32(20944)).ToString());
            combBox.Items.Add(((SettingsEnums.MergeMode)ResourceData.ReadInt32(20948)).ToString());
            int index = ResourceData.ReadInt32(20952);
            foreach (string mode in combBox.Items) {
                index += ResourceData.ReadInt32(20956);
                if (mode == data) {
                    break;
                }
            }
            combBox.SelectedIndex = index;
        }
        private void LoadCreateCsv() {
            var chkBx = this.createCsvCheckBox;
            chkBx.Checked = ReportSettings.mCreateOutputFileFlag;
            chkBx.Tag = ResourceData.ReadInt32(20960);
        }
        private void LoadCreateTab() {
            var checkBox = this.createTabCheckBox;
            checkBox.Checked = ReportSettings.msOutputTABflag;
            checkBox.Tag = ResourceData.ReadInt32(20964);
        }
        private void LoadExcludeDate() {
            var checkBox = this.excludeDateCheckBox;
            checkBox.Checked = ReportSettings.ExcludeDateFileFlag;
            checkBox.Tag = ResourceData.ReadInt32(20968);
        }
        private void LoadCreateLimsDownload() {
            var checkBox = this.createLimsDownloadCheckBox;
            checkBox.Checked = ReportSettings.mCreateLIMSDownloadFlag;
            checkBox.Tag = ResourceData.ReadInt32(20972);
        }
        /// <summary>
        /// Stamps both radio Tags, then checks only the button chosen by LIMSDownloadFileIsCSVFlag.
        /// Both buttons sit in reportFolderGroupBox, so checking one clears the other.
        /// </summary>
        private void LoadLimsFileType() {
            var flag = ReportSettings.LIMSDownloadFileIsCSVFlag;
            this.limsCsvRadioButton.Tag = ResourceData.ReadInt32(20976);
            this.limsTabRadioButton.Tag = ResourceData.ReadInt32(20980);
            if (flag) {
                this.limsCsvRadioButton.Checked = (ResourceData.ReadInt32(20984) != 0);
            }
            else {
                this.limsTabRadioButton.Checked = (ResourceData.ReadInt32(20988) != 0);
            }
        }
        /// <summary>
        /// Clears the text, then assigns the setting, so TextChanged fires even for an unchanged
        /// path, as in the folder-tab loaders. LoadLimsExtension below does the same.
        /// </summary>
        private void LoadLimsFolder() {
            var textBox = this.limsFolderTextBox;
            textBox.Text = string.Empty;
            textBox.Text = ReportSettings.mLIMSDownloadFilePath;
            textBox.Tag = ResourceData.ReadInt32(20992);
        }
        private void LoadLimsExtension() {
            var textBox = this.limsExtensionTextBox;
            textBox.Text = string.Empty;
            textBox.Text = ReportSettings.mLIMSDownloadFileExtensionString;
            textBox.Tag = ResourceData.ReadInt32(20996);
        }
        private void LoadCreateValuePair() {
            this.createValuePairCheckBox.Checked = ReportSettings.mCreateValuePairOutputFileFlag;
            this.createValuePairCheckBox.Tag = ResourceData.ReadInt32(21000);
        }
        private void LoadValuePairFolder() {
            this.valuePairFolderTextBox.Text = ReportSettings.ValuePairOutputFile;
            this.valuePairFolderTextBox.Tag = ResourceData.ReadInt32(21004);
        }
        /// <summary>
        /// Sets the name and stamps the Tag, then sets Enabled from one of two stored values chosen
        /// by mValuePairFileNameIsPerFoldersAndFilesFlag.
        /// </summary>
        private void LoadValuePairFileName() {
            var control = this.valuePairFileNameTextBox;
            control.Text = ReportSettings.ValuePairOutputFileName;
            control.Tag = ResourceData.ReadInt32(21008);
            if (ReportSettings.mValuePairFileNameIsPerFoldersAndFilesFlag) {
                control.Enabled = (ResourceData.ReadInt32(21012) != 0);
            }
            else {
                control.Enabled = (ResourceData.ReadInt32(21016) != 0);
            }
        }
        private void LoadValuePairExtension() {
            this.valuePairExtensionTextBox.Text = ReportSettings.ValuePairOutputFileExtension;
            this.valuePairExtensionTextBox.Tag = ResourceData.ReadInt32(21020);
        }
        private void LoadValuePairNamePerFolders() {
            this.valuePairNamePerFoldersCheckBox.Checked = ReportSettings.mValuePairFileNameIsPerFoldersAndFilesFlag;
            this.valuePairNamePerFoldersCheckBox.Tag = ResourceData.ReadInt32(21024);
        }
        private void LoadCutpointsInOutputFiles() {
            var chkBox = this.cutpointsInOutputFilesCheckBox;
            chkBox.Checked = ReportSettings.IncludeCutpointsInOutputFilesFlag;
            chkBox.Tag = ResourceData.ReadInt32(21028);
        }
        private void LoadCutpointsInReport() {
            var chkBox = this.cutpointsInReportCheckBox;
            chkBox.Checked = ReportSettings.IncludeCutpointsInReportFlag;
            chkBox.Tag = ResourceData.ReadInt32(21032);
        }
        private void LoadBothTemperatures() {
            var chkBox = this.bothTemperaturesCheckBox;
            chkBox.Checked = ReportSettings.mIncludeResultsSubFlag;
            chkBox.Tag = ResourceData.ReadInt32(21036);
        }
        /// <summary>
        /// Lists the installed printers and selects the one matching ReportSettings.DefaultPrinter
        /// in upper case; here the loop index itself is recorded. When the list is null, or its
        /// count equals a stored value, the method returns with the combo empty and nothing
        /// selected. The Tag stamped at the top still gives SaveReportComboBoxes an int to test.
        /// </summary>
        private void LoadPrinters() {
            var comboBox = this.printerComboBox;
            comboBox.Tag = ResourceData.ReadInt32(21040);
            comboBox.Items.Clear();
            string data = ReportSettings.DefaultPrinter;
            var selectedIndex = ResourceData.ReadInt32(21044);
            var list = ApplicationHelpers.GetInstalledPrinterNames();
            if (list == null) {
                return;
            }
            if (list.Count == ResourceData.ReadInt32(21048)) {
                return;
            }
            for (var index = ResourceData.ReadInt32(21052); index < list.Count; index += ResourceData.ReadInt32(21056)) {
                comboBox.Items.Add(list[index]);
                if (list[index].ToUpper() == data.ToUpper()) {
                    selectedIndex = index;
                }
            }
            comboBox.SelectedIndex = selectedIndex;
        }
        /// <summary>
        /// Converts PrintCopies to decimal for NumericUpDown.Value, which throws
        /// ArgumentOutOfRangeException for a value outside Minimum and Maximum. InitializeComponent
        /// does not set those limits, so the control's defaults apply.
        /// </summary>
        private void LoadPrinterNumeric() {
            this.printerNumericUpDown.Value = (decimal)ReportSettings.PrintCopies;
            this.printerNumericUpDown.Tag = ResourceData.ReadInt32(21060);
        }
        private void LoadPrintChart() {
            var chkBx = this.printChartCheckBox;
            chkBx.Checked = ReportSettings.PrintChartFlag;
            chkBx.Tag = ResourceData.ReadInt32(21064);
        }
        /// <summary>
        /// The report Mark methods repeat the data-tab pattern against saveReportButton and
        /// _changesMadeReport. Only the text box variant clears an error.
        /// </summary>
        private void MarkReportComboBoxDirty(ComboBox comboBox) {
            comboBox.Tag = ResourceData.ReadInt32(21068);
            this.saveReportButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeReport = (ResourceData.ReadInt32(21072) != 0);
            UpdateSaveWarning();
        }
        private void MarkReportCheckBoxDirty(CheckBox checkBox) {
            checkBox.Tag = ResourceData.ReadInt32(21076);
            this.saveReportButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeReport = (ResourceData.ReadInt32(21080) != 0);
            UpdateSaveWarning();
        }
        private void MarkReportRadioDirty(RadioButton radioButton) {
            radioButton.Tag = ResourceData.ReadInt32(21084);
            this.saveReportButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeReport = (ResourceData.ReadInt32(21088) != 0);
            UpdateSaveWarning();
        }
        private void MarkReportTextBoxDirty(TextBox textBox) {
            ClearTextBoxError(textBox);
            textBox.Tag = ResourceData.ReadInt32(21092);
            this.saveReportButton.BackColor = AppTheme.SaveChangesColor;
            _changesMadeReport = (ResourceData.ReadInt32(21096) != 0);
            UpdateSaveWarning();
        }
        private void MarkReportTextBoxInvalid(TextBox tBox, string errMsg) {
            this.errorProvider.SetError(tBox, errMsg);
            tBox.BackColor = AppTheme.BadTextBoxBackColor;
        }
        /// <summary>
        /// Gates on CountReportErrors, then on the report flag. It then writes the text boxes,
        /// combos, check boxes, LIMS file type and copies, in that order. Finally it assigns
        /// _reportSettingsSaved, which OnFormClosing tests before calling ApplyReportChanges.
        /// </summary>
        private void SaveReportSettings() {
            if (CountReportErrors() > ResourceData.ReadInt32(21100)) {
                ShowReportErrors();
                return;
            }
            if ((_changesMadeReport ? 1 : 0) == ResourceData.ReadInt32(21104)) {
                return;
            }
            SaveReportTextBoxes();
            SaveReportComboBoxes();
            SaveReportCheckBoxes();
            SaveLimsFileType();
            SavePrinterNumeric();
            this.saveReportButton.BackColor = AppTheme.DefaultButtonColor;
            _changesMadeReport = (ResourceData.ReadInt32(21108) != 0);
            this._reportSettingsSaved = (ResourceData.ReadInt32(21112) != 0);
            SetReportTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Writes the merge mode and the printer when marked, and restamps both Tags either way.
        /// </summary>
        private void SaveReportComboBoxes() {
            var comboBox = this.mergeModeComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(21116)) {
                ReportSettings.MergeMode = comboBox.Text;
            }
            comboBox.Tag = ResourceData.ReadInt32(21120);
            comboBox = this.printerComboBox;
            if ((int)comboBox.Tag == ResourceData.ReadInt32(21124)) {
                ReportSettings.DefaultPrinter = comboBox.Text;
            }
            comboBox.Tag = ResourceData.ReadInt32(21128);
        }
        /// <summary>
        /// Copies each marked box to its ReportSettings member and restamps it. Boxes that are not
        /// marked keep their Tags.
        /// </summary>
        private void SaveReportCheckBoxes() {
            var chkBox = this.createCsvCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21132)) {
                ReportSettings.mCreateOutputFileFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21136);
            }
            chkBox = this.createTabCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21140)) {
                ReportSettings.msOutputTABflag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21144);
            }
            chkBox = this.excludeDateCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21148)) {
                ReportSettings.ExcludeDateFileFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21152);
            }
            chkBox = this.createLimsDownloadCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21156)) {
                ReportSettings.mCreateLIMSDownloadFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21160);
            }
            chkBox = this.createValuePairCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21164)) {
                ReportSettings.mCreateValuePairOutputFileFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21168);
            }
            chkBox = this.valuePairNamePerFoldersCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21172)) {
                ReportSettings.mValuePairFileNameIsPerFoldersAndFilesFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21176);
            }
            chkBox = this.cutpointsInOutputFilesCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21180)) {
                ReportSettings.IncludeCutpointsInOutputFilesFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21184);
            }
            chkBox = this.cutpointsInReportCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21188)) {
                ReportSettings.IncludeCutpointsInReportFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21192);
            }
            chkBox = this.bothTemperaturesCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21196)) {
                ReportSettings.mIncludeResultsSubFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21200);
            }
            chkBox = this.printChartCheckBox;
            if ((int)chkBox.Tag == ResourceData.ReadInt32(21204)) {
                ReportSettings.PrintChartFlag = chkBox.Checked;
                chkBox.Tag = ResourceData.ReadInt32(21208);
            }
        }
        /// <summary>
        /// Either marked radio button leads to the same write: the CSV button's Checked state goes
        /// into LIMSDownloadFileIsCSVFlag. Neither Tag is restamped here.
        /// </summary>
        private void SaveLimsFileType() {
            var radioButton = this.limsCsvRadioButton;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(21212)) {
                ReportSettings.LIMSDownloadFileIsCSVFlag = this.limsCsvRadioButton.Checked;
            }
            radioButton = this.limsTabRadioButton;
            if ((int)radioButton.Tag == ResourceData.ReadInt32(21216)) {
                ReportSettings.LIMSDownloadFileIsCSVFlag = this.limsCsvRadioButton.Checked;
            }
        }
        /// <summary>
        /// Builds its message the same way ShowDataErrors does, listing the LIMS folder and LIMS
        /// extension boxes.
        /// </summary>
        private void ShowReportErrors() {
            string msg = StringPool.GetString(23218) + Environment.NewLine +
                      Environment.NewLine;
            var counts = ResourceData.ReadInt32(21220);
            TextBox textBox = this.limsFolderTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(21224)) {
                counts += ResourceData.ReadInt32(21228);
                var parts = new string[ResourceData.ReadInt32(21232)];
                parts[ResourceData.ReadInt32(21236)] = msg;
                parts[ResourceData.ReadInt32(21240)] = counts.ToString();
                parts[ResourceData.ReadInt32(21244)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(21248)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(21252)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(21256)] = Environment.NewLine;
                msg = string.Concat(parts);
            }
            textBox = this.limsExtensionTextBox;
            if (this.errorProvider.GetError(textBox).Length > ResourceData.ReadInt32(21260)) {
                counts += ResourceData.ReadInt32(21264);
                var parts = new string[ResourceData.ReadInt32(21268)];
                parts[ResourceData.ReadInt32(21272)] = msg;
                parts[ResourceData.ReadInt32(21276)] = counts.ToString();
                parts[ResourceData.ReadInt32(21280)] = StringPool.GetString(22301);
                parts[ResourceData.ReadInt32(21284)] = this.errorProvider.GetError(textBox);
                parts[ResourceData.ReadInt32(21288)] = Environment.NewLine;
                parts[ResourceData.ReadInt32(21292)] = Environment.NewLine;
                msg = string.Concat(parts);
            }
            if (counts == ResourceData.ReadInt32(21296)) {
                return;
            }
            MessageBox.Show(msg, AppTheme.MessageBoxTitle, (MessageBoxButtons)ResourceData.ReadInt32(21300),
                (MessageBoxIcon)ResourceData.ReadInt32(21304));
        }
        /// <summary>
        /// The LIMS folder and extension are stored as typed, while the three value pair fields are
        /// trimmed of surrounding whitespace first. Each written box is restamped and given
        /// AppTheme.CleanColor.
        /// </summary>
        private void SaveReportTextBoxes() {
            TextBox txtBox;
            var surfix = string.Empty;

            txtBox = this.limsFolderTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(21308)) {
                ReportSettings.mLIMSDownloadFilePath = txtBox.Text;
                txtBox.Tag = ResourceData.ReadInt32(21312);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.limsExtensionTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(21316)) {
                ReportSettings.mLIMSDownloadFileExtensionString = txtBox.Text;
                txtBox.Tag = ResourceData.ReadInt32(21320);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.valuePairFolderTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(21324)) {
                surfix = txtBox.Text.Trim();
                ReportSettings.ValuePairOutputFile = surfix;
                txtBox.Tag = ResourceData.ReadInt32(21328);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.valuePairFileNameTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(21332)) {
                surfix = txtBox.Text.Trim();
                ReportSettings.ValuePairOutputFileName = surfix;
                txtBox.Tag = ResourceData.ReadInt32(21336);
                txtBox.BackColor = AppTheme.CleanColor;
            }
            txtBox = this.valuePairExtensionTextBox;
            if ((int)txtBox.Tag == ResourceData.ReadInt32(21340)) {
                surfix = txtBox.Text.Trim();
                ReportSettings.ValuePairOutputFileExtension = surfix;
                txtBox.Tag = ResourceData.ReadInt32(21344);
                txtBox.BackColor = AppTheme.CleanColor;
            }
        }
        private void SetReportTextBoxColor(Color color) {
            this.limsFolderTextBox.BackColor = color;
            this.limsExtensionTextBox.BackColor = color;
            this.valuePairFolderTextBox.BackColor = color;
            this.valuePairFileNameTextBox.BackColor = color;
            this.valuePairExtensionTextBox.BackColor = color;
        }
        /// <summary>
        /// Casts the decimal Value to int, which drops any fractional part toward zero.
        /// </summary>
        private void SavePrinterNumeric() {
            if ((int)this.printerNumericUpDown.Tag == ResourceData.ReadInt32(21348)) {
                ReportSettings.PrintCopies = (int)this.printerNumericUpDown.Value;
                this.printerNumericUpDown.Tag = ResourceData.ReadInt32(21352);
            }
        }
        /// <summary>
        /// Reloads from ReportSettings, then resets the report flag, the button and the text box
        /// colours, covering any marks that handlers made during the reload.
        /// </summary>
        private void RevertReportSettings() {
            LoadReportSettings();
            _changesMadeReport = (ResourceData.ReadInt32(21356) != 0);
            this.saveReportButton.BackColor = AppTheme.DefaultButtonColor;
            SetReportTextBoxColor(Color.White);
            UpdateSaveWarning();
        }
        /// <summary>
        /// Counts all five report text boxes by the stored-length test on their ErrorProvider
        /// entries.
        /// </summary>
        private int CountReportErrors() {
            TextBox txtBox;
            var errCounts = ResourceData.ReadInt32(21360);
            txtBox = this.limsFolderTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(21364)) {
                errCounts += ResourceData.ReadInt32(21368);
            }
            txtBox = this.limsExtensionTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(21372)) {
                errCounts += ResourceData.ReadInt32(21376);
            }
            txtBox = this.valuePairFolderTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(21380)) {
                errCounts += ResourceData.ReadInt32(21384);
            }
            txtBox = this.valuePairFileNameTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(21388)) {
                errCounts += ResourceData.ReadInt32(21392);
            }
            txtBox = this.valuePairExtensionTextBox;
            if (this.errorProvider.GetError(txtBox).Length > ResourceData.ReadInt32(21396)) {
                errCounts += ResourceData.ReadInt32(21400);
            }
            return errCounts;
        }
        #endregion REPORT

        /// <summary>
        /// Searches _components for a record whose ComponentName equals compName in upper case,
        /// returning at the first match. A null list, or a list of the stored count, returns a
        /// stored answer without searching.
        /// </summary>
        private bool IsKnownComponent(string compName) {
            if (this._components == null) {
                return ResourceData.ReadInt32(21404) != 0;
            }
            if (this._components.Count == ResourceData.ReadInt32(21408)) {
                return ResourceData.ReadInt32(21412) != 0;
            }
            foreach (var component in this._components) {
                if (component.ComponentName.ToUpper() == compName.ToUpper()) {
                    return ResourceData.ReadInt32(21416) != 0;
                }
            }
            return ResourceData.ReadInt32(21420) != 0;
        }
        /// <summary>
        /// Returns the matched record's BpF rounded to ProfileSeries.TemperatureDecimals. A null
        /// list, a list of the stored count, or no match returns a stored fallback instead.
        /// Math.Round rounds halves to even, so with one decimal 98.25 becomes 98.2.
        /// LoadBoilingPointFahrenheit tests the result with double.IsNaN, while
        /// OnMergeComponentChanged shows it as is.
        /// </summary>
        private double GetBoilingPointFahrenheit(string compName) {
            if (this._components == null) {
                return ResourceData.ReadDouble(21424);
            }
            if (this._components.Count == ResourceData.ReadInt32(21432)) {
                return ResourceData.ReadDouble(21436);
            }
            foreach (var component in this._components) {
                if (component.ComponentName.ToUpper() == compName.ToUpper()) {
                    return Math.Round(component.BpF, ProfileSeries.TemperatureDecimals);
                }
            }
            return ResourceData.ReadDouble(21444);
        }
        /// <summary>
        /// Celsius twin of GetBoilingPointFahrenheit; it rounds BpC to ProfileSeries.DegCDecimals.
        /// </summary>
        private double GetBoilingPointCelsius(string compName) {
            if (this._components == null) {
                return ResourceData.ReadDouble(21452);
            }
            if (this._components.Count == ResourceData.ReadInt32(21460)) {
                return ResourceData.ReadDouble(21464);
            }
            foreach (var component in this._components) {
                if (component.ComponentName.ToUpper() == compName.ToUpper()) {
                    return Math.Round(component.BpC, ProfileSeries.DegCDecimals);
                }
            }
            return ResourceData.ReadDouble(21472);
        }
        /// <summary>
        /// Returns an empty string when there are no tab pages, or when the selected page's
        /// TabIndex is below a stored value; TabIndex is its tab-order position set in
        /// InitializeComponent. Otherwise it returns the page's Name, which GetNavigationTarget
        /// maps to a help target.
        /// </summary>
        private string GetSelectedTabName() {
            if (this.tabControl.TabPages.Count == ResourceData.ReadInt32(21480)) {
                return string.Empty;
            }
            if (this.tabControl.SelectedTab.TabIndex < ResourceData.ReadInt32(21484)) {
                return string.Empty;
            }
            return this.tabControl.SelectedTab.Name;
        }
        /// <summary>
        /// Matches the selected page's Name against the four StringPool strings that
        /// InitializeComponent assigns as the Name of the data, chart, folder and report pages, and
        /// calls that tab's revert. Any other name does nothing.
        /// </summary>
        private void RevertCurrentTab() {
            string name = this.tabControl.SelectedTab.Name;
            if (name == StringPool.GetString(23402)) {
                RevertDataSettings();
            }
            else if (name == StringPool.GetString(23425)) {
                RevertChartSettings();
            }
            else if (name == StringPool.GetString(23444)) {
                RevertFolderSettings();
            }
            else if (name == StringPool.GetString(23481)) {
                RevertReportSettings();
            }
        }
        /// <summary>
        /// Setting an empty error string removes the ErrorProvider icon and empties the entry that
        /// the Count methods measure. The back colour returns to AppTheme.GoodTextBoxBackColor.
        /// </summary>
        private void ClearTextBoxError(TextBox textBox) {
            this.errorProvider.SetError(textBox, string.Empty);
            textBox.BackColor = AppTheme.GoodTextBoxBackColor;
        }
        /// <summary>
        /// Collects a caption for each tab with pending edits, in data, chart, folder, report
        /// order; the data and report captions are the same StringPool strings used as those pages'
        /// Text. The caption count is compared with stored values. One branch hides the label, one
        /// appends a single caption and a closing string, and one joins two captions with a joiner
        /// string. The last, for counts above a stored threshold, loops appending captions each
        /// followed by a separator, trims the end with Remove, and adds a joiner, the last caption
        /// and the closing string.
        /// </summary>
        private void UpdateSaveWarning() {
            string text = StringPool.GetString(23506);
            List<string> list = new List<string>();
            if (_changesMade) {
                list.Add(StringPool.GetString(23575));
            }
            if (_changesMadeGraph) {
                list.Add(StringPool.GetString(23592));
            }
            if (_changesMadeFolders) {
                list.Add(StringPool.GetString(23603));
            }
            if (_changesMadeReport) {
                list.Add(StringPool.GetString(23636));
            }
            if (list.Count == ResourceData.ReadInt32(21488)) {
                this.saveWarningLabel.Visible = ResourceData.ReadInt32(21492) != 0;
                return;
            }
            if (list.Count == ResourceData.ReadInt32(21496)) {
                text = text + list[ResourceData.ReadInt32(21500)] + StringPool.GetString(23655);
                this.saveWarningLabel.Text = text;
                this.saveWarningLabel.Visible = ResourceData.ReadInt32(21504) != 0;
                return;
            }
            if (list.Count == ResourceData.ReadInt32(21508)) {
                var parts = new string[ResourceData.ReadInt32(21512)];
                parts[ResourceData.ReadInt32(21516)] = text;
                parts[ResourceData.ReadInt32(21520)] = list[ResourceData.ReadInt32(21524)];
                parts[ResourceData.ReadInt32(21528)] = StringPool.GetString(23672);
                parts[ResourceData.ReadInt32(21532)] = list[ResourceData.ReadInt32(21536)];
                parts[ResourceData.ReadInt32(21540)] = StringPool.GetString(23655);
                text = string.Concat(parts);
                this.saveWarningLabel.Text = text;
                this.saveWarningLabel.Visible = ResourceData.ReadInt32(21544) != 0;
                return;
            }
            if (list.Count > ResourceData.ReadInt32(21548)) {
                for (int i = ResourceData.ReadInt32(21552); i < list.Count - ResourceData.ReadInt32(21560); i += ResourceData.ReadInt32(21556)) {
                    text = text + list[i] + StringPool.GetString(23683);
                }
                string text2 = text.Remove(text.Length - ResourceData.ReadInt32(21564), ResourceData.ReadInt32(21568));
                text2 = text2 + StringPool.GetString(23688) + list[list.Count - ResourceData.ReadInt32(21572)] + StringPool.GetString(23655);
                this.saveWarningLabel.Text = text2;
                this.saveWarningLabel.Visible = ResourceData.ReadInt32(21576) != 0;
            }
        }
        /// <summary>
        /// Runs at closing after a data save. Changed weights cause the matching data file to be
        /// reloaded from SessionState when MainController has that data, and this happens first, so
        /// a following merge works on reloaded data. Without _settingsUpdated it stops there.
        /// Otherwise an existing merge result is recomputed through MergeData and the main grid
        /// recalculated, and the charts are refreshed whether or not a merge ran.
        /// </summary>
        private void ApplyDataChanges() {
            if (_weightsChanged && MainController.HasFirstData()) {
                MainController.LoadFirstFile(SessionState.Assay.FilePath);
            }
            if (_simdisWeightsChanged && MainController.HasSecondData()) {
                MainController.LoadSecondFile(SessionState.Simdis.FilePath);
            }
            if (!_settingsUpdated) {
                return;
            }
            if (MainController.HasMergeResult()) {
                var stopped = false;
                MainController.MergeData(ref stopped);
                MainController.MainForm.RecalculateGrid();
            }
            MainController.RefreshCharts();
        }
        /// <summary>
        /// Always calls ResetCharts, and also RefreshCharts when the reverse setting was saved.
        /// </summary>
        private void ApplyChartChanges() {
            MainController.ResetCharts();
            if (this._reverseBpdChanged) {
                MainController.RefreshCharts();
            }
        }
        private void ApplyReportChanges() {
        }
        /// <summary>
        /// Maps the selected tab to a SettingsEnums.NavigationTarget cast from stored ints,
        /// comparing against the same four page names as RevertCurrentTab. An empty name and an
        /// unmatched name each get their own stored target.
        /// </summary>
        private SettingsEnums.NavigationTarget GetNavigationTarget() {
            string tabName = this.GetSelectedTabName();
            if (string.IsNullOrEmpty(tabName)) {
                return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21612);
            }
            if (tabName == StringPool.GetString(23402)) {
                return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21616);
            }
            if (tabName == StringPool.GetString(23425)) {
                return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21620);
            }
            if (tabName == StringPool.GetString(23444)) {
                return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21624);
            }
            if (tabName == StringPool.GetString(23481)) {
                return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21628);
            }
            return (SettingsEnums.NavigationTarget)ResourceData.ReadInt32(21632);
        }
        /// <summary>
        /// When disposing, releases the components container, and with it the ErrorProvider and
        /// ToolTip created on it, before the base Form cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing ? this.components != null : ResourceData.ReadInt32(21636) != 0) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the control tree, reading positions, sizes, fonts and flags from ResourceData and
        /// names and captions from StringPool, and wires the event handlers. Each tab page holds a
        /// SplitContainer whose first panel carries the settings and whose second carries that
        /// tab's Save button. The page Name strings set here are the ones RevertCurrentTab and
        /// GetNavigationTarget compare against. Tags are left null, or empty strings on the format
        /// buttons, so the Load methods must run before any Save unboxes them. OnFormLoad, wired
        /// here to the Load event, handles that.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            this.saveWarningLabel = new Label();
            this.closeButton = new Button();
            this.revertButton = new Button();
            this.tabControl = new TabControl();
            this.dataTabPage = new TabPage();
            this.dataSplitContainer = new SplitContainer();
            this.recoveryLimitHelpLabel = new Label();
            this.recoveryLimitLabel = new Label();
            this.recoveryLimitTextBox = new TextBox();
            this.diffXLimitHelpLabel = new Label();
            this.diffXLimitLabel = new Label();
            this.diffXLimitTextBox = new TextBox();
            this.dhaGroupBox = new GroupBox();
            this.boilingPointCelsiusLabel = new Label();
            this.boilingPointCelsiusTextBox = new TextBox();
            this.dhaWeightLabel = new Label();
            this.dhaWeightComboBox = new ComboBox();
            this.dhaNoteLabel = new Label();
            this.boilingPointFahrenheitLabel = new Label();
            this.boilingPointFahrenheitTextBox = new TextBox();
            this.mergeComponentLabel = new Label();
            this.mergeComponentComboBox = new ComboBox();
            this.dhaSourceLabel = new Label();
            this.dhaSourceComboBox = new ComboBox();
            this.fullElutionLabel = new Label();
            this.fullElutionCheckBox = new CheckBox();
            this.materialBalanceLabel = new Label();
            this.istdComponentLabel = new Label();
            this.materialBalanceTextBox = new TextBox();
            this.istdComponentComboBox = new ComboBox();
            this.ibpDefinitionLabel = new Label();
            this.ibpDefinitionTextBox = new TextBox();
            this.simdisGroupBox = new GroupBox();
            this.degCCheckBox = new CheckBox();
            this.degFCheckBox = new CheckBox();
            this.preserveMatBalCheckBox = new CheckBox();
            this.simdisWeightComboBox = new ComboBox();
            this.simdisNoteLabel = new Label();
            this.simdisSourceLabel = new Label();
            this.simdisSourceComboBox = new ComboBox();
            this.saveDataButton = new Button();
            this.chartTabPage = new TabPage();
            this.chartSplitContainer = new SplitContainer();
            this.reverseBpdCheckBox = new CheckBox();
            this.chartOptionsGroupBox = new GroupBox();
            this.showSimdisFileNameCheckBox = new CheckBox();
            this.showDhaFileNameCheckBox = new CheckBox();
            this.colorGroupBox = new GroupBox();
            this.simdisColorTitleLabel = new Label();
            this.simdisColorHintLabel = new Label();
            this.simdisColorLabel = new Label();
            this.simdisColorCaptionLabel = new Label();
            this.dhaColorTitleLabel = new Label();
            this.dhaColorHintLabel = new Label();
            this.dhaColorLabel = new Label();
            this.dhaColorCaptionLabel = new Label();
            this.saveChartButton = new Button();
            this.folderTabPage = new TabPage();
            this.folderSplitContainer = new SplitContainer();
            this.datedSubFoldersCheckBox = new CheckBox();
            this.outputFormatGroupBox = new GroupBox();
            this.formatRadioButton10 = new RadioButton();
            this.formatRadioButton9 = new RadioButton();
            this.formatRadioButton8 = new RadioButton();
            this.formatRadioButton7 = new RadioButton();
            this.formatRadioButton6 = new RadioButton();
            this.formatRadioButton5 = new RadioButton();
            this.formatRadioButton4 = new RadioButton();
            this.formatRadioButton3 = new RadioButton();
            this.formatRadioButton2 = new RadioButton();
            this.formatRadioButton1 = new RadioButton();
            this.folderGroupBox = new GroupBox();
            this.mergeResultsFolderBrowseButton = new Button();
            this.mergeResultsFolderTextBox = new TextBox();
            this.mergeResultsFolderLabel = new Label();
            this.simdisFolderBrowseButton = new Button();
            this.simdisFolderTextBox = new TextBox();
            this.simdisFolderLabel = new Label();
            this.dhaFolderBrowseButton = new Button();
            this.dhaFolderTextBox = new TextBox();
            this.dhaFolderLabel = new Label();
            this.saveFolderButton = new Button();
            this.reportTabPage = new TabPage();
            this.reportSplitContainer = new SplitContainer();
            this.bothTemperaturesCheckBox = new CheckBox();
            this.printerGroupBox = new GroupBox();
            this.printChartCheckBox = new CheckBox();
            this.printerNumericUpDown = new NumericUpDown();
            this.printerNumericLabel = new Label();
            this.printerComboBox = new ComboBox();
            this.printerLabel = new Label();
            this.cutpointsGroupBox = new GroupBox();
            this.cutpointsInReportCheckBox = new CheckBox();
            this.cutpointsInOutputFilesCheckBox = new CheckBox();
            this.reportFolderGroupBox = new GroupBox();
            this.valuePairExtensionTextBox = new TextBox();
            this.valuePairExtensionLabel = new Label();
            this.excludeDateCheckBox = new CheckBox();
            this.valuePairNamePerFoldersCheckBox = new CheckBox();
            this.mergeModeLabel = new Label();
            this.mergeModeComboBox = new ComboBox();
            this.valuePairFileNameTextBox = new TextBox();
            this.valuePairFileNameLabel = new Label();
            this.valuePairFolderNoteLabel = new Label();
            this.valuePairResetButton = new Button();
            this.valuePairFolderBrowseButton = new Button();
            this.valuePairFolderTextBox = new TextBox();
            this.createValuePairCheckBox = new CheckBox();
            this.limsExtensionTextBox = new TextBox();
            this.limsExtensionLabel = new Label();
            this.limsExtensionNoteLabel = new Label();
            this.limsCsvRadioButton = new RadioButton();
            this.limsTabRadioButton = new RadioButton();
            this.createLimsDownloadCheckBox = new CheckBox();
            this.limsResetButton = new Button();
            this.limsFolderBrowseButton = new Button();
            this.limsFolderTextBox = new TextBox();
            this.limsFolderLabel = new Label();
            this.createCsvCheckBox = new CheckBox();
            this.createTabCheckBox = new CheckBox();
            this.reportOptionsNoteLabel = new Label();
            this.hiddenReportComboBox = new ComboBox();
            this.hiddenReportLabel = new Label();
            this.saveReportButton = new Button();
            this.errorProvider = new ErrorProvider(this.components);
            this.toolTip = new ToolTip(this.components);
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.colorDialog = new ColorDialog();
            this.tabControl.SuspendLayout();
            this.dataTabPage.SuspendLayout();
            ((ISupportInitialize)this.dataSplitContainer).BeginInit();
            this.dataSplitContainer.Panel1.SuspendLayout();
            this.dataSplitContainer.Panel2.SuspendLayout();
            this.dataSplitContainer.SuspendLayout();
            this.dhaGroupBox.SuspendLayout();
            this.simdisGroupBox.SuspendLayout();
            this.chartTabPage.SuspendLayout();
            ((ISupportInitialize)this.chartSplitContainer).BeginInit();
            this.chartSplitContainer.Panel1.SuspendLayout();
            this.chartSplitContainer.Panel2.SuspendLayout();
            this.chartSplitContainer.SuspendLayout();
            this.chartOptionsGroupBox.SuspendLayout();
            this.colorGroupBox.SuspendLayout();
            this.folderTabPage.SuspendLayout();
            ((ISupportInitialize)this.folderSplitContainer).BeginInit();
            this.folderSplitContainer.Panel1.SuspendLayout();
            this.folderSplitContainer.Panel2.SuspendLayout();
            this.folderSplitContainer.SuspendLayout();
            this.outputFormatGroupBox.SuspendLayout();
            this.folderGroupBox.SuspendLayout();
            this.reportTabPage.SuspendLayout();
            ((ISupportInitialize)this.reportSplitContainer).BeginInit();
            this.reportSplitContainer.Panel1.SuspendLayout();
            this.reportSplitContainer.Panel2.SuspendLayout();
            this.reportSplitContainer.SuspendLayout();
            this.printerGroupBox.SuspendLayout();
            ((ISupportInitialize)this.printerNumericUpDown).BeginInit();
            this.cutpointsGroupBox.SuspendLayout();
            this.reportFolderGroupBox.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            this.saveWarningLabel.Location = new Point(ResourceData.ReadInt32(21640), ResourceData.ReadInt32(21644));
            this.saveWarningLabel.Name = StringPool.GetString(23780);
            this.saveWarningLabel.Size = new Size(ResourceData.ReadInt32(21648), ResourceData.ReadInt32(21652));
            this.saveWarningLabel.TabIndex = ResourceData.ReadInt32(21656);
            this.saveWarningLabel.Text = StringPool.GetString(23803);
            this.saveWarningLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(21660);
            this.closeButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(21664), (FontStyle)ResourceData.ReadInt32(21668), (GraphicsUnit)ResourceData.ReadInt32(21672), (byte)ResourceData.ReadInt32(21676));
            this.closeButton.Location = new Point(ResourceData.ReadInt32(21680), ResourceData.ReadInt32(21684));
            this.closeButton.Margin = new Padding(ResourceData.ReadInt32(21688), ResourceData.ReadInt32(21692), ResourceData.ReadInt32(21696), ResourceData.ReadInt32(21700));
            this.closeButton.Name = StringPool.GetString(16139);
            this.closeButton.Size = new Size(ResourceData.ReadInt32(21704), ResourceData.ReadInt32(21708));
            this.closeButton.TabIndex = ResourceData.ReadInt32(21712);
            this.closeButton.Text = StringPool.GetString(19698);
            this.closeButton.UseVisualStyleBackColor = ResourceData.ReadInt32(21716) != 0;
            this.closeButton.Click += new EventHandler(this.OnCloseClick);
            this.revertButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(21720), (FontStyle)ResourceData.ReadInt32(21724), (GraphicsUnit)ResourceData.ReadInt32(21728), (byte)ResourceData.ReadInt32(21732));
            this.revertButton.Location = new Point(ResourceData.ReadInt32(21736), ResourceData.ReadInt32(21740));
            this.revertButton.Margin = new Padding(ResourceData.ReadInt32(21744), ResourceData.ReadInt32(21748), ResourceData.ReadInt32(21752), ResourceData.ReadInt32(21756));
            this.revertButton.Name = StringPool.GetString(16107);
            this.revertButton.Size = new Size(ResourceData.ReadInt32(21760), ResourceData.ReadInt32(21764));
            this.revertButton.TabIndex = ResourceData.ReadInt32(21768);
            this.revertButton.Text = StringPool.GetString(19917);
            this.revertButton.UseVisualStyleBackColor = ResourceData.ReadInt32(21772) != 0;
            this.revertButton.Click += new EventHandler(this.OnRevertClick);
            this.tabControl.Controls.Add(this.dataTabPage);
            this.tabControl.Controls.Add(this.chartTabPage);
            this.tabControl.Controls.Add(this.folderTabPage);
            this.tabControl.Controls.Add(this.reportTabPage);
            this.tabControl.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(21776), (FontStyle)ResourceData.ReadInt32(21780), (GraphicsUnit)ResourceData.ReadInt32(21784), (byte)ResourceData.ReadInt32(21788));
            this.tabControl.ItemSize = new Size(ResourceData.ReadInt32(21792), ResourceData.ReadInt32(21796));
            this.tabControl.Location = new Point(ResourceData.ReadInt32(21800), ResourceData.ReadInt32(21804));
            this.tabControl.Name = StringPool.GetString(23820);
            this.tabControl.SelectedIndex = ResourceData.ReadInt32(21808);
            this.tabControl.Size = new Size(ResourceData.ReadInt32(21812), ResourceData.ReadInt32(21816));
            this.tabControl.TabIndex = ResourceData.ReadInt32(21820);
            this.dataTabPage.BackColor = Color.LightYellow;
            this.dataTabPage.Controls.Add(this.dataSplitContainer);
            this.dataTabPage.Location = new Point(ResourceData.ReadInt32(21824), ResourceData.ReadInt32(21828));
            this.dataTabPage.Name = StringPool.GetString(23402);
            this.dataTabPage.Padding = new Padding(ResourceData.ReadInt32(21832));
            this.dataTabPage.Size = new Size(ResourceData.ReadInt32(21836), ResourceData.ReadInt32(21840));
            this.dataTabPage.TabIndex = ResourceData.ReadInt32(21844);
            this.dataTabPage.Text = StringPool.GetString(23575);
            this.dataSplitContainer.FixedPanel = (FixedPanel)ResourceData.ReadInt32(21848);
            this.dataSplitContainer.IsSplitterFixed = ResourceData.ReadInt32(21852) != 0;
            this.dataSplitContainer.Location = new Point(ResourceData.ReadInt32(21856), ResourceData.ReadInt32(21860));
            this.dataSplitContainer.Name = StringPool.GetString(23841);
            this.dataSplitContainer.Orientation = (Orientation)ResourceData.ReadInt32(21864);
            this.dataSplitContainer.Panel1.AutoScroll = ResourceData.ReadInt32(21868) != 0;
            this.dataSplitContainer.Panel1.Controls.Add(this.recoveryLimitHelpLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.recoveryLimitLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.recoveryLimitTextBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.diffXLimitHelpLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.diffXLimitLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.diffXLimitTextBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.dhaGroupBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.fullElutionLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.fullElutionCheckBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.materialBalanceLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.istdComponentLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.materialBalanceTextBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.istdComponentComboBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.ibpDefinitionLabel);
            this.dataSplitContainer.Panel1.Controls.Add(this.ibpDefinitionTextBox);
            this.dataSplitContainer.Panel1.Controls.Add(this.simdisGroupBox);
            this.dataSplitContainer.Panel2.Controls.Add(this.saveDataButton);
            this.dataSplitContainer.Size = new Size(ResourceData.ReadInt32(21872), ResourceData.ReadInt32(21876));
            this.dataSplitContainer.SplitterDistance = ResourceData.ReadInt32(21880);
            this.dataSplitContainer.TabIndex = ResourceData.ReadInt32(21884);
            this.recoveryLimitHelpLabel.AutoSize = ResourceData.ReadInt32(21888) != 0;
            this.recoveryLimitHelpLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(21892), (FontStyle)ResourceData.ReadInt32(21896), (GraphicsUnit)ResourceData.ReadInt32(21900), (byte)ResourceData.ReadInt32(21904));
            this.recoveryLimitHelpLabel.ForeColor = Color.Blue;
            this.recoveryLimitHelpLabel.Location = new Point(ResourceData.ReadInt32(21908), ResourceData.ReadInt32(21912));
            this.recoveryLimitHelpLabel.Name = StringPool.GetString(23868);
            this.recoveryLimitHelpLabel.Size = new Size(ResourceData.ReadInt32(21916), ResourceData.ReadInt32(21920));
            this.recoveryLimitHelpLabel.TabIndex = ResourceData.ReadInt32(21924);
            this.recoveryLimitHelpLabel.Text = StringPool.GetString(3980);
            this.recoveryLimitHelpLabel.Click += new EventHandler(this.OnRecoveryLimitHelpClick);
            this.recoveryLimitLabel.ForeColor = Color.Black;
            this.recoveryLimitLabel.Location = new Point(ResourceData.ReadInt32(21928), ResourceData.ReadInt32(21932));
            this.recoveryLimitLabel.Name = StringPool.GetString(23963);
            this.recoveryLimitLabel.Size = new Size(ResourceData.ReadInt32(21936), ResourceData.ReadInt32(21940));
            this.recoveryLimitLabel.TabIndex = ResourceData.ReadInt32(21944);
            this.recoveryLimitLabel.Text = StringPool.GetString(23978);
            this.recoveryLimitTextBox.Location = new Point(ResourceData.ReadInt32(21948), ResourceData.ReadInt32(21952));
            this.recoveryLimitTextBox.Name = StringPool.GetString(24037);
            this.recoveryLimitTextBox.Size = new Size(ResourceData.ReadInt32(21956), ResourceData.ReadInt32(21960));
            this.recoveryLimitTextBox.TabIndex = ResourceData.ReadInt32(21964);
            this.recoveryLimitTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(21968);
            this.recoveryLimitTextBox.TextChanged += new EventHandler(this.OnRecoveryLimitTextChanged);
            this.diffXLimitHelpLabel.AutoSize = ResourceData.ReadInt32(21972) != 0;
            this.diffXLimitHelpLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(21976), (FontStyle)ResourceData.ReadInt32(21980), (GraphicsUnit)ResourceData.ReadInt32(21984), (byte)ResourceData.ReadInt32(21988));
            this.diffXLimitHelpLabel.ForeColor = Color.Blue;
            this.diffXLimitHelpLabel.Location = new Point(ResourceData.ReadInt32(21992), ResourceData.ReadInt32(21996));
            this.diffXLimitHelpLabel.Name = StringPool.GetString(24110);
            this.diffXLimitHelpLabel.Size = new Size(ResourceData.ReadInt32(22000), ResourceData.ReadInt32(22004));
            this.diffXLimitHelpLabel.TabIndex = ResourceData.ReadInt32(22008);
            this.diffXLimitHelpLabel.Text = StringPool.GetString(3980);
            this.diffXLimitHelpLabel.Click += new EventHandler(this.OnDiffXLimitHelpClick);
            this.diffXLimitHelpLabel.MouseHover += new EventHandler(this.OnDiffXLimitHelpMouseHover);
            this.diffXLimitLabel.AutoSize = ResourceData.ReadInt32(22012) != 0;
            this.diffXLimitLabel.ForeColor = Color.Black;
            this.diffXLimitLabel.Location = new Point(ResourceData.ReadInt32(22016), ResourceData.ReadInt32(22020));
            this.diffXLimitLabel.Name = StringPool.GetString(24165);
            this.diffXLimitLabel.Size = new Size(ResourceData.ReadInt32(22024), ResourceData.ReadInt32(22028));
            this.diffXLimitLabel.TabIndex = ResourceData.ReadInt32(22032);
            this.diffXLimitLabel.Text = StringPool.GetString(24180);
            this.diffXLimitTextBox.Location = new Point(ResourceData.ReadInt32(22036), ResourceData.ReadInt32(22040));
            this.diffXLimitTextBox.Name = StringPool.GetString(24203);
            this.diffXLimitTextBox.Size = new Size(ResourceData.ReadInt32(22044), ResourceData.ReadInt32(22048));
            this.diffXLimitTextBox.TabIndex = ResourceData.ReadInt32(22052);
            this.diffXLimitTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(22056);
            this.diffXLimitTextBox.TextChanged += new EventHandler(this.OnDiffXLimitTextChanged);
            this.dhaGroupBox.Controls.Add(this.boilingPointCelsiusLabel);
            this.dhaGroupBox.Controls.Add(this.boilingPointCelsiusTextBox);
            this.dhaGroupBox.Controls.Add(this.dhaWeightLabel);
            this.dhaGroupBox.Controls.Add(this.dhaWeightComboBox);
            this.dhaGroupBox.Controls.Add(this.dhaNoteLabel);
            this.dhaGroupBox.Controls.Add(this.boilingPointFahrenheitLabel);
            this.dhaGroupBox.Controls.Add(this.boilingPointFahrenheitTextBox);
            this.dhaGroupBox.Controls.Add(this.mergeComponentLabel);
            this.dhaGroupBox.Controls.Add(this.mergeComponentComboBox);
            this.dhaGroupBox.Controls.Add(this.dhaSourceLabel);
            this.dhaGroupBox.Controls.Add(this.dhaSourceComboBox);
            this.dhaGroupBox.Location = new Point(ResourceData.ReadInt32(22060), ResourceData.ReadInt32(22064));
            this.dhaGroupBox.Name = StringPool.GetString(24246);
            this.dhaGroupBox.Size = new Size(ResourceData.ReadInt32(22068), ResourceData.ReadInt32(22072));
            this.dhaGroupBox.TabIndex = ResourceData.ReadInt32(22076);
            this.dhaGroupBox.TabStop = ResourceData.ReadInt32(22080) != 0;
            this.dhaGroupBox.Text = StringPool.GetString(24289);
            this.boilingPointCelsiusLabel.AutoSize = ResourceData.ReadInt32(22084) != 0;
            this.boilingPointCelsiusLabel.ForeColor = Color.Black;
            this.boilingPointCelsiusLabel.Location = new Point(ResourceData.ReadInt32(22088), ResourceData.ReadInt32(22092));
            this.boilingPointCelsiusLabel.Name = StringPool.GetString(24296);
            this.boilingPointCelsiusLabel.Size = new Size(ResourceData.ReadInt32(22096), ResourceData.ReadInt32(22100));
            this.boilingPointCelsiusLabel.TabIndex = ResourceData.ReadInt32(22104);
            this.boilingPointCelsiusLabel.Text = StringPool.GetString(7552);
            this.boilingPointCelsiusTextBox.Location = new Point(ResourceData.ReadInt32(22108), ResourceData.ReadInt32(22112));
            this.boilingPointCelsiusTextBox.Name = StringPool.GetString(24311);
            this.boilingPointCelsiusTextBox.Size = new Size(ResourceData.ReadInt32(22116), ResourceData.ReadInt32(22120));
            this.boilingPointCelsiusTextBox.TabIndex = ResourceData.ReadInt32(22124);
            this.boilingPointCelsiusTextBox.TabStop = ResourceData.ReadInt32(22128) != 0;
            this.boilingPointCelsiusTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(22132);
            this.boilingPointCelsiusTextBox.TextChanged += new EventHandler(this.OnBoilingPointCelsiusTextChanged);
            this.dhaWeightLabel.AutoSize = ResourceData.ReadInt32(22136) != 0;
            this.dhaWeightLabel.ForeColor = Color.Black;
            this.dhaWeightLabel.Location = new Point(ResourceData.ReadInt32(22140), ResourceData.ReadInt32(22144));
            this.dhaWeightLabel.Name = StringPool.GetString(24368);
            this.dhaWeightLabel.Size = new Size(ResourceData.ReadInt32(22148), ResourceData.ReadInt32(22152));
            this.dhaWeightLabel.TabIndex = ResourceData.ReadInt32(22156);
            this.dhaWeightLabel.Text = StringPool.GetString(7584);
            this.dhaWeightComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22160);
            this.dhaWeightComboBox.FormattingEnabled = ResourceData.ReadInt32(22164) != 0;
            this.dhaWeightComboBox.Location = new Point(ResourceData.ReadInt32(22168), ResourceData.ReadInt32(22172));
            this.dhaWeightComboBox.Name = StringPool.GetString(24383);
            this.dhaWeightComboBox.Size = new Size(ResourceData.ReadInt32(22176), ResourceData.ReadInt32(22180));
            this.dhaWeightComboBox.TabIndex = ResourceData.ReadInt32(22184);
            this.dhaWeightComboBox.SelectedIndexChanged += new EventHandler(this.OnDhaWeightChanged);
            this.dhaNoteLabel.AutoSize = ResourceData.ReadInt32(22188) != 0;
            this.dhaNoteLabel.ForeColor = Color.Black;
            this.dhaNoteLabel.Location = new Point(ResourceData.ReadInt32(22192), ResourceData.ReadInt32(22196));
            this.dhaNoteLabel.Name = StringPool.GetString(9304);
            this.dhaNoteLabel.Size = new Size(ResourceData.ReadInt32(22200), ResourceData.ReadInt32(22204));
            this.dhaNoteLabel.TabIndex = ResourceData.ReadInt32(22208);
            this.dhaNoteLabel.Text = StringPool.GetString(24440);
            this.boilingPointFahrenheitLabel.AutoSize = ResourceData.ReadInt32(22212) != 0;
            this.boilingPointFahrenheitLabel.ForeColor = Color.Black;
            this.boilingPointFahrenheitLabel.Location = new Point(ResourceData.ReadInt32(22216), ResourceData.ReadInt32(22220));
            this.boilingPointFahrenheitLabel.Name = StringPool.GetString(8364);
            this.boilingPointFahrenheitLabel.Size = new Size(ResourceData.ReadInt32(22224), ResourceData.ReadInt32(22228));
            this.boilingPointFahrenheitLabel.TabIndex = ResourceData.ReadInt32(22232);
            this.boilingPointFahrenheitLabel.Text = StringPool.GetString(24471);
            this.boilingPointFahrenheitTextBox.Location = new Point(ResourceData.ReadInt32(22236), ResourceData.ReadInt32(22240));
            this.boilingPointFahrenheitTextBox.Name = StringPool.GetString(24506);
            this.boilingPointFahrenheitTextBox.Size = new Size(ResourceData.ReadInt32(22244), ResourceData.ReadInt32(22248));
            this.boilingPointFahrenheitTextBox.TabIndex = ResourceData.ReadInt32(22252);
            this.boilingPointFahrenheitTextBox.TabStop = ResourceData.ReadInt32(22256) != 0;
            this.boilingPointFahrenheitTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(22260);
            this.boilingPointFahrenheitTextBox.TextChanged += new EventHandler(this.OnBoilingPointFahrenheitTextChanged);
            this.mergeComponentLabel.AutoSize = ResourceData.ReadInt32(22264) != 0;
            this.mergeComponentLabel.ForeColor = Color.Black;
            this.mergeComponentLabel.Location = new Point(ResourceData.ReadInt32(22268), ResourceData.ReadInt32(22272));
            this.mergeComponentLabel.Name = StringPool.GetString(9542);
            this.mergeComponentLabel.Size = new Size(ResourceData.ReadInt32(22276), ResourceData.ReadInt32(22280));
            this.mergeComponentLabel.TabIndex = ResourceData.ReadInt32(22284);
            this.mergeComponentLabel.Text = StringPool.GetString(24563);
            this.mergeComponentComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22288);
            this.mergeComponentComboBox.FormattingEnabled = ResourceData.ReadInt32(22292) != 0;
            this.mergeComponentComboBox.Location = new Point(ResourceData.ReadInt32(22296), ResourceData.ReadInt32(22300));
            this.mergeComponentComboBox.Name = StringPool.GetString(24594);
            this.mergeComponentComboBox.Size = new Size(ResourceData.ReadInt32(22304), ResourceData.ReadInt32(22308));
            this.mergeComponentComboBox.TabIndex = ResourceData.ReadInt32(22312);
            this.mergeComponentComboBox.SelectedIndexChanged += new EventHandler(this.OnMergeComponentChanged);
            this.dhaSourceLabel.AutoSize = ResourceData.ReadInt32(22316) != 0;
            this.dhaSourceLabel.ForeColor = Color.Black;
            this.dhaSourceLabel.Location = new Point(ResourceData.ReadInt32(22320), ResourceData.ReadInt32(22324));
            this.dhaSourceLabel.Name = StringPool.GetString(7616);
            this.dhaSourceLabel.Size = new Size(ResourceData.ReadInt32(22328), ResourceData.ReadInt32(22332));
            this.dhaSourceLabel.TabIndex = ResourceData.ReadInt32(22336);
            this.dhaSourceLabel.Text = StringPool.GetString(24645);
            this.dhaSourceComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22340);
            this.dhaSourceComboBox.FormattingEnabled = ResourceData.ReadInt32(22344) != 0;
            this.dhaSourceComboBox.Location = new Point(ResourceData.ReadInt32(22348), ResourceData.ReadInt32(22352));
            this.dhaSourceComboBox.Name = StringPool.GetString(24668);
            this.dhaSourceComboBox.Size = new Size(ResourceData.ReadInt32(22356), ResourceData.ReadInt32(22360));
            this.dhaSourceComboBox.TabIndex = ResourceData.ReadInt32(22364);
            this.dhaSourceComboBox.SelectedIndexChanged += new EventHandler(this.OnDhaSourceChanged);
            this.fullElutionLabel.AutoSize = ResourceData.ReadInt32(22368) != 0;
            this.fullElutionLabel.ForeColor = Color.Black;
            this.fullElutionLabel.Location = new Point(ResourceData.ReadInt32(22372), ResourceData.ReadInt32(22376));
            this.fullElutionLabel.Name = StringPool.GetString(12404);
            this.fullElutionLabel.Size = new Size(ResourceData.ReadInt32(22380), ResourceData.ReadInt32(22384));
            this.fullElutionLabel.TabIndex = ResourceData.ReadInt32(22388);
            this.fullElutionLabel.Text = StringPool.GetString(24717);
            this.fullElutionCheckBox.AutoSize = ResourceData.ReadInt32(22392) != 0;
            this.fullElutionCheckBox.ForeColor = Color.Red;
            this.fullElutionCheckBox.Location = new Point(ResourceData.ReadInt32(22396), ResourceData.ReadInt32(22400));
            this.fullElutionCheckBox.Name = StringPool.GetString(24720);
            this.fullElutionCheckBox.Size = new Size(ResourceData.ReadInt32(22404), ResourceData.ReadInt32(22408));
            this.fullElutionCheckBox.TabIndex = ResourceData.ReadInt32(22412);
            this.fullElutionCheckBox.Text = StringPool.GetString(24799);
            this.fullElutionCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22416) != 0;
            this.fullElutionCheckBox.Visible = ResourceData.ReadInt32(22420) != 0;
            this.fullElutionCheckBox.CheckedChanged += new EventHandler(this.OnFullElutionChanged);
            this.materialBalanceLabel.AutoSize = ResourceData.ReadInt32(22424) != 0;
            this.materialBalanceLabel.ForeColor = Color.Black;
            this.materialBalanceLabel.Location = new Point(ResourceData.ReadInt32(22428), ResourceData.ReadInt32(22432));
            this.materialBalanceLabel.Name = StringPool.GetString(9962);
            this.materialBalanceLabel.Size = new Size(ResourceData.ReadInt32(22436), ResourceData.ReadInt32(22440));
            this.materialBalanceLabel.TabIndex = ResourceData.ReadInt32(22444);
            this.materialBalanceLabel.Text = StringPool.GetString(24876);
            this.istdComponentLabel.AutoSize = ResourceData.ReadInt32(22448) != 0;
            this.istdComponentLabel.ForeColor = Color.Red;
            this.istdComponentLabel.Location = new Point(ResourceData.ReadInt32(22452), ResourceData.ReadInt32(22456));
            this.istdComponentLabel.Name = StringPool.GetString(10041);
            this.istdComponentLabel.Size = new Size(ResourceData.ReadInt32(22460), ResourceData.ReadInt32(22464));
            this.istdComponentLabel.TabIndex = ResourceData.ReadInt32(22468);
            this.istdComponentLabel.Text = StringPool.GetString(24909);
            this.istdComponentLabel.Visible = ResourceData.ReadInt32(22472) != 0;
            this.materialBalanceTextBox.Location = new Point(ResourceData.ReadInt32(22476), ResourceData.ReadInt32(22480));
            this.materialBalanceTextBox.Name = StringPool.GetString(24938);
            this.materialBalanceTextBox.Size = new Size(ResourceData.ReadInt32(22484), ResourceData.ReadInt32(22488));
            this.materialBalanceTextBox.TabIndex = ResourceData.ReadInt32(22492);
            this.materialBalanceTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(22496);
            this.materialBalanceTextBox.TextChanged += new EventHandler(this.OnMaterialBalanceTextChanged);
            this.istdComponentComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22500);
            this.istdComponentComboBox.FormattingEnabled = ResourceData.ReadInt32(22504) != 0;
            this.istdComponentComboBox.Location = new Point(ResourceData.ReadInt32(22508), ResourceData.ReadInt32(22512));
            this.istdComponentComboBox.Name = StringPool.GetString(24991);
            this.istdComponentComboBox.Size = new Size(ResourceData.ReadInt32(22516), ResourceData.ReadInt32(22520));
            this.istdComponentComboBox.TabIndex = ResourceData.ReadInt32(22524);
            this.istdComponentComboBox.Visible = ResourceData.ReadInt32(22528) != 0;
            this.istdComponentComboBox.SelectedIndexChanged += new EventHandler(this.OnIstdComponentChanged);
            this.ibpDefinitionLabel.AutoSize = ResourceData.ReadInt32(22532) != 0;
            this.ibpDefinitionLabel.ForeColor = Color.Black;
            this.ibpDefinitionLabel.Location = new Point(ResourceData.ReadInt32(22536), ResourceData.ReadInt32(22540));
            this.ibpDefinitionLabel.Name = StringPool.GetString(10379);
            this.ibpDefinitionLabel.Size = new Size(ResourceData.ReadInt32(22544), ResourceData.ReadInt32(22548));
            this.ibpDefinitionLabel.TabIndex = ResourceData.ReadInt32(22552);
            this.ibpDefinitionLabel.Text = StringPool.GetString(25040);
            this.ibpDefinitionTextBox.Location = new Point(ResourceData.ReadInt32(22556), ResourceData.ReadInt32(22560));
            this.ibpDefinitionTextBox.Name = StringPool.GetString(25069);
            this.ibpDefinitionTextBox.Size = new Size(ResourceData.ReadInt32(22564), ResourceData.ReadInt32(22568));
            this.ibpDefinitionTextBox.TabIndex = ResourceData.ReadInt32(22572);
            this.ibpDefinitionTextBox.TextAlign = (HorizontalAlignment)ResourceData.ReadInt32(22576);
            this.ibpDefinitionTextBox.TextChanged += new EventHandler(this.OnIbpDefinitionTextChanged);
            this.simdisGroupBox.Controls.Add(this.degCCheckBox);
            this.simdisGroupBox.Controls.Add(this.degFCheckBox);
            this.simdisGroupBox.Controls.Add(this.preserveMatBalCheckBox);
            this.simdisGroupBox.Controls.Add(this.simdisWeightComboBox);
            this.simdisGroupBox.Controls.Add(this.simdisNoteLabel);
            this.simdisGroupBox.Controls.Add(this.simdisSourceLabel);
            this.simdisGroupBox.Controls.Add(this.simdisSourceComboBox);
            this.simdisGroupBox.Location = new Point(ResourceData.ReadInt32(22580), ResourceData.ReadInt32(22584));
            this.simdisGroupBox.Name = StringPool.GetString(25118);
            this.simdisGroupBox.Size = new Size(ResourceData.ReadInt32(22588), ResourceData.ReadInt32(22592));
            this.simdisGroupBox.TabIndex = ResourceData.ReadInt32(22596);
            this.simdisGroupBox.TabStop = ResourceData.ReadInt32(22600) != 0;
            this.simdisGroupBox.Text = StringPool.GetString(25167);
            this.degCCheckBox.AutoSize = ResourceData.ReadInt32(22604) != 0;
            this.degCCheckBox.Location = new Point(ResourceData.ReadInt32(22608), ResourceData.ReadInt32(22612));
            this.degCCheckBox.Name = StringPool.GetString(25180);
            this.degCCheckBox.Size = new Size(ResourceData.ReadInt32(22616), ResourceData.ReadInt32(22620));
            this.degCCheckBox.TabIndex = ResourceData.ReadInt32(22624);
            this.degCCheckBox.Text = StringPool.GetString(25241);
            this.degCCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22628) != 0;
            this.degCCheckBox.CheckedChanged += new EventHandler(this.OnDegCChanged);
            this.degFCheckBox.AutoSize = ResourceData.ReadInt32(22632) != 0;
            this.degFCheckBox.Location = new Point(ResourceData.ReadInt32(22636), ResourceData.ReadInt32(22640));
            this.degFCheckBox.Name = StringPool.GetString(25274);
            this.degFCheckBox.Size = new Size(ResourceData.ReadInt32(22644), ResourceData.ReadInt32(22648));
            this.degFCheckBox.TabIndex = ResourceData.ReadInt32(22652);
            this.degFCheckBox.Text = StringPool.GetString(25335);
            this.degFCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22656) != 0;
            this.degFCheckBox.CheckedChanged += new EventHandler(this.OnDegFChanged);
            this.preserveMatBalCheckBox.AutoSize = ResourceData.ReadInt32(22660) != 0;
            this.preserveMatBalCheckBox.Location = new Point(ResourceData.ReadInt32(22664), ResourceData.ReadInt32(22668));
            this.preserveMatBalCheckBox.Name = StringPool.GetString(25368);
            this.preserveMatBalCheckBox.Size = new Size(ResourceData.ReadInt32(22672), ResourceData.ReadInt32(22676));
            this.preserveMatBalCheckBox.TabIndex = ResourceData.ReadInt32(22680);
            this.preserveMatBalCheckBox.Text = StringPool.GetString(25459);
            this.preserveMatBalCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22684) != 0;
            this.preserveMatBalCheckBox.CheckedChanged += new EventHandler(this.OnPreserveMatBalChanged);
            this.simdisWeightComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22688);
            this.simdisWeightComboBox.FormattingEnabled = ResourceData.ReadInt32(22692) != 0;
            this.simdisWeightComboBox.Location = new Point(ResourceData.ReadInt32(22696), ResourceData.ReadInt32(22700));
            this.simdisWeightComboBox.Name = StringPool.GetString(25522);
            this.simdisWeightComboBox.Size = new Size(ResourceData.ReadInt32(22704), ResourceData.ReadInt32(22708));
            this.simdisWeightComboBox.TabIndex = ResourceData.ReadInt32(22712);
            this.simdisWeightComboBox.SelectedIndexChanged += new EventHandler(this.OnSimdisWeightChanged);
            this.simdisNoteLabel.AutoSize = ResourceData.ReadInt32(22716) != 0;
            this.simdisNoteLabel.ForeColor = Color.Black;
            this.simdisNoteLabel.Location = new Point(ResourceData.ReadInt32(22720), ResourceData.ReadInt32(22724));
            this.simdisNoteLabel.Name = StringPool.GetString(10210);
            this.simdisNoteLabel.Size = new Size(ResourceData.ReadInt32(22728), ResourceData.ReadInt32(22732));
            this.simdisNoteLabel.TabIndex = ResourceData.ReadInt32(22736);
            this.simdisNoteLabel.Text = StringPool.GetString(24440);
            this.simdisSourceLabel.AutoSize = ResourceData.ReadInt32(22740) != 0;
            this.simdisSourceLabel.ForeColor = Color.Black;
            this.simdisSourceLabel.Location = new Point(ResourceData.ReadInt32(22744), ResourceData.ReadInt32(22748));
            this.simdisSourceLabel.Name = StringPool.GetString(10544);
            this.simdisSourceLabel.Size = new Size(ResourceData.ReadInt32(22752), ResourceData.ReadInt32(22756));
            this.simdisSourceLabel.TabIndex = ResourceData.ReadInt32(22760);
            this.simdisSourceLabel.Text = StringPool.GetString(24645);
            this.simdisSourceComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(22764);
            this.simdisSourceComboBox.FormattingEnabled = ResourceData.ReadInt32(22768) != 0;
            this.simdisSourceComboBox.Location = new Point(ResourceData.ReadInt32(22772), ResourceData.ReadInt32(22776));
            this.simdisSourceComboBox.Name = StringPool.GetString(25585);
            this.simdisSourceComboBox.Size = new Size(ResourceData.ReadInt32(22780), ResourceData.ReadInt32(22784));
            this.simdisSourceComboBox.TabIndex = ResourceData.ReadInt32(22788);
            this.simdisSourceComboBox.SelectedIndexChanged += new EventHandler(this.OnSimdisSourceChanged);
            this.saveDataButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(22792);
            this.saveDataButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(22796), (FontStyle)ResourceData.ReadInt32(22800), (GraphicsUnit)ResourceData.ReadInt32(22804), (byte)ResourceData.ReadInt32(22808));
            this.saveDataButton.Location = new Point(ResourceData.ReadInt32(22812), ResourceData.ReadInt32(22816));
            this.saveDataButton.Margin = new Padding(ResourceData.ReadInt32(22820), ResourceData.ReadInt32(22824), ResourceData.ReadInt32(22828), ResourceData.ReadInt32(22832));
            this.saveDataButton.Name = StringPool.GetString(25640);
            this.saveDataButton.Size = new Size(ResourceData.ReadInt32(22836), ResourceData.ReadInt32(22840));
            this.saveDataButton.TabIndex = ResourceData.ReadInt32(22844);
            this.saveDataButton.Text = StringPool.GetString(19419);
            this.saveDataButton.UseVisualStyleBackColor = ResourceData.ReadInt32(22848) != 0;
            this.saveDataButton.Click += new EventHandler(this.OnSaveDataClick);
            this.chartTabPage.BackColor = Color.LightYellow;
            this.chartTabPage.Controls.Add(this.chartSplitContainer);
            this.chartTabPage.Location = new Point(ResourceData.ReadInt32(22852), ResourceData.ReadInt32(22856));
            this.chartTabPage.Name = StringPool.GetString(23425);
            this.chartTabPage.Padding = new Padding(ResourceData.ReadInt32(22860));
            this.chartTabPage.Size = new Size(ResourceData.ReadInt32(22864), ResourceData.ReadInt32(22868));
            this.chartTabPage.TabIndex = ResourceData.ReadInt32(22872);
            this.chartTabPage.Text = StringPool.GetString(25685);
            this.chartSplitContainer.FixedPanel = (FixedPanel)ResourceData.ReadInt32(22876);
            this.chartSplitContainer.IsSplitterFixed = ResourceData.ReadInt32(22880) != 0;
            this.chartSplitContainer.Location = new Point(ResourceData.ReadInt32(22884), ResourceData.ReadInt32(22888));
            this.chartSplitContainer.Name = StringPool.GetString(25698);
            this.chartSplitContainer.Orientation = (Orientation)ResourceData.ReadInt32(22892);
            this.chartSplitContainer.Panel1.AutoScroll = ResourceData.ReadInt32(22896) != 0;
            this.chartSplitContainer.Panel1.Controls.Add(this.reverseBpdCheckBox);
            this.chartSplitContainer.Panel1.Controls.Add(this.chartOptionsGroupBox);
            this.chartSplitContainer.Panel1.Controls.Add(this.colorGroupBox);
            this.chartSplitContainer.Panel2.Controls.Add(this.saveChartButton);
            this.chartSplitContainer.Size = new Size(ResourceData.ReadInt32(22900), ResourceData.ReadInt32(22904));
            this.chartSplitContainer.SplitterDistance = ResourceData.ReadInt32(22908);
            this.chartSplitContainer.TabIndex = ResourceData.ReadInt32(22912);
            this.reverseBpdCheckBox.AutoSize = ResourceData.ReadInt32(22916) != 0;
            this.reverseBpdCheckBox.ForeColor = Color.Red;
            this.reverseBpdCheckBox.Location = new Point(ResourceData.ReadInt32(22920), ResourceData.ReadInt32(22924));
            this.reverseBpdCheckBox.Name = StringPool.GetString(25721);
            this.reverseBpdCheckBox.Size = new Size(ResourceData.ReadInt32(22928), ResourceData.ReadInt32(22932));
            this.reverseBpdCheckBox.TabIndex = ResourceData.ReadInt32(22936);
            this.reverseBpdCheckBox.Text = StringPool.GetString(25764);
            this.reverseBpdCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22940) != 0;
            this.reverseBpdCheckBox.Visible = ResourceData.ReadInt32(22944) != 0;
            this.reverseBpdCheckBox.CheckedChanged += new EventHandler(this.OnReverseBpdChanged);
            this.chartOptionsGroupBox.Controls.Add(this.showSimdisFileNameCheckBox);
            this.chartOptionsGroupBox.Controls.Add(this.showDhaFileNameCheckBox);
            this.chartOptionsGroupBox.Location = new Point(ResourceData.ReadInt32(22948), ResourceData.ReadInt32(22952));
            this.chartOptionsGroupBox.Name = StringPool.GetString(25918);
            this.chartOptionsGroupBox.Size = new Size(ResourceData.ReadInt32(22956), ResourceData.ReadInt32(22960));
            this.chartOptionsGroupBox.TabIndex = ResourceData.ReadInt32(22964);
            this.chartOptionsGroupBox.TabStop = ResourceData.ReadInt32(22968) != 0;
            this.chartOptionsGroupBox.Text = StringPool.GetString(25961);
            this.showSimdisFileNameCheckBox.AutoSize = ResourceData.ReadInt32(22972) != 0;
            this.showSimdisFileNameCheckBox.Location = new Point(ResourceData.ReadInt32(22976), ResourceData.ReadInt32(22980));
            this.showSimdisFileNameCheckBox.Name = StringPool.GetString(25988);
            this.showSimdisFileNameCheckBox.Size = new Size(ResourceData.ReadInt32(22984), ResourceData.ReadInt32(22988));
            this.showSimdisFileNameCheckBox.TabIndex = ResourceData.ReadInt32(22992);
            this.showSimdisFileNameCheckBox.Text = StringPool.GetString(26039);
            this.showSimdisFileNameCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(22996) != 0;
            this.showSimdisFileNameCheckBox.CheckedChanged += new EventHandler(this.OnShowSimdisFileNameChanged);
            this.showDhaFileNameCheckBox.AutoSize = ResourceData.ReadInt32(23000) != 0;
            this.showDhaFileNameCheckBox.Location = new Point(ResourceData.ReadInt32(23004), ResourceData.ReadInt32(23008));
            this.showDhaFileNameCheckBox.Name = StringPool.GetString(26102);
            this.showDhaFileNameCheckBox.Size = new Size(ResourceData.ReadInt32(23012), ResourceData.ReadInt32(23016));
            this.showDhaFileNameCheckBox.TabIndex = ResourceData.ReadInt32(23020);
            this.showDhaFileNameCheckBox.Text = StringPool.GetString(26147);
            this.showDhaFileNameCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(23024) != 0;
            this.showDhaFileNameCheckBox.CheckedChanged += new EventHandler(this.OnShowDhaFileNameChanged);
            this.colorGroupBox.Controls.Add(this.simdisColorTitleLabel);
            this.colorGroupBox.Controls.Add(this.simdisColorHintLabel);
            this.colorGroupBox.Controls.Add(this.simdisColorLabel);
            this.colorGroupBox.Controls.Add(this.simdisColorCaptionLabel);
            this.colorGroupBox.Controls.Add(this.dhaColorTitleLabel);
            this.colorGroupBox.Controls.Add(this.dhaColorHintLabel);
            this.colorGroupBox.Controls.Add(this.dhaColorLabel);
            this.colorGroupBox.Controls.Add(this.dhaColorCaptionLabel);
            this.colorGroupBox.Location = new Point(ResourceData.ReadInt32(23028), ResourceData.ReadInt32(23032));
            this.colorGroupBox.Name = StringPool.GetString(26204);
            this.colorGroupBox.Size = new Size(ResourceData.ReadInt32(23036), ResourceData.ReadInt32(23040));
            this.colorGroupBox.TabIndex = ResourceData.ReadInt32(23044);
            this.colorGroupBox.TabStop = ResourceData.ReadInt32(23048) != 0;
            this.colorGroupBox.Text = StringPool.GetString(26241);
            this.simdisColorTitleLabel.AutoSize = ResourceData.ReadInt32(23052) != 0;
            this.simdisColorTitleLabel.Location = new Point(ResourceData.ReadInt32(23056), ResourceData.ReadInt32(23060));
            this.simdisColorTitleLabel.Name = StringPool.GetString(26268);
            this.simdisColorTitleLabel.Size = new Size(ResourceData.ReadInt32(23064), ResourceData.ReadInt32(23068));
            this.simdisColorTitleLabel.TabIndex = ResourceData.ReadInt32(23072);
            this.simdisColorTitleLabel.Text = StringPool.GetString(26283);
            this.simdisColorTitleLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23076);
            this.simdisColorHintLabel.Location = new Point(ResourceData.ReadInt32(23080), ResourceData.ReadInt32(23084));
            this.simdisColorHintLabel.Name = StringPool.GetString(26294);
            this.simdisColorHintLabel.Size = new Size(ResourceData.ReadInt32(23088), ResourceData.ReadInt32(23092));
            this.simdisColorHintLabel.TabIndex = ResourceData.ReadInt32(23096);
            this.simdisColorHintLabel.Text = StringPool.GetString(26309);
            this.simdisColorHintLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23100);
            this.simdisColorLabel.BackColor = Color.Gray;
            this.simdisColorLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(23104);
            this.simdisColorLabel.Location = new Point(ResourceData.ReadInt32(23108), ResourceData.ReadInt32(23112));
            this.simdisColorLabel.Name = StringPool.GetString(26318);
            this.simdisColorLabel.Size = new Size(ResourceData.ReadInt32(23116), ResourceData.ReadInt32(23120));
            this.simdisColorLabel.TabIndex = ResourceData.ReadInt32(23124);
            this.simdisColorLabel.Click += new EventHandler(this.OnSimdisColorClick);
            this.simdisColorCaptionLabel.BackColor = SystemColors.Control;
            this.simdisColorCaptionLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(23128);
            this.simdisColorCaptionLabel.Location = new Point(ResourceData.ReadInt32(23132), ResourceData.ReadInt32(23136));
            this.simdisColorCaptionLabel.Name = StringPool.GetString(26367);
            this.simdisColorCaptionLabel.Size = new Size(ResourceData.ReadInt32(23140), ResourceData.ReadInt32(23144));
            this.simdisColorCaptionLabel.TabIndex = ResourceData.ReadInt32(23148);
            this.simdisColorCaptionLabel.Text = StringPool.GetString(26406);
            this.simdisColorCaptionLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23152);
            this.dhaColorTitleLabel.AutoSize = ResourceData.ReadInt32(23156) != 0;
            this.dhaColorTitleLabel.Location = new Point(ResourceData.ReadInt32(23160), ResourceData.ReadInt32(23164));
            this.dhaColorTitleLabel.Name = StringPool.GetString(26429);
            this.dhaColorTitleLabel.Size = new Size(ResourceData.ReadInt32(23168), ResourceData.ReadInt32(23172));
            this.dhaColorTitleLabel.TabIndex = ResourceData.ReadInt32(23176);
            this.dhaColorTitleLabel.Text = StringPool.GetString(26283);
            this.dhaColorTitleLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23180);
            this.dhaColorHintLabel.Location = new Point(ResourceData.ReadInt32(23184), ResourceData.ReadInt32(23188));
            this.dhaColorHintLabel.Name = StringPool.GetString(26444);
            this.dhaColorHintLabel.Size = new Size(ResourceData.ReadInt32(23192), ResourceData.ReadInt32(23196));
            this.dhaColorHintLabel.TabIndex = ResourceData.ReadInt32(23200);
            this.dhaColorHintLabel.Text = StringPool.GetString(26309);
            this.dhaColorHintLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23204);
            this.dhaColorLabel.BackColor = Color.Gray;
            this.dhaColorLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(23208);
            this.dhaColorLabel.Location = new Point(ResourceData.ReadInt32(23212), ResourceData.ReadInt32(23216));
            this.dhaColorLabel.Name = StringPool.GetString(26459);
            this.dhaColorLabel.Size = new Size(ResourceData.ReadInt32(23220), ResourceData.ReadInt32(23224));
            this.dhaColorLabel.TabIndex = ResourceData.ReadInt32(23228);
            this.dhaColorLabel.Click += new EventHandler(this.OnDhaColorClick);
            this.dhaColorCaptionLabel.BackColor = SystemColors.Control;
            this.dhaColorCaptionLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(23232);
            this.dhaColorCaptionLabel.Location = new Point(ResourceData.ReadInt32(23236), ResourceData.ReadInt32(23240));
            this.dhaColorCaptionLabel.Name = StringPool.GetString(26502);
            this.dhaColorCaptionLabel.Size = new Size(ResourceData.ReadInt32(23244), ResourceData.ReadInt32(23248));
            this.dhaColorCaptionLabel.TabIndex = ResourceData.ReadInt32(23252);
            this.dhaColorCaptionLabel.Text = StringPool.GetString(26535);
            this.dhaColorCaptionLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23256);
            this.saveChartButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(23260);
            this.saveChartButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23264), (FontStyle)ResourceData.ReadInt32(23268), (GraphicsUnit)ResourceData.ReadInt32(23272), (byte)ResourceData.ReadInt32(23276));
            this.saveChartButton.Location = new Point(ResourceData.ReadInt32(23280), ResourceData.ReadInt32(23284));
            this.saveChartButton.Margin = new Padding(ResourceData.ReadInt32(23288), ResourceData.ReadInt32(23292), ResourceData.ReadInt32(23296), ResourceData.ReadInt32(23300));
            this.saveChartButton.Name = StringPool.GetString(26552);
            this.saveChartButton.Size = new Size(ResourceData.ReadInt32(23304), ResourceData.ReadInt32(23308));
            this.saveChartButton.TabIndex = ResourceData.ReadInt32(23312);
            this.saveChartButton.Text = StringPool.GetString(19419);
            this.saveChartButton.UseVisualStyleBackColor = ResourceData.ReadInt32(23316) != 0;
            this.saveChartButton.Click += new EventHandler(this.OnSaveChartClick);
            this.folderTabPage.BackColor = Color.LightYellow;
            this.folderTabPage.Controls.Add(this.folderSplitContainer);
            this.folderTabPage.Location = new Point(ResourceData.ReadInt32(23320), ResourceData.ReadInt32(23324));
            this.folderTabPage.Name = StringPool.GetString(23444);
            this.folderTabPage.Padding = new Padding(ResourceData.ReadInt32(23328));
            this.folderTabPage.Size = new Size(ResourceData.ReadInt32(23332), ResourceData.ReadInt32(23336));
            this.folderTabPage.TabIndex = ResourceData.ReadInt32(23340);
            this.folderTabPage.Text = StringPool.GetString(26593);
            this.folderSplitContainer.FixedPanel = (FixedPanel)ResourceData.ReadInt32(23344);
            this.folderSplitContainer.IsSplitterFixed = ResourceData.ReadInt32(23348) != 0;
            this.folderSplitContainer.Location = new Point(ResourceData.ReadInt32(23352), ResourceData.ReadInt32(23356));
            this.folderSplitContainer.Name = StringPool.GetString(26628);
            this.folderSplitContainer.Orientation = (Orientation)ResourceData.ReadInt32(23360);
            this.folderSplitContainer.Panel1.Controls.Add(this.datedSubFoldersCheckBox);
            this.folderSplitContainer.Panel1.Controls.Add(this.outputFormatGroupBox);
            this.folderSplitContainer.Panel1.Controls.Add(this.folderGroupBox);
            this.folderSplitContainer.Panel2.Controls.Add(this.saveFolderButton);
            this.folderSplitContainer.Size = new Size(ResourceData.ReadInt32(23364), ResourceData.ReadInt32(23368));
            this.folderSplitContainer.SplitterDistance = ResourceData.ReadInt32(23372);
            this.folderSplitContainer.TabIndex = ResourceData.ReadInt32(23376);
            this.datedSubFoldersCheckBox.Location = new Point(ResourceData.ReadInt32(23380), ResourceData.ReadInt32(23384));
            this.datedSubFoldersCheckBox.Name = StringPool.GetString(26667);
            this.datedSubFoldersCheckBox.Size = new Size(ResourceData.ReadInt32(23388), ResourceData.ReadInt32(23392));
            this.datedSubFoldersCheckBox.TabIndex = ResourceData.ReadInt32(23396);
            this.datedSubFoldersCheckBox.Text = StringPool.GetString(26728);
            this.datedSubFoldersCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(23400) != 0;
            this.datedSubFoldersCheckBox.CheckedChanged += new EventHandler(this.OnDatedSubFoldersChanged);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton10);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton9);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton8);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton7);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton6);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton5);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton4);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton3);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton2);
            this.outputFormatGroupBox.Controls.Add(this.formatRadioButton1);
            this.outputFormatGroupBox.Location = new Point(ResourceData.ReadInt32(23404), ResourceData.ReadInt32(23408));
            this.outputFormatGroupBox.Name = StringPool.GetString(26801);
            this.outputFormatGroupBox.Size = new Size(ResourceData.ReadInt32(23412), ResourceData.ReadInt32(23416));
            this.outputFormatGroupBox.TabIndex = ResourceData.ReadInt32(23420);
            this.outputFormatGroupBox.TabStop = ResourceData.ReadInt32(23424) != 0;
            this.outputFormatGroupBox.Text = StringPool.GetString(26852);
            this.formatRadioButton10.AutoSize = ResourceData.ReadInt32(23428) != 0;
            this.formatRadioButton10.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23432), (FontStyle)ResourceData.ReadInt32(23436), (GraphicsUnit)ResourceData.ReadInt32(23440), (byte)ResourceData.ReadInt32(23444));
            this.formatRadioButton10.Location = new Point(ResourceData.ReadInt32(23448), ResourceData.ReadInt32(23452));
            this.formatRadioButton10.Name = StringPool.GetString(26899);
            this.formatRadioButton10.Size = new Size(ResourceData.ReadInt32(23456), ResourceData.ReadInt32(23460));
            this.formatRadioButton10.TabIndex = ResourceData.ReadInt32(23464);
            this.formatRadioButton10.TabStop = ResourceData.ReadInt32(23468) != 0;
            this.formatRadioButton10.Tag = "";
            this.formatRadioButton10.Text = StringPool.GetString(26976);
            this.formatRadioButton10.UseVisualStyleBackColor = ResourceData.ReadInt32(23472) != 0;
            this.formatRadioButton10.CheckedChanged += new EventHandler(this.OnFormat10Changed);
            this.formatRadioButton9.AutoSize = ResourceData.ReadInt32(23476) != 0;
            this.formatRadioButton9.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23480), (FontStyle)ResourceData.ReadInt32(23484), (GraphicsUnit)ResourceData.ReadInt32(23488), (byte)ResourceData.ReadInt32(23492));
            this.formatRadioButton9.Location = new Point(ResourceData.ReadInt32(23496), ResourceData.ReadInt32(23500));
            this.formatRadioButton9.Name = StringPool.GetString(27037);
            this.formatRadioButton9.Size = new Size(ResourceData.ReadInt32(23504), ResourceData.ReadInt32(23508));
            this.formatRadioButton9.TabIndex = ResourceData.ReadInt32(23512);
            this.formatRadioButton9.TabStop = ResourceData.ReadInt32(23516) != 0;
            this.formatRadioButton9.Tag = "";
            this.formatRadioButton9.Text = StringPool.GetString(27114);
            this.formatRadioButton9.UseVisualStyleBackColor = ResourceData.ReadInt32(23520) != 0;
            this.formatRadioButton9.CheckedChanged += new EventHandler(this.OnFormat9Changed);
            this.formatRadioButton8.AutoSize = ResourceData.ReadInt32(23524) != 0;
            this.formatRadioButton8.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23528), (FontStyle)ResourceData.ReadInt32(23532), (GraphicsUnit)ResourceData.ReadInt32(23536), (byte)ResourceData.ReadInt32(23540));
            this.formatRadioButton8.Location = new Point(ResourceData.ReadInt32(23544), ResourceData.ReadInt32(23548));
            this.formatRadioButton8.Name = StringPool.GetString(27175);
            this.formatRadioButton8.Size = new Size(ResourceData.ReadInt32(23552), ResourceData.ReadInt32(23556));
            this.formatRadioButton8.TabIndex = ResourceData.ReadInt32(23560);
            this.formatRadioButton8.TabStop = ResourceData.ReadInt32(23564) != 0;
            this.formatRadioButton8.Tag = "";
            this.formatRadioButton8.Text = StringPool.GetString(27242);
            this.formatRadioButton8.UseVisualStyleBackColor = ResourceData.ReadInt32(23568) != 0;
            this.formatRadioButton8.CheckedChanged += new EventHandler(this.OnFormat8Changed);
            this.formatRadioButton7.AutoSize = ResourceData.ReadInt32(23572) != 0;
            this.formatRadioButton7.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23576), (FontStyle)ResourceData.ReadInt32(23580), (GraphicsUnit)ResourceData.ReadInt32(23584), (byte)ResourceData.ReadInt32(23588));
            this.formatRadioButton7.ForeColor = Color.Black;
            this.formatRadioButton7.Location = new Point(ResourceData.ReadInt32(23592), ResourceData.ReadInt32(23596));
            this.formatRadioButton7.Name = StringPool.GetString(27293);
            this.formatRadioButton7.Size = new Size(ResourceData.ReadInt32(23600), ResourceData.ReadInt32(23604));
            this.formatRadioButton7.TabIndex = ResourceData.ReadInt32(23608);
            this.formatRadioButton7.TabStop = ResourceData.ReadInt32(23612) != 0;
            this.formatRadioButton7.Tag = "";
            this.formatRadioButton7.Text = StringPool.GetString(27370);
            this.formatRadioButton7.UseVisualStyleBackColor = ResourceData.ReadInt32(23616) != 0;
            this.formatRadioButton7.CheckedChanged += new EventHandler(this.OnFormat7Changed);
            this.formatRadioButton6.AutoSize = ResourceData.ReadInt32(23620) != 0;
            this.formatRadioButton6.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23624), (FontStyle)ResourceData.ReadInt32(23628), (GraphicsUnit)ResourceData.ReadInt32(23632), (byte)ResourceData.ReadInt32(23636));
            this.formatRadioButton6.ForeColor = Color.Black;
            this.formatRadioButton6.Location = new Point(ResourceData.ReadInt32(23640), ResourceData.ReadInt32(23644));
            this.formatRadioButton6.Name = StringPool.GetString(27431);
            this.formatRadioButton6.Size = new Size(ResourceData.ReadInt32(23648), ResourceData.ReadInt32(23652));
            this.formatRadioButton6.TabIndex = ResourceData.ReadInt32(23656);
            this.formatRadioButton6.TabStop = ResourceData.ReadInt32(23660) != 0;
            this.formatRadioButton6.Tag = "";
            this.formatRadioButton6.Text = StringPool.GetString(27498);
            this.formatRadioButton6.UseVisualStyleBackColor = ResourceData.ReadInt32(23664) != 0;
            this.formatRadioButton6.CheckedChanged += new EventHandler(this.OnFormat6Changed);
            this.formatRadioButton5.AutoSize = ResourceData.ReadInt32(23668) != 0;
            this.formatRadioButton5.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23672), (FontStyle)ResourceData.ReadInt32(23676), (GraphicsUnit)ResourceData.ReadInt32(23680), (byte)ResourceData.ReadInt32(23684));
            this.formatRadioButton5.Location = new Point(ResourceData.ReadInt32(23688), ResourceData.ReadInt32(23692));
            this.formatRadioButton5.Name = StringPool.GetString(27549);
            this.formatRadioButton5.Size = new Size(ResourceData.ReadInt32(23696), ResourceData.ReadInt32(23700));
            this.formatRadioButton5.TabIndex = ResourceData.ReadInt32(23704);
            this.formatRadioButton5.TabStop = ResourceData.ReadInt32(23708) != 0;
            this.formatRadioButton5.Tag = "";
            this.formatRadioButton5.Text = StringPool.GetString(27620);
            this.formatRadioButton5.UseVisualStyleBackColor = ResourceData.ReadInt32(23712) != 0;
            this.formatRadioButton5.CheckedChanged += new EventHandler(this.OnFormat5Changed);
            this.formatRadioButton4.AutoSize = ResourceData.ReadInt32(23716) != 0;
            this.formatRadioButton4.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23720), (FontStyle)ResourceData.ReadInt32(23724), (GraphicsUnit)ResourceData.ReadInt32(23728), (byte)ResourceData.ReadInt32(23732));
            this.formatRadioButton4.Location = new Point(ResourceData.ReadInt32(23736), ResourceData.ReadInt32(23740));
            this.formatRadioButton4.Name = StringPool.GetString(27675);
            this.formatRadioButton4.Size = new Size(ResourceData.ReadInt32(23744), ResourceData.ReadInt32(23748));
            this.formatRadioButton4.TabIndex = ResourceData.ReadInt32(23752);
            this.formatRadioButton4.TabStop = ResourceData.ReadInt32(23756) != 0;
            this.formatRadioButton4.Tag = "";
            this.formatRadioButton4.Text = StringPool.GetString(27746);
            this.formatRadioButton4.UseVisualStyleBackColor = ResourceData.ReadInt32(23760) != 0;
            this.formatRadioButton4.CheckedChanged += new EventHandler(this.OnFormat4Changed);
            this.formatRadioButton3.AutoSize = ResourceData.ReadInt32(23764) != 0;
            this.formatRadioButton3.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23768), (FontStyle)ResourceData.ReadInt32(23772), (GraphicsUnit)ResourceData.ReadInt32(23776), (byte)ResourceData.ReadInt32(23780));
            this.formatRadioButton3.Location = new Point(ResourceData.ReadInt32(23784), ResourceData.ReadInt32(23788));
            this.formatRadioButton3.Name = StringPool.GetString(27801);
            this.formatRadioButton3.Size = new Size(ResourceData.ReadInt32(23792), ResourceData.ReadInt32(23796));
            this.formatRadioButton3.TabIndex = ResourceData.ReadInt32(23800);
            this.formatRadioButton3.TabStop = ResourceData.ReadInt32(23804) != 0;
            this.formatRadioButton3.Tag = "";
            this.formatRadioButton3.Text = StringPool.GetString(27862);
            this.formatRadioButton3.UseVisualStyleBackColor = ResourceData.ReadInt32(23808) != 0;
            this.formatRadioButton3.CheckedChanged += new EventHandler(this.OnFormat3Changed);
            this.formatRadioButton2.AutoSize = ResourceData.ReadInt32(23812) != 0;
            this.formatRadioButton2.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23816), (FontStyle)ResourceData.ReadInt32(23820), (GraphicsUnit)ResourceData.ReadInt32(23824), (byte)ResourceData.ReadInt32(23828));
            this.formatRadioButton2.Location = new Point(ResourceData.ReadInt32(23832), ResourceData.ReadInt32(23836));
            this.formatRadioButton2.Name = StringPool.GetString(27907);
            this.formatRadioButton2.Size = new Size(ResourceData.ReadInt32(23840), ResourceData.ReadInt32(23844));
            this.formatRadioButton2.TabIndex = ResourceData.ReadInt32(23848);
            this.formatRadioButton2.TabStop = ResourceData.ReadInt32(23852) != 0;
            this.formatRadioButton2.Tag = "";
            this.formatRadioButton2.Text = StringPool.GetString(27978);
            this.formatRadioButton2.UseVisualStyleBackColor = ResourceData.ReadInt32(23856) != 0;
            this.formatRadioButton2.CheckedChanged += new EventHandler(this.OnFormat2Changed);
            this.formatRadioButton1.AutoSize = ResourceData.ReadInt32(23860) != 0;
            this.formatRadioButton1.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23864), (FontStyle)ResourceData.ReadInt32(23868), (GraphicsUnit)ResourceData.ReadInt32(23872), (byte)ResourceData.ReadInt32(23876));
            this.formatRadioButton1.Location = new Point(ResourceData.ReadInt32(23880), ResourceData.ReadInt32(23884));
            this.formatRadioButton1.Name = StringPool.GetString(28033);
            this.formatRadioButton1.Size = new Size(ResourceData.ReadInt32(23888), ResourceData.ReadInt32(23892));
            this.formatRadioButton1.TabIndex = ResourceData.ReadInt32(23896);
            this.formatRadioButton1.TabStop = ResourceData.ReadInt32(23900) != 0;
            this.formatRadioButton1.Tag = "";
            this.formatRadioButton1.Text = StringPool.GetString(28094);
            this.formatRadioButton1.UseVisualStyleBackColor = ResourceData.ReadInt32(23904) != 0;
            this.formatRadioButton1.CheckedChanged += new EventHandler(this.OnFormat1Changed);
            this.folderGroupBox.Controls.Add(this.mergeResultsFolderBrowseButton);
            this.folderGroupBox.Controls.Add(this.mergeResultsFolderTextBox);
            this.folderGroupBox.Controls.Add(this.mergeResultsFolderLabel);
            this.folderGroupBox.Controls.Add(this.simdisFolderBrowseButton);
            this.folderGroupBox.Controls.Add(this.simdisFolderTextBox);
            this.folderGroupBox.Controls.Add(this.simdisFolderLabel);
            this.folderGroupBox.Controls.Add(this.dhaFolderBrowseButton);
            this.folderGroupBox.Controls.Add(this.dhaFolderTextBox);
            this.folderGroupBox.Controls.Add(this.dhaFolderLabel);
            this.folderGroupBox.Location = new Point(ResourceData.ReadInt32(23908), ResourceData.ReadInt32(23912));
            this.folderGroupBox.Name = StringPool.GetString(28139);
            this.folderGroupBox.Size = new Size(ResourceData.ReadInt32(23916), ResourceData.ReadInt32(23920));
            this.folderGroupBox.TabIndex = ResourceData.ReadInt32(23924);
            this.folderGroupBox.TabStop = ResourceData.ReadInt32(23928) != 0;
            this.folderGroupBox.Text = StringPool.GetString(28188);
            this.mergeResultsFolderBrowseButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(23932), (FontStyle)ResourceData.ReadInt32(23936), (GraphicsUnit)ResourceData.ReadInt32(23940), (byte)ResourceData.ReadInt32(23944));
            this.mergeResultsFolderBrowseButton.Location = new Point(ResourceData.ReadInt32(23948), ResourceData.ReadInt32(23952));
            this.mergeResultsFolderBrowseButton.Margin = new Padding(ResourceData.ReadInt32(23956), ResourceData.ReadInt32(23960), ResourceData.ReadInt32(23964), ResourceData.ReadInt32(23968));
            this.mergeResultsFolderBrowseButton.Name = StringPool.GetString(28219);
            this.mergeResultsFolderBrowseButton.Size = new Size(ResourceData.ReadInt32(23972), ResourceData.ReadInt32(23976));
            this.mergeResultsFolderBrowseButton.TabIndex = ResourceData.ReadInt32(23980);
            this.mergeResultsFolderBrowseButton.Text = StringPool.GetString(28300);
            this.mergeResultsFolderBrowseButton.TextAlign = (ContentAlignment)ResourceData.ReadInt32(23984);
            this.mergeResultsFolderBrowseButton.UseVisualStyleBackColor = ResourceData.ReadInt32(23988) != 0;
            this.mergeResultsFolderBrowseButton.Click += new EventHandler(this.OnMergeResultsFolderBrowseClick);
            this.mergeResultsFolderTextBox.Location = new Point(ResourceData.ReadInt32(23992), ResourceData.ReadInt32(23996));
            this.mergeResultsFolderTextBox.Name = StringPool.GetString(28307);
            this.mergeResultsFolderTextBox.Size = new Size(ResourceData.ReadInt32(24000), ResourceData.ReadInt32(24004));
            this.mergeResultsFolderTextBox.TabIndex = ResourceData.ReadInt32(24008);
            this.mergeResultsFolderTextBox.TextChanged += new EventHandler(this.OnMergeResultsFolderTextChanged);
            this.mergeResultsFolderLabel.AutoSize = ResourceData.ReadInt32(24012) != 0;
            this.mergeResultsFolderLabel.Location = new Point(ResourceData.ReadInt32(24016), ResourceData.ReadInt32(24020));
            this.mergeResultsFolderLabel.Name = StringPool.GetString(9780);
            this.mergeResultsFolderLabel.Size = new Size(ResourceData.ReadInt32(24024), ResourceData.ReadInt32(24028));
            this.mergeResultsFolderLabel.TabIndex = ResourceData.ReadInt32(24032);
            this.mergeResultsFolderLabel.Text = StringPool.GetString(28388);
            this.mergeResultsFolderLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(24036);
            this.simdisFolderBrowseButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24040), (FontStyle)ResourceData.ReadInt32(24044), (GraphicsUnit)ResourceData.ReadInt32(24048), (byte)ResourceData.ReadInt32(24052));
            this.simdisFolderBrowseButton.Location = new Point(ResourceData.ReadInt32(24056), ResourceData.ReadInt32(24060));
            this.simdisFolderBrowseButton.Margin = new Padding(ResourceData.ReadInt32(24064), ResourceData.ReadInt32(24068), ResourceData.ReadInt32(24072), ResourceData.ReadInt32(24076));
            this.simdisFolderBrowseButton.Name = StringPool.GetString(28443);
            this.simdisFolderBrowseButton.Size = new Size(ResourceData.ReadInt32(24080), ResourceData.ReadInt32(24084));
            this.simdisFolderBrowseButton.TabIndex = ResourceData.ReadInt32(24088);
            this.simdisFolderBrowseButton.Text = StringPool.GetString(28300);
            this.simdisFolderBrowseButton.TextAlign = (ContentAlignment)ResourceData.ReadInt32(24092);
            this.simdisFolderBrowseButton.UseVisualStyleBackColor = ResourceData.ReadInt32(24096) != 0;
            this.simdisFolderBrowseButton.Click += new EventHandler(this.OnSimdisFolderBrowseClick);
            this.simdisFolderTextBox.Location = new Point(ResourceData.ReadInt32(24100), ResourceData.ReadInt32(24104));
            this.simdisFolderTextBox.Name = StringPool.GetString(28524);
            this.simdisFolderTextBox.Size = new Size(ResourceData.ReadInt32(24108), ResourceData.ReadInt32(24112));
            this.simdisFolderTextBox.TabIndex = ResourceData.ReadInt32(24116);
            this.simdisFolderTextBox.TextChanged += new EventHandler(this.OnSimdisFolderTextChanged);
            this.simdisFolderLabel.AutoSize = ResourceData.ReadInt32(24120) != 0;
            this.simdisFolderLabel.Location = new Point(ResourceData.ReadInt32(24124), ResourceData.ReadInt32(24128));
            this.simdisFolderLabel.Name = StringPool.GetString(9881);
            this.simdisFolderLabel.Size = new Size(ResourceData.ReadInt32(24132), ResourceData.ReadInt32(24136));
            this.simdisFolderLabel.TabIndex = ResourceData.ReadInt32(24140);
            this.simdisFolderLabel.Text = StringPool.GetString(28605);
            this.simdisFolderLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(24144);
            this.dhaFolderBrowseButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24148), (FontStyle)ResourceData.ReadInt32(24152), (GraphicsUnit)ResourceData.ReadInt32(24156), (byte)ResourceData.ReadInt32(24160));
            this.dhaFolderBrowseButton.Location = new Point(ResourceData.ReadInt32(24164), ResourceData.ReadInt32(24168));
            this.dhaFolderBrowseButton.Margin = new Padding(ResourceData.ReadInt32(24172), ResourceData.ReadInt32(24176), ResourceData.ReadInt32(24180), ResourceData.ReadInt32(24184));
            this.dhaFolderBrowseButton.Name = StringPool.GetString(28660);
            this.dhaFolderBrowseButton.Size = new Size(ResourceData.ReadInt32(24188), ResourceData.ReadInt32(24192));
            this.dhaFolderBrowseButton.TabIndex = ResourceData.ReadInt32(24196);
            this.dhaFolderBrowseButton.Text = StringPool.GetString(28300);
            this.dhaFolderBrowseButton.TextAlign = (ContentAlignment)ResourceData.ReadInt32(24200);
            this.dhaFolderBrowseButton.UseVisualStyleBackColor = ResourceData.ReadInt32(24204) != 0;
            this.dhaFolderBrowseButton.Click += new EventHandler(this.OnDhaFolderBrowseClick);
            this.dhaFolderTextBox.Location = new Point(ResourceData.ReadInt32(24208), ResourceData.ReadInt32(24212));
            this.dhaFolderTextBox.Name = StringPool.GetString(28735);
            this.dhaFolderTextBox.Size = new Size(ResourceData.ReadInt32(24216), ResourceData.ReadInt32(24220));
            this.dhaFolderTextBox.TabIndex = ResourceData.ReadInt32(24224);
            this.dhaFolderTextBox.TextChanged += new EventHandler(this.OnDhaFolderTextChanged);
            this.dhaFolderLabel.AutoSize = ResourceData.ReadInt32(24228) != 0;
            this.dhaFolderLabel.Location = new Point(ResourceData.ReadInt32(24232), ResourceData.ReadInt32(24236));
            this.dhaFolderLabel.Name = StringPool.GetString(28810);
            this.dhaFolderLabel.Size = new Size(ResourceData.ReadInt32(24240), ResourceData.ReadInt32(24244));
            this.dhaFolderLabel.TabIndex = ResourceData.ReadInt32(24248);
            this.dhaFolderLabel.Text = StringPool.GetString(28825);
            this.dhaFolderLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(24252);
            this.saveFolderButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24256), (FontStyle)ResourceData.ReadInt32(24260), (GraphicsUnit)ResourceData.ReadInt32(24264), (byte)ResourceData.ReadInt32(24268));
            this.saveFolderButton.Location = new Point(ResourceData.ReadInt32(24272), ResourceData.ReadInt32(24276));
            this.saveFolderButton.Margin = new Padding(ResourceData.ReadInt32(24280), ResourceData.ReadInt32(24284), ResourceData.ReadInt32(24288), ResourceData.ReadInt32(24292));
            this.saveFolderButton.Name = StringPool.GetString(28874);
            this.saveFolderButton.Size = new Size(ResourceData.ReadInt32(24296), ResourceData.ReadInt32(24300));
            this.saveFolderButton.TabIndex = ResourceData.ReadInt32(24304);
            this.saveFolderButton.Text = StringPool.GetString(28917);
            this.saveFolderButton.UseVisualStyleBackColor = ResourceData.ReadInt32(24308) != 0;
            this.saveFolderButton.Click += new EventHandler(this.OnSaveFolderClick);
            this.reportTabPage.BackColor = Color.LightYellow;
            this.reportTabPage.Controls.Add(this.reportSplitContainer);
            this.reportTabPage.Location = new Point(ResourceData.ReadInt32(24312), ResourceData.ReadInt32(24316));
            this.reportTabPage.Name = StringPool.GetString(23481);
            this.reportTabPage.Size = new Size(ResourceData.ReadInt32(24320), ResourceData.ReadInt32(24324));
            this.reportTabPage.TabIndex = ResourceData.ReadInt32(24328);
            this.reportTabPage.Text = StringPool.GetString(23636);
            this.reportSplitContainer.FixedPanel = (FixedPanel)ResourceData.ReadInt32(24332);
            this.reportSplitContainer.IsSplitterFixed = ResourceData.ReadInt32(24336) != 0;
            this.reportSplitContainer.Location = new Point(ResourceData.ReadInt32(24340), ResourceData.ReadInt32(24344));
            this.reportSplitContainer.Name = StringPool.GetString(28944);
            this.reportSplitContainer.Orientation = (Orientation)ResourceData.ReadInt32(24348);
            this.reportSplitContainer.Panel1.AutoScroll = ResourceData.ReadInt32(24352) != 0;
            this.reportSplitContainer.Panel1.Controls.Add(this.bothTemperaturesCheckBox);
            this.reportSplitContainer.Panel1.Controls.Add(this.printerGroupBox);
            this.reportSplitContainer.Panel1.Controls.Add(this.cutpointsGroupBox);
            this.reportSplitContainer.Panel1.Controls.Add(this.reportFolderGroupBox);
            this.reportSplitContainer.Panel1.Controls.Add(this.hiddenReportComboBox);
            this.reportSplitContainer.Panel1.Controls.Add(this.hiddenReportLabel);
            this.reportSplitContainer.Panel2.Controls.Add(this.saveReportButton);
            this.reportSplitContainer.Size = new Size(ResourceData.ReadInt32(24356), ResourceData.ReadInt32(24360));
            this.reportSplitContainer.SplitterDistance = ResourceData.ReadInt32(24364);
            this.reportSplitContainer.TabIndex = ResourceData.ReadInt32(24368);
            this.bothTemperaturesCheckBox.Location = new Point(ResourceData.ReadInt32(24372), ResourceData.ReadInt32(24376));
            this.bothTemperaturesCheckBox.Name = StringPool.GetString(28973);
            this.bothTemperaturesCheckBox.Size = new Size(ResourceData.ReadInt32(24380), ResourceData.ReadInt32(24384));
            this.bothTemperaturesCheckBox.TabIndex = ResourceData.ReadInt32(24388);
            this.bothTemperaturesCheckBox.Text = StringPool.GetString(29070);
            this.bothTemperaturesCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24392) != 0;
            this.bothTemperaturesCheckBox.CheckedChanged += new EventHandler(this.OnBothTemperaturesChanged);
            this.printerGroupBox.Controls.Add(this.printChartCheckBox);
            this.printerGroupBox.Controls.Add(this.printerNumericUpDown);
            this.printerGroupBox.Controls.Add(this.printerNumericLabel);
            this.printerGroupBox.Controls.Add(this.printerComboBox);
            this.printerGroupBox.Controls.Add(this.printerLabel);
            this.printerGroupBox.Location = new Point(ResourceData.ReadInt32(24396), ResourceData.ReadInt32(24400));
            this.printerGroupBox.Name = StringPool.GetString(29159);
            this.printerGroupBox.Size = new Size(ResourceData.ReadInt32(24404), ResourceData.ReadInt32(24408));
            this.printerGroupBox.TabIndex = ResourceData.ReadInt32(24412);
            this.printerGroupBox.TabStop = ResourceData.ReadInt32(24416) != 0;
            this.printerGroupBox.Text = StringPool.GetString(29194);
            this.printChartCheckBox.AutoSize = ResourceData.ReadInt32(24420) != 0;
            this.printChartCheckBox.Location = new Point(ResourceData.ReadInt32(24424), ResourceData.ReadInt32(24428));
            this.printChartCheckBox.Name = StringPool.GetString(29221);
            this.printChartCheckBox.Size = new Size(ResourceData.ReadInt32(24432), ResourceData.ReadInt32(24436));
            this.printChartCheckBox.TabIndex = ResourceData.ReadInt32(24440);
            this.printChartCheckBox.Text = StringPool.GetString(29266);
            this.printChartCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24444) != 0;
            this.printChartCheckBox.CheckedChanged += new EventHandler(this.OnPrintChartChanged);
            this.printerNumericUpDown.Location = new Point(ResourceData.ReadInt32(24448), ResourceData.ReadInt32(24452));
            this.printerNumericUpDown.Name = StringPool.GetString(29293);
            this.printerNumericUpDown.Size = new Size(ResourceData.ReadInt32(24456), ResourceData.ReadInt32(24460));
            this.printerNumericUpDown.TabIndex = ResourceData.ReadInt32(24464);
            this.printerNumericUpDown.ValueChanged += new EventHandler(this.OnPrinterNumericChanged);
            this.printerNumericLabel.AutoSize = ResourceData.ReadInt32(24468) != 0;
            this.printerNumericLabel.Location = new Point(ResourceData.ReadInt32(24472), ResourceData.ReadInt32(24476));
            this.printerNumericLabel.Name = StringPool.GetString(29346);
            this.printerNumericLabel.Size = new Size(ResourceData.ReadInt32(24480), ResourceData.ReadInt32(24484));
            this.printerNumericLabel.TabIndex = ResourceData.ReadInt32(24488);
            this.printerNumericLabel.Text = StringPool.GetString(29361);
            this.printerComboBox.FormattingEnabled = ResourceData.ReadInt32(24492) != 0;
            this.printerComboBox.Location = new Point(ResourceData.ReadInt32(24496), ResourceData.ReadInt32(24500));
            this.printerComboBox.Name = StringPool.GetString(29394);
            this.printerComboBox.Size = new Size(ResourceData.ReadInt32(24504), ResourceData.ReadInt32(24508));
            this.printerComboBox.TabIndex = ResourceData.ReadInt32(24512);
            this.printerComboBox.SelectedIndexChanged += new EventHandler(this.OnPrinterChanged);
            this.printerLabel.AutoSize = ResourceData.ReadInt32(24516) != 0;
            this.printerLabel.Location = new Point(ResourceData.ReadInt32(24520), ResourceData.ReadInt32(24524));
            this.printerLabel.Name = StringPool.GetString(29433);
            this.printerLabel.Size = new Size(ResourceData.ReadInt32(24528), ResourceData.ReadInt32(24532));
            this.printerLabel.TabIndex = ResourceData.ReadInt32(24536);
            this.printerLabel.Text = StringPool.GetString(29448);
            this.cutpointsGroupBox.Controls.Add(this.cutpointsInReportCheckBox);
            this.cutpointsGroupBox.Controls.Add(this.cutpointsInOutputFilesCheckBox);
            this.cutpointsGroupBox.Location = new Point(ResourceData.ReadInt32(24540), ResourceData.ReadInt32(24544));
            this.cutpointsGroupBox.Name = StringPool.GetString(29463);
            this.cutpointsGroupBox.Size = new Size(ResourceData.ReadInt32(24548), ResourceData.ReadInt32(24552));
            this.cutpointsGroupBox.TabIndex = ResourceData.ReadInt32(24556);
            this.cutpointsGroupBox.TabStop = ResourceData.ReadInt32(24560) != 0;
            this.cutpointsGroupBox.Text = StringPool.GetString(29518);
            this.cutpointsInReportCheckBox.AutoSize = ResourceData.ReadInt32(24564) != 0;
            this.cutpointsInReportCheckBox.Location = new Point(ResourceData.ReadInt32(24568), ResourceData.ReadInt32(24572));
            this.cutpointsInReportCheckBox.Name = StringPool.GetString(29553);
            this.cutpointsInReportCheckBox.Size = new Size(ResourceData.ReadInt32(24576), ResourceData.ReadInt32(24580));
            this.cutpointsInReportCheckBox.TabIndex = ResourceData.ReadInt32(24584);
            this.cutpointsInReportCheckBox.Text = StringPool.GetString(29626);
            this.cutpointsInReportCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24588) != 0;
            this.cutpointsInReportCheckBox.CheckedChanged += new EventHandler(this.OnCutpointsInReportChanged);
            this.cutpointsInOutputFilesCheckBox.AutoSize = ResourceData.ReadInt32(24592) != 0;
            this.cutpointsInOutputFilesCheckBox.Location = new Point(ResourceData.ReadInt32(24596), ResourceData.ReadInt32(24600));
            this.cutpointsInOutputFilesCheckBox.Name = StringPool.GetString(29683);
            this.cutpointsInOutputFilesCheckBox.Size = new Size(ResourceData.ReadInt32(24604), ResourceData.ReadInt32(24608));
            this.cutpointsInOutputFilesCheckBox.TabIndex = ResourceData.ReadInt32(24612);
            this.cutpointsInOutputFilesCheckBox.Text = StringPool.GetString(29766);
            this.cutpointsInOutputFilesCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24616) != 0;
            this.cutpointsInOutputFilesCheckBox.CheckedChanged += new EventHandler(this.OnCutpointsInOutputFilesChanged);
            this.reportFolderGroupBox.Controls.Add(this.valuePairExtensionTextBox);
            this.reportFolderGroupBox.Controls.Add(this.valuePairExtensionLabel);
            this.reportFolderGroupBox.Controls.Add(this.excludeDateCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.valuePairNamePerFoldersCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.mergeModeLabel);
            this.reportFolderGroupBox.Controls.Add(this.mergeModeComboBox);
            this.reportFolderGroupBox.Controls.Add(this.valuePairFileNameTextBox);
            this.reportFolderGroupBox.Controls.Add(this.valuePairFileNameLabel);
            this.reportFolderGroupBox.Controls.Add(this.valuePairFolderNoteLabel);
            this.reportFolderGroupBox.Controls.Add(this.valuePairResetButton);
            this.reportFolderGroupBox.Controls.Add(this.valuePairFolderBrowseButton);
            this.reportFolderGroupBox.Controls.Add(this.valuePairFolderTextBox);
            this.reportFolderGroupBox.Controls.Add(this.createValuePairCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.limsExtensionTextBox);
            this.reportFolderGroupBox.Controls.Add(this.limsExtensionLabel);
            this.reportFolderGroupBox.Controls.Add(this.limsExtensionNoteLabel);
            this.reportFolderGroupBox.Controls.Add(this.limsCsvRadioButton);
            this.reportFolderGroupBox.Controls.Add(this.limsTabRadioButton);
            this.reportFolderGroupBox.Controls.Add(this.createLimsDownloadCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.limsResetButton);
            this.reportFolderGroupBox.Controls.Add(this.limsFolderBrowseButton);
            this.reportFolderGroupBox.Controls.Add(this.limsFolderTextBox);
            this.reportFolderGroupBox.Controls.Add(this.limsFolderLabel);
            this.reportFolderGroupBox.Controls.Add(this.createCsvCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.createTabCheckBox);
            this.reportFolderGroupBox.Controls.Add(this.reportOptionsNoteLabel);
            this.reportFolderGroupBox.ForeColor = Color.Black;
            this.reportFolderGroupBox.Location = new Point(ResourceData.ReadInt32(24620), ResourceData.ReadInt32(24624));
            this.reportFolderGroupBox.Name = StringPool.GetString(29835);
            this.reportFolderGroupBox.Size = new Size(ResourceData.ReadInt32(24628), ResourceData.ReadInt32(24632));
            this.reportFolderGroupBox.TabIndex = ResourceData.ReadInt32(24636);
            this.reportFolderGroupBox.TabStop = ResourceData.ReadInt32(24640) != 0;
            this.reportFolderGroupBox.Text = StringPool.GetString(29886);
            this.valuePairExtensionTextBox.Location = new Point(ResourceData.ReadInt32(24644), ResourceData.ReadInt32(24648));
            this.valuePairExtensionTextBox.Name = StringPool.GetString(29925);
            this.valuePairExtensionTextBox.Size = new Size(ResourceData.ReadInt32(24652), ResourceData.ReadInt32(24656));
            this.valuePairExtensionTextBox.TabIndex = ResourceData.ReadInt32(24660);
            this.valuePairExtensionTextBox.TextChanged += new EventHandler(this.OnValuePairExtensionTextChanged);
            this.valuePairExtensionLabel.Location = new Point(ResourceData.ReadInt32(24664), ResourceData.ReadInt32(24668));
            this.valuePairExtensionLabel.Name = StringPool.GetString(29994);
            this.valuePairExtensionLabel.Size = new Size(ResourceData.ReadInt32(24672), ResourceData.ReadInt32(24676));
            this.valuePairExtensionLabel.TabIndex = ResourceData.ReadInt32(24680);
            this.valuePairExtensionLabel.Text = StringPool.GetString(30009);
            this.excludeDateCheckBox.Location = new Point(ResourceData.ReadInt32(24684), ResourceData.ReadInt32(24688));
            this.excludeDateCheckBox.Name = StringPool.GetString(30060);
            this.excludeDateCheckBox.Size = new Size(ResourceData.ReadInt32(24692), ResourceData.ReadInt32(24696));
            this.excludeDateCheckBox.TabIndex = ResourceData.ReadInt32(24700);
            this.excludeDateCheckBox.Text = StringPool.GetString(30139);
            this.excludeDateCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24704) != 0;
            this.excludeDateCheckBox.CheckedChanged += new EventHandler(this.OnExcludeDateChanged);
            this.valuePairNamePerFoldersCheckBox.AutoSize = ResourceData.ReadInt32(24708) != 0;
            this.valuePairNamePerFoldersCheckBox.Location = new Point(ResourceData.ReadInt32(24712), ResourceData.ReadInt32(24716));
            this.valuePairNamePerFoldersCheckBox.Name = StringPool.GetString(30220);
            this.valuePairNamePerFoldersCheckBox.Size = new Size(ResourceData.ReadInt32(24720), ResourceData.ReadInt32(24724));
            this.valuePairNamePerFoldersCheckBox.TabIndex = ResourceData.ReadInt32(24728);
            this.valuePairNamePerFoldersCheckBox.Text = StringPool.GetString(30333);
            this.valuePairNamePerFoldersCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(24732) != 0;
            this.valuePairNamePerFoldersCheckBox.CheckedChanged += new EventHandler(this.OnValuePairNamePerFoldersChanged);
            this.mergeModeLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24736), (FontStyle)ResourceData.ReadInt32(24740), (GraphicsUnit)ResourceData.ReadInt32(24744), (byte)ResourceData.ReadInt32(24748));
            this.mergeModeLabel.Location = new Point(ResourceData.ReadInt32(24752), ResourceData.ReadInt32(24756));
            this.mergeModeLabel.Name = StringPool.GetString(30446);
            this.mergeModeLabel.Size = new Size(ResourceData.ReadInt32(24760), ResourceData.ReadInt32(24764));
            this.mergeModeLabel.TabIndex = ResourceData.ReadInt32(24768);
            this.mergeModeLabel.Text = StringPool.GetString(30461);
            this.mergeModeComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(24772);
            this.mergeModeComboBox.FormattingEnabled = ResourceData.ReadInt32(24776) != 0;
            this.mergeModeComboBox.Location = new Point(ResourceData.ReadInt32(24780), ResourceData.ReadInt32(24784));
            this.mergeModeComboBox.Name = StringPool.GetString(30482);
            this.mergeModeComboBox.Size = new Size(ResourceData.ReadInt32(24788), ResourceData.ReadInt32(24792));
            this.mergeModeComboBox.TabIndex = ResourceData.ReadInt32(24796);
            this.mergeModeComboBox.SelectedIndexChanged += new EventHandler(this.OnMergeModeChanged);
            this.valuePairFileNameTextBox.Location = new Point(ResourceData.ReadInt32(24800), ResourceData.ReadInt32(24804));
            this.valuePairFileNameTextBox.Name = StringPool.GetString(30565);
            this.valuePairFileNameTextBox.Size = new Size(ResourceData.ReadInt32(24808), ResourceData.ReadInt32(24812));
            this.valuePairFileNameTextBox.TabIndex = ResourceData.ReadInt32(24816);
            this.valuePairFileNameTextBox.TextChanged += new EventHandler(this.OnValuePairFileNameTextChanged);
            this.valuePairFileNameLabel.Location = new Point(ResourceData.ReadInt32(24820), ResourceData.ReadInt32(24824));
            this.valuePairFileNameLabel.Name = StringPool.GetString(30624);
            this.valuePairFileNameLabel.Size = new Size(ResourceData.ReadInt32(24828), ResourceData.ReadInt32(24832));
            this.valuePairFileNameLabel.TabIndex = ResourceData.ReadInt32(24836);
            this.valuePairFileNameLabel.Text = StringPool.GetString(30639);
            this.valuePairFolderNoteLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24840), (FontStyle)ResourceData.ReadInt32(24844), (GraphicsUnit)ResourceData.ReadInt32(24848), (byte)ResourceData.ReadInt32(24852));
            this.valuePairFolderNoteLabel.Location = new Point(ResourceData.ReadInt32(24856), ResourceData.ReadInt32(24860));
            this.valuePairFolderNoteLabel.Name = StringPool.GetString(30682);
            this.valuePairFolderNoteLabel.Size = new Size(ResourceData.ReadInt32(24864), ResourceData.ReadInt32(24868));
            this.valuePairFolderNoteLabel.TabIndex = ResourceData.ReadInt32(24872);
            this.valuePairFolderNoteLabel.Text = StringPool.GetString(30697);
            this.valuePairResetButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(24876);
            this.valuePairResetButton.BackColor = Color.LightYellow;
            this.valuePairResetButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24880), (FontStyle)ResourceData.ReadInt32(24884), (GraphicsUnit)ResourceData.ReadInt32(24888), (byte)ResourceData.ReadInt32(24892));
            this.valuePairResetButton.ImageAlign = (ContentAlignment)ResourceData.ReadInt32(24896);
            this.valuePairResetButton.Location = new Point(ResourceData.ReadInt32(24900), ResourceData.ReadInt32(24904));
            this.valuePairResetButton.Name = StringPool.GetString(30718);
            this.valuePairResetButton.Size = new Size(ResourceData.ReadInt32(24908), ResourceData.ReadInt32(24912));
            this.valuePairResetButton.TabIndex = ResourceData.ReadInt32(24916);
            this.valuePairResetButton.Text = StringPool.GetString(30789);
            this.valuePairResetButton.TextImageRelation = (TextImageRelation)ResourceData.ReadInt32(24920);
            this.valuePairResetButton.UseVisualStyleBackColor = ResourceData.ReadInt32(24924) != 0;
            this.valuePairResetButton.Click += new EventHandler(this.OnValuePairResetClick);
            this.valuePairFolderBrowseButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(24928);
            this.valuePairFolderBrowseButton.BackColor = Color.LightYellow;
            this.valuePairFolderBrowseButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(24932), (FontStyle)ResourceData.ReadInt32(24936), (GraphicsUnit)ResourceData.ReadInt32(24940), (byte)ResourceData.ReadInt32(24944));
            this.valuePairFolderBrowseButton.ImageAlign = (ContentAlignment)ResourceData.ReadInt32(24948);
            this.valuePairFolderBrowseButton.Location = new Point(ResourceData.ReadInt32(24952), ResourceData.ReadInt32(24956));
            this.valuePairFolderBrowseButton.Name = StringPool.GetString(30800);
            this.valuePairFolderBrowseButton.Size = new Size(ResourceData.ReadInt32(24960), ResourceData.ReadInt32(24964));
            this.valuePairFolderBrowseButton.TabIndex = ResourceData.ReadInt32(24968);
            this.valuePairFolderBrowseButton.Text = StringPool.GetString(30873);
            this.valuePairFolderBrowseButton.TextImageRelation = (TextImageRelation)ResourceData.ReadInt32(24972);
            this.valuePairFolderBrowseButton.UseVisualStyleBackColor = ResourceData.ReadInt32(24976) != 0;
            this.valuePairFolderBrowseButton.Click += new EventHandler(this.OnValuePairFolderBrowseClick);
            this.valuePairFolderTextBox.Location = new Point(ResourceData.ReadInt32(24980), ResourceData.ReadInt32(24984));
            this.valuePairFolderTextBox.Name = StringPool.GetString(30886);
            this.valuePairFolderTextBox.Size = new Size(ResourceData.ReadInt32(24988), ResourceData.ReadInt32(24992));
            this.valuePairFolderTextBox.TabIndex = ResourceData.ReadInt32(24996);
            this.valuePairFolderTextBox.TextChanged += new EventHandler(this.OnValuePairFolderTextChanged);
            this.createValuePairCheckBox.AutoSize = ResourceData.ReadInt32(25000) != 0;
            this.createValuePairCheckBox.Location = new Point(ResourceData.ReadInt32(25004), ResourceData.ReadInt32(25008));
            this.createValuePairCheckBox.Name = StringPool.GetString(30955);
            this.createValuePairCheckBox.Size = new Size(ResourceData.ReadInt32(25012), ResourceData.ReadInt32(25016));
            this.createValuePairCheckBox.TabIndex = ResourceData.ReadInt32(25020);
            this.createValuePairCheckBox.Text = StringPool.GetString(31030);
            this.createValuePairCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(25024) != 0;
            this.createValuePairCheckBox.CheckedChanged += new EventHandler(this.OnCreateValuePairChanged);
            this.limsExtensionTextBox.Location = new Point(ResourceData.ReadInt32(25028), ResourceData.ReadInt32(25032));
            this.limsExtensionTextBox.Name = StringPool.GetString(31075);
            this.limsExtensionTextBox.Size = new Size(ResourceData.ReadInt32(25036), ResourceData.ReadInt32(25040));
            this.limsExtensionTextBox.TabIndex = ResourceData.ReadInt32(25044);
            this.limsExtensionTextBox.TextChanged += new EventHandler(this.OnLimsExtensionTextChanged);
            this.limsExtensionLabel.Location = new Point(ResourceData.ReadInt32(25048), ResourceData.ReadInt32(25052));
            this.limsExtensionLabel.Name = StringPool.GetString(31150);
            this.limsExtensionLabel.Size = new Size(ResourceData.ReadInt32(25056), ResourceData.ReadInt32(25060));
            this.limsExtensionLabel.TabIndex = ResourceData.ReadInt32(25064);
            this.limsExtensionLabel.Text = StringPool.GetString(30009);
            this.limsExtensionNoteLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25068), (FontStyle)ResourceData.ReadInt32(25072), (GraphicsUnit)ResourceData.ReadInt32(25076), (byte)ResourceData.ReadInt32(25080));
            this.limsExtensionNoteLabel.Location = new Point(ResourceData.ReadInt32(25084), ResourceData.ReadInt32(25088));
            this.limsExtensionNoteLabel.Name = StringPool.GetString(31165);
            this.limsExtensionNoteLabel.Size = new Size(ResourceData.ReadInt32(25092), ResourceData.ReadInt32(25096));
            this.limsExtensionNoteLabel.TabIndex = ResourceData.ReadInt32(25100);
            this.limsExtensionNoteLabel.Text = StringPool.GetString(30697);
            this.limsCsvRadioButton.AutoSize = ResourceData.ReadInt32(25104) != 0;
            this.limsCsvRadioButton.Location = new Point(ResourceData.ReadInt32(25108), ResourceData.ReadInt32(25112));
            this.limsCsvRadioButton.Name = StringPool.GetString(31180);
            this.limsCsvRadioButton.Size = new Size(ResourceData.ReadInt32(25116), ResourceData.ReadInt32(25120));
            this.limsCsvRadioButton.TabIndex = ResourceData.ReadInt32(25124);
            this.limsCsvRadioButton.TabStop = ResourceData.ReadInt32(25128) != 0;
            this.limsCsvRadioButton.Text = StringPool.GetString(31243);
            this.limsCsvRadioButton.UseVisualStyleBackColor = ResourceData.ReadInt32(25132) != 0;
            this.limsCsvRadioButton.CheckedChanged += new EventHandler(this.OnLimsCsvChanged);
            this.limsTabRadioButton.AutoSize = ResourceData.ReadInt32(25136) != 0;
            this.limsTabRadioButton.Location = new Point(ResourceData.ReadInt32(25140), ResourceData.ReadInt32(25144));
            this.limsTabRadioButton.Name = StringPool.GetString(31278);
            this.limsTabRadioButton.Size = new Size(ResourceData.ReadInt32(25148), ResourceData.ReadInt32(25152));
            this.limsTabRadioButton.TabIndex = ResourceData.ReadInt32(25156);
            this.limsTabRadioButton.TabStop = ResourceData.ReadInt32(25160) != 0;
            this.limsTabRadioButton.Text = StringPool.GetString(31341);
            this.limsTabRadioButton.UseVisualStyleBackColor = ResourceData.ReadInt32(25164) != 0;
            this.limsTabRadioButton.CheckedChanged += new EventHandler(this.OnLimsTabChanged);
            this.createLimsDownloadCheckBox.AutoSize = ResourceData.ReadInt32(25168) != 0;
            this.createLimsDownloadCheckBox.Location = new Point(ResourceData.ReadInt32(25172), ResourceData.ReadInt32(25176));
            this.createLimsDownloadCheckBox.Name = StringPool.GetString(31376);
            this.createLimsDownloadCheckBox.Size = new Size(ResourceData.ReadInt32(25180), ResourceData.ReadInt32(25184));
            this.createLimsDownloadCheckBox.TabIndex = ResourceData.ReadInt32(25188);
            this.createLimsDownloadCheckBox.Text = StringPool.GetString(31445);
            this.createLimsDownloadCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(25192) != 0;
            this.createLimsDownloadCheckBox.CheckedChanged += new EventHandler(this.OnCreateLimsDownloadChanged);
            this.limsResetButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(25196);
            this.limsResetButton.BackColor = Color.LightYellow;
            this.limsResetButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25200), (FontStyle)ResourceData.ReadInt32(25204), (GraphicsUnit)ResourceData.ReadInt32(25208), (byte)ResourceData.ReadInt32(25212));
            this.limsResetButton.ImageAlign = (ContentAlignment)ResourceData.ReadInt32(25216);
            this.limsResetButton.Location = new Point(ResourceData.ReadInt32(25220), ResourceData.ReadInt32(25224));
            this.limsResetButton.Name = StringPool.GetString(31486);
            this.limsResetButton.Size = new Size(ResourceData.ReadInt32(25228), ResourceData.ReadInt32(25232));
            this.limsResetButton.TabIndex = ResourceData.ReadInt32(25236);
            this.limsResetButton.Text = StringPool.GetString(30789);
            this.limsResetButton.TextImageRelation = (TextImageRelation)ResourceData.ReadInt32(25240);
            this.limsResetButton.UseVisualStyleBackColor = ResourceData.ReadInt32(25244) != 0;
            this.limsResetButton.Click += new EventHandler(this.OnLimsResetClick);
            this.limsFolderBrowseButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(25248);
            this.limsFolderBrowseButton.BackColor = Color.LightYellow;
            this.limsFolderBrowseButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25252), (FontStyle)ResourceData.ReadInt32(25256), (GraphicsUnit)ResourceData.ReadInt32(25260), (byte)ResourceData.ReadInt32(25264));
            this.limsFolderBrowseButton.ImageAlign = (ContentAlignment)ResourceData.ReadInt32(25268);
            this.limsFolderBrowseButton.Location = new Point(ResourceData.ReadInt32(25272), ResourceData.ReadInt32(25276));
            this.limsFolderBrowseButton.Name = StringPool.GetString(31563);
            this.limsFolderBrowseButton.Size = new Size(ResourceData.ReadInt32(25280), ResourceData.ReadInt32(25284));
            this.limsFolderBrowseButton.TabIndex = ResourceData.ReadInt32(25288);
            this.limsFolderBrowseButton.Text = StringPool.GetString(30873);
            this.limsFolderBrowseButton.TextImageRelation = (TextImageRelation)ResourceData.ReadInt32(25292);
            this.limsFolderBrowseButton.UseVisualStyleBackColor = ResourceData.ReadInt32(25296) != 0;
            this.limsFolderBrowseButton.Click += new EventHandler(this.OnLimsFolderBrowseClick);
            this.limsFolderTextBox.Location = new Point(ResourceData.ReadInt32(25300), ResourceData.ReadInt32(25304));
            this.limsFolderTextBox.Name = StringPool.GetString(31642);
            this.limsFolderTextBox.Size = new Size(ResourceData.ReadInt32(25308), ResourceData.ReadInt32(25312));
            this.limsFolderTextBox.TabIndex = ResourceData.ReadInt32(25316);
            this.limsFolderTextBox.TextChanged += new EventHandler(this.OnLimsFolderTextChanged);
            this.limsFolderLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(25320);
            this.limsFolderLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25324), (FontStyle)ResourceData.ReadInt32(25328), (GraphicsUnit)ResourceData.ReadInt32(25332), (byte)ResourceData.ReadInt32(25336));
            this.limsFolderLabel.Location = new Point(ResourceData.ReadInt32(25340), ResourceData.ReadInt32(25344));
            this.limsFolderLabel.Name = StringPool.GetString(31709);
            this.limsFolderLabel.Size = new Size(ResourceData.ReadInt32(25348), ResourceData.ReadInt32(25352));
            this.limsFolderLabel.TabIndex = ResourceData.ReadInt32(25356);
            this.limsFolderLabel.Text = StringPool.GetString(31724);
            this.limsFolderLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(25360);
            this.createCsvCheckBox.AutoSize = ResourceData.ReadInt32(25364) != 0;
            this.createCsvCheckBox.Location = new Point(ResourceData.ReadInt32(25368), ResourceData.ReadInt32(25372));
            this.createCsvCheckBox.Name = StringPool.GetString(31777);
            this.createCsvCheckBox.Size = new Size(ResourceData.ReadInt32(25376), ResourceData.ReadInt32(25380));
            this.createCsvCheckBox.TabIndex = ResourceData.ReadInt32(25384);
            this.createCsvCheckBox.Text = StringPool.GetString(31832);
            this.createCsvCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(25388) != 0;
            this.createCsvCheckBox.CheckedChanged += new EventHandler(this.OnCreateCsvChanged);
            this.createTabCheckBox.AutoSize = ResourceData.ReadInt32(25392) != 0;
            this.createTabCheckBox.Location = new Point(ResourceData.ReadInt32(25396), ResourceData.ReadInt32(25400));
            this.createTabCheckBox.Name = StringPool.GetString(31873);
            this.createTabCheckBox.Size = new Size(ResourceData.ReadInt32(25404), ResourceData.ReadInt32(25408));
            this.createTabCheckBox.TabIndex = ResourceData.ReadInt32(25412);
            this.createTabCheckBox.Text = StringPool.GetString(31928);
            this.createTabCheckBox.UseVisualStyleBackColor = ResourceData.ReadInt32(25416) != 0;
            this.createTabCheckBox.CheckedChanged += new EventHandler(this.OnCreateTabChanged);
            this.reportOptionsNoteLabel.BorderStyle = (BorderStyle)ResourceData.ReadInt32(25420);
            this.reportOptionsNoteLabel.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25424), (FontStyle)ResourceData.ReadInt32(25428), (GraphicsUnit)ResourceData.ReadInt32(25432), (byte)ResourceData.ReadInt32(25436));
            this.reportOptionsNoteLabel.Location = new Point(ResourceData.ReadInt32(25440), ResourceData.ReadInt32(25444));
            this.reportOptionsNoteLabel.Name = StringPool.GetString(31969);
            this.reportOptionsNoteLabel.Size = new Size(ResourceData.ReadInt32(25448), ResourceData.ReadInt32(25452));
            this.reportOptionsNoteLabel.TabIndex = ResourceData.ReadInt32(25456);
            this.reportOptionsNoteLabel.Text = StringPool.GetString(31984);
            this.reportOptionsNoteLabel.TextAlign = (ContentAlignment)ResourceData.ReadInt32(25460);
            this.hiddenReportComboBox.DropDownStyle = (ComboBoxStyle)ResourceData.ReadInt32(25464);
            this.hiddenReportComboBox.FormattingEnabled = ResourceData.ReadInt32(25468) != 0;
            this.hiddenReportComboBox.Location = new Point(ResourceData.ReadInt32(25472), ResourceData.ReadInt32(25476));
            this.hiddenReportComboBox.Name = StringPool.GetString(32031);
            this.hiddenReportComboBox.Size = new Size(ResourceData.ReadInt32(25480), ResourceData.ReadInt32(25484));
            this.hiddenReportComboBox.TabIndex = ResourceData.ReadInt32(25488);
            this.hiddenReportComboBox.Visible = ResourceData.ReadInt32(25492) != 0;
            this.hiddenReportComboBox.SelectedIndexChanged += new EventHandler(this.OnHiddenReportComboChanged);
            this.hiddenReportLabel.AutoSize = ResourceData.ReadInt32(25496) != 0;
            this.hiddenReportLabel.ForeColor = Color.Red;
            this.hiddenReportLabel.Location = new Point(ResourceData.ReadInt32(25500), ResourceData.ReadInt32(25504));
            this.hiddenReportLabel.Name = StringPool.GetString(32086);
            this.hiddenReportLabel.Size = new Size(ResourceData.ReadInt32(25508), ResourceData.ReadInt32(25512));
            this.hiddenReportLabel.TabIndex = ResourceData.ReadInt32(25516);
            this.hiddenReportLabel.Text = StringPool.GetString(24440);
            this.hiddenReportLabel.Visible = ResourceData.ReadInt32(25520) != 0;
            this.saveReportButton.Anchor = (AnchorStyles)ResourceData.ReadInt32(25524);
            this.saveReportButton.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25528), (FontStyle)ResourceData.ReadInt32(25532), (GraphicsUnit)ResourceData.ReadInt32(25536), (byte)ResourceData.ReadInt32(25540));
            this.saveReportButton.Location = new Point(ResourceData.ReadInt32(25544), ResourceData.ReadInt32(25548));
            this.saveReportButton.Margin = new Padding(ResourceData.ReadInt32(25552), ResourceData.ReadInt32(25556), ResourceData.ReadInt32(25560), ResourceData.ReadInt32(25564));
            this.saveReportButton.Name = StringPool.GetString(32101);
            this.saveReportButton.Size = new Size(ResourceData.ReadInt32(25568), ResourceData.ReadInt32(25572));
            this.saveReportButton.TabIndex = ResourceData.ReadInt32(25576);
            this.saveReportButton.Text = StringPool.GetString(19419);
            this.saveReportButton.UseVisualStyleBackColor = ResourceData.ReadInt32(25580) != 0;
            this.saveReportButton.Click += new EventHandler(this.OnSaveReportClick);
            this.errorProvider.ContainerControl = this;
            this.AutoScaleDimensions = new SizeF(ResourceData.ReadSingle(25584), ResourceData.ReadSingle(25588));
            this.AutoScaleMode = (AutoScaleMode)ResourceData.ReadInt32(25592);
            this.ClientSize = new Size(ResourceData.ReadInt32(25596), ResourceData.ReadInt32(25600));
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.revertButton);
            this.Controls.Add(this.saveWarningLabel);
            this.Font = new Font(StringPool.GetString(5488), ResourceData.ReadSingle(25604), (FontStyle)ResourceData.ReadInt32(25608), (GraphicsUnit)ResourceData.ReadInt32(25612), (byte)ResourceData.ReadInt32(25616));
            this.FormBorderStyle = (FormBorderStyle)ResourceData.ReadInt32(25620);
            this.KeyPreview = ResourceData.ReadInt32(25624) != 0;
            this.MaximizeBox = ResourceData.ReadInt32(25628) != 0;
            this.Name = StringPool.GetString(32148);
            this.Text = StringPool.GetString(32171);
            this.FormClosing += new FormClosingEventHandler(this.OnFormClosing);
            this.Load += new EventHandler(this.OnFormLoad);
            this.KeyDown += new KeyEventHandler(this.OnKeyDown);
            this.tabControl.ResumeLayout(ResourceData.ReadInt32(25632) != 0);
            this.dataTabPage.ResumeLayout(ResourceData.ReadInt32(25636) != 0);
            this.dataSplitContainer.Panel1.ResumeLayout(ResourceData.ReadInt32(25640) != 0);
            this.dataSplitContainer.Panel1.PerformLayout();
            this.dataSplitContainer.Panel2.ResumeLayout(ResourceData.ReadInt32(25644) != 0);
            ((ISupportInitialize)this.dataSplitContainer).EndInit();
            this.dataSplitContainer.ResumeLayout(ResourceData.ReadInt32(25648) != 0);
            this.dhaGroupBox.ResumeLayout(ResourceData.ReadInt32(25652) != 0);
            this.dhaGroupBox.PerformLayout();
            this.simdisGroupBox.ResumeLayout(ResourceData.ReadInt32(25656) != 0);
            this.simdisGroupBox.PerformLayout();
            this.chartTabPage.ResumeLayout(ResourceData.ReadInt32(25660) != 0);
            this.chartSplitContainer.Panel1.ResumeLayout(ResourceData.ReadInt32(25664) != 0);
            this.chartSplitContainer.Panel1.PerformLayout();
            this.chartSplitContainer.Panel2.ResumeLayout(ResourceData.ReadInt32(25668) != 0);
            ((ISupportInitialize)this.chartSplitContainer).EndInit();
            this.chartSplitContainer.ResumeLayout(ResourceData.ReadInt32(25672) != 0);
            this.chartOptionsGroupBox.ResumeLayout(ResourceData.ReadInt32(25676) != 0);
            this.chartOptionsGroupBox.PerformLayout();
            this.colorGroupBox.ResumeLayout(ResourceData.ReadInt32(25680) != 0);
            this.colorGroupBox.PerformLayout();
            this.folderTabPage.ResumeLayout(ResourceData.ReadInt32(25684) != 0);
            this.folderSplitContainer.Panel1.ResumeLayout(ResourceData.ReadInt32(25688) != 0);
            this.folderSplitContainer.Panel2.ResumeLayout(ResourceData.ReadInt32(25692) != 0);
            ((ISupportInitialize)this.folderSplitContainer).EndInit();
            this.folderSplitContainer.ResumeLayout(ResourceData.ReadInt32(25696) != 0);
            this.outputFormatGroupBox.ResumeLayout(ResourceData.ReadInt32(25700) != 0);
            this.outputFormatGroupBox.PerformLayout();
            this.folderGroupBox.ResumeLayout(ResourceData.ReadInt32(25704) != 0);
            this.folderGroupBox.PerformLayout();
            this.reportTabPage.ResumeLayout(ResourceData.ReadInt32(25708) != 0);
            this.reportSplitContainer.Panel1.ResumeLayout(ResourceData.ReadInt32(25712) != 0);
            this.reportSplitContainer.Panel1.PerformLayout();
            this.reportSplitContainer.Panel2.ResumeLayout(ResourceData.ReadInt32(25716) != 0);
            ((ISupportInitialize)this.reportSplitContainer).EndInit();
            this.reportSplitContainer.ResumeLayout(ResourceData.ReadInt32(25720) != 0);
            this.printerGroupBox.ResumeLayout(ResourceData.ReadInt32(25724) != 0);
            this.printerGroupBox.PerformLayout();
            ((ISupportInitialize)this.printerNumericUpDown).EndInit();
            this.cutpointsGroupBox.ResumeLayout(ResourceData.ReadInt32(25728) != 0);
            this.cutpointsGroupBox.PerformLayout();
            this.reportFolderGroupBox.ResumeLayout(ResourceData.ReadInt32(25732) != 0);
            this.reportFolderGroupBox.PerformLayout();
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(ResourceData.ReadInt32(25736) != 0);
        }
    }
}
