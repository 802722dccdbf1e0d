/*
 * Lets the user edit the master component library in a grid. Rows are read from the library file
 * into glibMasterAdvanced, filtered by the hydrocarbon class buttons, the active-only checkbox and
 * the carbon-number combo box, then checked cell by cell and written back through a temporary
 * file. Loading, reloading and restoring all run the same sequence: fill the grid, configure its
 * columns, reset the class flags and button colors, rebuild the combo box, set the button state,
 * then recolor and re-lock rows before redrawing visibility. Button enablement and the grid's
 * read-only state all go through OnSaveButtonStates, which is driven by edit, selection, delete,
 * undo and save events. Row and cell ErrorText hold the validation state: edits and leaving a row
 * set it, and saving is refused while any row still carries error text. The first five class flags
 * and _dontCloseme are static, so every instance of the form shares them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace App
{
    public sealed partial class ComponentLibraryForm : Form
    {
        #region FIELDS
        /// <summary>Show Paraffins when ShowParaffins = true. Set in ToggleShowParaffins.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool showParaffins = false;
        /// <summary>Show Iso-Paraffins when ShowIsoParaffins = true. Set in ToggleShowIsoParaffins.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool showIsoParaffins = false;
        /// <summary>Show Aromatics when ShowAromatics = true. Set in ToggleShowAromatics.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool showAromatics = false;
        /// <summary>Show Naphthenes when ShowNaphthenes = true. Set in ToggleShowNaphthenes.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool showNaphthenes = false;
        /// <summary>Show Olefins when ShowOlefins = true. Set in ToggleShowOlefins.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static bool showOlefins = false;
        /// <summary>Show Oxygenates when ShowOxygenates = true. Set in ToggleShowOxygenates.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool showOxygenates = false;

        /// <summary>
        /// Static guard, set true while UI_Load, OnUpdateGridView and
        /// OnRestoreMasterComponentLibrary rebuild the grid. OnComponentGroup returns early while
        /// it is set, so setting the combo box's SelectedIndex during a rebuild does not redraw a
        /// half-configured grid.
        /// </summary>
        static bool _dontCloseme;
        static string _dialogResult;
        /// <summary>
        /// First line of the library file. ReadFromMasterComponentLibrary captures it through
        /// ComponentLibrary.ReadFirstLine, and WriteLibraryToFile writes it back unchanged as the
        /// first output line. After a restore it holds the restore file's first line.
        /// </summary>
        string _filePath;
        /// <summary>
        /// Background of the Save button, captured in UI_Load before any state change. View_Mode
        /// and ReadOnly_Mode use it to put back the original color after edits have painted Save
        /// with GridGoodEditColor.
        /// </summary>
        Color buttonColor;


        /// <summary>
        /// Disposed by the designer part's Dispose when disposing is true; stays null unless
        /// components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Constructor
        /// <summary>
        /// Building this form.
        /// </summary>
        public ComponentLibraryForm()
        { 
            // Creates the controls and wires every event handler. The grid stays empty until
            // UI_Load fills it.
            InitializeComponents();
        }
        #endregion


        #region Properties
        /// <summary>
        /// Wrappers over the flags that OnRedrawFrontGrid reads. Each Toggle method flips one of
        /// them, and FilterMasterComponentLibary sets them all back to true.
        /// </summary>
        private static bool ShowParaffins
        {
            get { return showParaffins; }
            set { showParaffins = value; }
        }

        private static bool ShowIsoParaffins
        {
            get { return showIsoParaffins; }
            set { showIsoParaffins = value; }
        }

        private static bool ShowAromatics
        {
            get { return showAromatics; }
            set { showAromatics = value; }
        }

        private static bool ShowNaphthenes
        {
            get { return showNaphthenes; }
            set { showNaphthenes = value; }
        }

        private static bool ShowOlefins
        {
            get { return showOlefins; }
            set { showOlefins = value; }
        }

        /// <summary>
        /// Instance-level flag, read by OnRedrawFrontGrid in the same way as the five static ones.
        /// </summary>
        private bool ShowOxygenates
        {
            get { return showOxygenates; }
            set { showOxygenates = value; }
        }
        #endregion


        #region Events
        /// <summary>
        /// Event handler for load method. Loads bulk of data.
        /// </summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void UI_Load(object sender, EventArgs e)
        {
            // Set for the whole load, so OnComponentGroup ignores the SelectedIndexChanged raised
            // inside PopulateComponentGroupsComboBox. It is cleared only after all configuration
            // is done.
            _dontCloseme = true;

            MainController.HighlightControls(this);
            // Uses the designer client size as the floor, so the form cannot be shrunk below the
            // layout the controls were placed for.
            MinimumSize = Size;
            // Must run before OnSaveButtonStates(View_Mode), which restores the Save button to
            // this color.
            buttonColor = buttonSaveChanges.BackColor;

            bool readSuccess = false;
            // Passing false reads the main library path. The grid is cleared first, so any read
            // failure leaves it with no rows and no columns.
            loadAndConfigureLibraryIntoGrid(glibMasterAdvanced, false, ref readSuccess);

            // A failed read closes the form. The steps below still run, but on an empty grid each
            // of them either returns at its guard, loops over nothing, or only resets controls.
            if (readSuccess == false)
                Close();

            // Sets headers, widths, formats and the Octane double type, and makes the whole grid
            // read-only so the form opens in view mode. Returns without changes on an empty grid.
            AfterKeyPress_ConfigureGrid(glibMasterAdvanced);
            // This call and the next go together: all six class flags become true and all six
            // buttons take the active color, so flags and button colors start in step.
            FilterMasterComponentLibary();
            SetButtonBackgroundOnLoad();
            // Button text colors come from the same per-class hydrocarbon color lookup that
            // AfterKeyPress_ReColorGroupRows uses for row text, so each button matches its rows.
            ConfigureForeColorForNb();
            // Must follow the grid load, because the length of the carbon-number list depends on
            // the largest carbon number present in the loaded rows.
            PopulateComponentGroupsComboBox();
            // View mode leaves only Edit and Update enabled.
            OnSaveButtonStates(GridSaveStates.View_Mode);
            // Order matters here. This paints every cell's back color, so if it ran after
            // AfterKeyPress_RedrawErrorText it would hide the gray of inactive rows.
            AfterKeyPress_OnColorAllRows(glibMasterAdvanced, ApplicationHelpers.GridReadOnlyColor);
            // Passing -1 recolors the text of every row from its group.
            AfterKeyPress_ReColorGroupRows(glibMasterAdvanced, -1);
            AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
            // Visibility is applied last, once the flags, the combo box and the active-only
            // checkbox all hold their load values.
            OnRedrawFrontGrid(glibMasterAdvanced);

            buttonParaffins.Select();

            // From here on, a change in the combo box redraws the grid.
            _dontCloseme = false;
            RegistryLicense.ApplyApplicationIcon(this);
            Text = "Master Component Library";
        }

        /// <summary>Key press event handler for F1 to open the help.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void UI_KeyDown(object sender, KeyEventArgs e)
        {
            // Works even while the grid has focus, because the form sets KeyPreview and so
            // receives key presses first.
            if (e.KeyCode == Keys.F1)
                HelpLauncher.ShowHelp(this, SettingsEnums.NavigationTarget.TOOLS_MASTER_COMPONENT_LIBRARY_EDITOR);
        } 

        // Button states
        /// <summary>Event handling the toggle state of the "Show Paraffins" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowParaffins(object sender, EventArgs e)
        {
            // The wait cursor covers both the toggle and OnRedrawFrontGrid, which visits every
            // row. The other five class handlers follow the same sequence.
            ApplicationHelpers.SetWaitCursor(this, true, null);
            // Toggling alone changes no row; only the redraw that follows recomputes visibility.
            ToggleShowParaffins();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Event handling the toggle state of the "Show Iso-Paraffins" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowIsoParaffins(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, true, null);
            ToggleShowIsoParaffins();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Event handling the toggle state of the "Show Olefins" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowOlefins(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, true, null);
            ToggleShowOlefins();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Event handling the toggle state of the "Show Naphthenes" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowNaphthenes(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, true, null);
            ToggleShowNaphthenes();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Event handling the toggle state of the "Show Aromatics" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowAromatics(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, true, null);
            ToggleShowAromatics();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Event handling the toggle state of the "Show Oxygenates" button.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnToggleShowOxygenates(object sender, EventArgs e)
        {
            ApplicationHelpers.SetWaitCursor(this, true, null);
            ToggleShowOxygenates();
            OnRedrawFrontGrid(glibMasterAdvanced);
            ApplicationHelpers.SetWaitCursor(this, false, null);
        }

        /// <summary>Switches the grid into edit mode.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnEditMode(object sender, EventArgs e)
        {
            // Edit_Mode clears the grid's ReadOnly flag and enables New. Delete and Undo stay off
            // until a row is selected (see Glibmaster_Advanced_RowStateChanged).
            OnSaveButtonStates(GridSaveStates.Edit_Mode);
            // Repaints every cell with the write color, which also wipes the gray of inactive
            // rows.
            AfterKeyPress_OnColorAllRows(glibMasterAdvanced, ApplicationHelpers.GridWriteColor);
            // Paints inactive rows gray again and locks them row by row, so only active rows
            // become editable.
            AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
        }

        /// <summary>Marks the selected component as inactive.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnDeleteRecord(object sender, EventArgs e)
        {
            // Together with the next line, this acts only when exactly one row is selected.
            if (glibMasterAdvanced.SelectedRows.Count == 0) return;
            if (glibMasterAdvanced.SelectedRows.Count > 1) return;

            // Writes the pooled inactive marker into the Active cell of the current row.
            // AfterKeyPress_ReColorErrorRows and AfterKeyPress_ReAdjustReadOnlyRows compare the
            // upper-cased Active text against this same pooled string.
            glibMasterAdvanced.Rows[glibMasterAdvanced.CurrentRow.Index].Cells[(int)GridColumnPositions.Active].Value = StringPool.GetString(16492);
            // Paints the row gray with an orange Average RI cell and locks it against editing.
            AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
            // If the box was checked, unchecking it raises CheckedChanged, which redraws with
            // inactive rows no longer hidden, so the row just deactivated stays in view.
            checkBoxOnlyShowActive.Checked = false;
            // Clearing the selection means that selecting a row again raises RowStateChanged,
            // which re-enables the matching button.
            glibMasterAdvanced.ClearSelection();
            // Enables Undo and Save and paints Save with the good-edit color.
            OnSaveButtonStates(GridSaveStates.RecordDeactivated);
        }

        /// <summary>Marks the selected component as active again and unlocks it for editing.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnUndoDelete(object sender, EventArgs e)
        {
            if (glibMasterAdvanced.SelectedRows.Count == 0) return;
            if (glibMasterAdvanced.SelectedRows.Count > 1) return;

            // Writes the pooled active marker, which is the value IsComponentActive tests for.
            glibMasterAdvanced.Rows[glibMasterAdvanced.CurrentRow.Index].Cells[(int)GridColumnPositions.Active].Value = StringPool.GetString(16497);
            // Unlocks the row and paints all its cells with the write color, replacing the gray
            // and orange of the inactive look.
            EditOnlyNewRowsCreated(glibMasterAdvanced, glibMasterAdvanced.CurrentRow.Index);
            glibMasterAdvanced.ClearSelection();
            // Enables Delete and Save.
            OnSaveButtonStates(GridSaveStates.RecordActivated);
        }

        /// <summary>Adds a new row to the library grid.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnAddNewRecord(object sender, EventArgs e)
        {
            AddRowToGridControl(glibMasterAdvanced);
        }

        /// <summary>Sorts the grid and writes it to the Master Component Library.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnWriteToMasterComponentLibrary(object sender, EventArgs e)
        {
            // An empty grid writes nothing, and the file stays as it is.
            if (glibMasterAdvanced.Rows.Count == 0) return;

            // Only row-level ErrorText is checked here. OnTryAndCommitChanges and
            // OnCellEditRowValidating keep it set while any required cell is empty or any cell has
            // failed validation.
            if (CheckForPossibleErrorText(glibMasterAdvanced))
            {
                MessageBox.Show(StringPool.GetString(16504), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Rows are written in ascending Average RI order, whatever order they were added or
            // edited in.
            glibMasterAdvanced.Sort(glibMasterAdvanced.Columns[(int)GridColumnPositions.AverageRI], ListSortDirection.Ascending);
            bool saved = false;
            // Writes every grid row, including rows hidden by the filters.
            WriteLibraryToFile(glibMasterAdvanced, ref saved);
            if (saved)
            {
                // Only a successful save returns the grid to read-only colors and state. On
                // failure the grid stays editable with the edits still in place.
                AfterKeyPress_OnColorAllRows(glibMasterAdvanced, ApplicationHelpers.GridReadOnlyColor);
                AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
                OnSaveButtonStates(GridSaveStates.ReadOnly_Mode);
            }
        }

        /// <summary>Reloads the Master Component Library into the grid.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnUpdateGridView(object sender, EventArgs e)
        {
            // Suppresses OnComponentGroup during the rebuild; it is cleared at the end of a
            // successful reload.
            _dontCloseme = true;
            bool readSuccess = false;
            // Rereads the main library file and discards unsaved edits. On failure the grid has
            // already been emptied.
            loadAndConfigureLibraryIntoGrid(glibMasterAdvanced, false, ref readSuccess);
            if (readSuccess == false) return;

            // Same sequence as UI_Load, except that ReadOnly_Mode also locks the grid. The filter
            // flags and button colors are reset so every class is shown.
            AfterKeyPress_ConfigureGrid(glibMasterAdvanced);
            PopulateComponentGroupsComboBox();
            OnSaveButtonStates(GridSaveStates.ReadOnly_Mode);
            AfterKeyPress_OnColorAllRows(glibMasterAdvanced, ApplicationHelpers.GridReadOnlyColor);
            AfterKeyPress_ReColorGroupRows(glibMasterAdvanced, -1);
            AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
            FilterMasterComponentLibary();
            SetButtonBackgroundOnLoad();
            // Selecting index 0 raises SelectedIndexChanged, which is ignored because _dontCloseme
            // is still true. The explicit redraw below applies visibility.
            comboboxComponentGroup.SelectedIndex = 0;
            OnRedrawFrontGrid(glibMasterAdvanced);
            _dontCloseme = false;
        }

        private void OnExitWindow(object sender, EventArgs e)
        {
            // Closes the form; grid edits that were not saved are not written.
            Close();
        }

        /// <summary>Loads the backup library and saves it as the Master Component Library.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnRestoreMasterComponentLibrary(object sender, EventArgs e)
        {
            // Asks for confirmation; any answer other than Yes leaves both the grid and the file
            // untouched.
            DialogResult answer = MessageBox.Show(StringPool.GetString(16698), AppTheme.MessageBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (answer != DialogResult.Yes) return;

            _dontCloseme = true;
            bool readSuccess = false;
            // Passing true reads AppPaths.MasterComponentLibraryRestorePath instead of the main
            // library, and _filePath picks up the restore file's first line.
            loadAndConfigureLibraryIntoGrid(glibMasterAdvanced, true, ref readSuccess);
            if (readSuccess == false) return;

            AfterKeyPress_ConfigureGrid(glibMasterAdvanced);
            PopulateComponentGroupsComboBox();
            OnSaveButtonStates(GridSaveStates.ReadOnly_Mode);
            AfterKeyPress_OnColorAllRows(glibMasterAdvanced, ApplicationHelpers.GridReadOnlyColor);
            AfterKeyPress_ReColorGroupRows(glibMasterAdvanced, -1);
            AfterKeyPress_RedrawErrorText(glibMasterAdvanced);
            FilterMasterComponentLibary();
            SetButtonBackgroundOnLoad();
            comboboxComponentGroup.SelectedIndex = 0;
            OnRedrawFrontGrid(glibMasterAdvanced);
            // readSuccess is reused as the saved flag. The grid now holds the restore copy, and
            // WriteLibraryToFile writes it to the main library path.
            readSuccess = false;
            WriteLibraryToFile(glibMasterAdvanced, ref readSuccess);
            _dontCloseme = false;
        }

        /// <summary>Blocks editing of protected cells on paraffin rows.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnEditingGrid(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Row and column are read from the grid's current cell.
            DataGridView gridControl = glibMasterAdvanced;
            int currentRow = gridControl.CurrentCell.RowIndex;
            int currentColumn = gridControl.CurrentCell.ColumnIndex;

            // A row with an empty Group has no protected cells and can be edited freely.
            if (gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.Group].Value == null) return;

            string groupCategory = gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.Group].Value.ToString();
            // On paraffin rows, Component, Average RI and Group stay fixed, while every other
            // column remains editable.
            if (ComponentLibrary.IsParaffin(groupCategory))
            {
                if (currentColumn == (int)GridColumnPositions.ComponentName
                    || currentColumn == (int)GridColumnPositions.AverageRI
                    || currentColumn == (int)GridColumnPositions.Group)
                {
                    MessageBox.Show(StringPool.GetString(16954), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Cancelling keeps the cell out of edit mode, so no edit or CellEndEdit
                    // validation follows for it.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>Validates the edited cell and sets its error text.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void OnTryAndCommitChanges(object sender, DataGridViewCellEventArgs e)
        {
            // Save is enabled at every end of edit, even when the value did not change.
            OnSaveButtonStates(GridSaveStates.DataChanged);
            int currentColumn = e.ColumnIndex;
            DataGridViewCell cell = glibMasterAdvanced.Rows[e.RowIndex].Cells[e.ColumnIndex];

            if (cell.Value == null)
            {
                // Columns 0 to 8 are required. An empty value there marks both the cell and the
                // row, and the row error then blocks saving.
                if (DoesColumnNeedCheck(currentColumn))
                {
                    cell.ErrorText = StringPool.GetString(17059);
                    glibMasterAdvanced.Rows[e.RowIndex].ErrorText = StringPool.GetString(17152);
                }
                else
                {
                    // Octane is the only optional column, and an empty Octane cell becomes 0.
                    OnPopulateEmptyCellAlternative(glibMasterAdvanced, e.RowIndex, e.ColumnIndex);
                }
            }
            else
            {
                string dataValue = cell.Value.ToString();
                // Returns an empty string when the value passes the column's checks; otherwise it
                // returns the message of the first check that failed.
                string errorText = PopulateErrorTextNodes(glibMasterAdvanced, e.RowIndex, e.ColumnIndex, dataValue);
                cell.ErrorText = errorText;
                // Valid cells take the good-edit color. Invalid cells keep their color and show
                // the error marker from ErrorText.
                if (errorText == "")
                    cell.Style.BackColor = ApplicationHelpers.GridGoodEditColor;
                // A changed group can change the hydrocarbon class, so the text color of that one
                // row is recomputed.
                if (e.ColumnIndex == (int)GridColumnPositions.Group)
                    AfterKeyPress_ReColorGroupRows(glibMasterAdvanced, e.RowIndex);
                // The row error comes from all ten cells, so fixing one cell clears it only when
                // no other cell still has error text. Example: with MW and RF both wrong, fixing
                // RF leaves the row error in place until MW is fixed too.
                if (IsRowFreeOfErrorText(glibMasterAdvanced, e.RowIndex))
                    glibMasterAdvanced.Rows[e.RowIndex].ErrorText = "";
                else
                    glibMasterAdvanced.Rows[e.RowIndex].ErrorText = StringPool.GetString(17152);
            }
        }

        private void BadDataInput(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The grid raises DataError when entered text cannot be converted to the column's
            // ValueType. Octane is typed as double, so non-numeric text there shows this message.
            // Because a handler is attached, the grid shows no dialog of its own, and errors in
            // other columns pass without a message.
            if (e.ColumnIndex == (int)GridColumnPositions.Octane)
            {
                MessageBox.Show(StringPool.GetString(17298), AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Forces the end of edit before the row leave validation is performed.
        /// </summary>        
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void CallEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Commits any pending cell edit, so its CellEndEdit validation runs before the row
            // check below.
            glibMasterAdvanced.EndEdit();
            // Marks required cells left empty in the row being left, such as those of a new row
            // the user never filled.
            OnCellEditRowValidating(glibMasterAdvanced, e.RowIndex);
        }

        private void OnComponentGroup(object sender, EventArgs e)
        {
            // Ignored while the grid is being rebuilt (see _dontCloseme).
            if (_dontCloseme) return;
            // Reapplies the carbon-number and class filtering to every row.
            OnRedrawFrontGrid(glibMasterAdvanced);
        }

        private void OnShowActiveCheckbox(object sender, EventArgs e)
        {
            // Redraws first, so inactive rows are hidden or shown before the buttons are adjusted.
            OnRedrawFrontGrid(glibMasterAdvanced);
            if (checkBoxOnlyShowActive.Checked == true)
            {
                // With inactive rows hidden, no row is left to reactivate, so Undo is turned off
                // and any selection is cleared.
                buttonUndoLast.Enabled = false;
                glibMasterAdvanced.ClearSelection();
            }
        }

        /// <summary>Enables Delete or Undo for a newly selected row, depending on whether it is active.</summary>
        /// <param name="sender">Calling object.</param>
        /// <param name="e">Event arguments.</param>
        private void Glibmaster_Advanced_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Only selection changes matter here; other row state changes, such as visibility,
            // pass through.
            if ((e.StateChanged & DataGridViewElementStates.Selected) == 0) return;
            // Deselection is ignored; only the newly selected row decides the buttons.
            if (e.Row.Selected == false) return;
            if (e.Row.Cells[(int)GridColumnPositions.Active].Value == null) return;   // a row being loaded

            // Both states are ignored while the grid is read-only, so selecting a row changes the
            // buttons only in edit mode.
            if (IsComponentActive(glibMasterAdvanced, e.Row.Index))
                OnSaveButtonStates(GridSaveStates.ActiveRowSelected);
            else
                OnSaveButtonStates(GridSaveStates.InactiveRowSelected);
        }
        #endregion


        #region Functions
        /// <summary>
        /// Flips the flag and the button color together, so the color always shows whether the
        /// class is shown. The caller redraws the grid afterwards. The other Toggle methods work
        /// the same way for their own flag and button.
        /// </summary>
        public void ToggleShowParaffins()
        {
            if (ShowParaffins)
            {
                ShowParaffins = false;
                buttonParaffins.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowParaffins = true;
                buttonParaffins.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        public void ToggleShowIsoParaffins()
        {
            if (ShowIsoParaffins)
            {
                ShowIsoParaffins = false;
                buttonIsoparaffins.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowIsoParaffins = true;
                buttonIsoparaffins.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        public void ToggleShowAromatics()
        {
            if (ShowAromatics)
            {
                ShowAromatics = false;
                buttonAromatics.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowAromatics = true;
                buttonAromatics.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        public void ToggleShowNaphthenes()
        {
            if (ShowNaphthenes)
            {
                ShowNaphthenes = false;
                buttonNaphthenes.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowNaphthenes = true;
                buttonNaphthenes.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        public void ToggleShowOlefins()
        {
            if (ShowOlefins)
            {
                ShowOlefins = false;
                buttonOlefins.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowOlefins = true;
                buttonOlefins.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        public void ToggleShowOxygenates()
        {
            if (ShowOxygenates)
            {
                ShowOxygenates = false;
                buttonOxygenates.BackColor = ApplicationHelpers.ButtonInactiveColor;
            }
            else
            {
                ShowOxygenates = true;
                buttonOxygenates.BackColor = ApplicationHelpers.ButtonActiveColor;
            }
        }

        // Configure
        /// <summary>Sets the button text foreground colors for readability.</summary>
        private void ConfigureForeColorForNb()
        {
            // The six result columns map to the classes in this order: First to Paraffins, Second
            // to Iso-Paraffins, Third to Aromatics, Fourth to Naphthenes, Fifth to Olefins, Sixth
            // to Oxygenates.
            buttonParaffins.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.First);
            buttonIsoparaffins.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.Second);
            buttonAromatics.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.Third);
            buttonNaphthenes.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.Fourth);
            buttonOlefins.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.Fifth);
            buttonOxygenates.ForeColor = ApplicationHelpers.GetColorForHydrocarbon(SettingsEnums.ResultColumn.Sixth);
        }

        // Configure
        /// <summary>Sets the background button colors for readability when the method is initiated.</summary> 
        private void SetButtonBackgroundOnLoad()
        {
            // Matches FilterMasterComponentLibary, which makes every class visible; the two are
            // run together so flags and colors agree.
            buttonParaffins.BackColor = ApplicationHelpers.ButtonActiveColor;
            buttonIsoparaffins.BackColor = ApplicationHelpers.ButtonActiveColor;
            buttonAromatics.BackColor = ApplicationHelpers.ButtonActiveColor;
            buttonNaphthenes.BackColor = ApplicationHelpers.ButtonActiveColor;
            buttonOlefins.BackColor = ApplicationHelpers.ButtonActiveColor;
            buttonOxygenates.BackColor = ApplicationHelpers.ButtonActiveColor;
        }


        // Configure
        /// <summary>Sets the state of the buttons and the grid for the given form state.</summary>
        private void OnSaveButtonStates(GridSaveStates formstate)
        {
            // Each state changes only the controls it lists and leaves all others as they were.
            // Only View_Mode and ReadOnly_Mode set the whole row of buttons.
            switch (formstate)
            {
                // View_Mode does not touch the grid's ReadOnly flag; on load,
                // AfterKeyPress_ConfigureGrid has already set it.
                case GridSaveStates.View_Mode:
                    buttonEditMode.Enabled = true;
                    buttonUndoLast.Enabled = false;
                    buttonDeleteRecord.Enabled = false;
                    buttonNewRecord.Enabled = false;
                    buttonSaveChanges.Enabled = false;
                    buttonSaveChanges.BackColor = buttonColor;
                    buttonSaveChanges.UseVisualStyleBackColor = false;
                    buttonUpdateGridView.Enabled = true;
                    break;
                // Clearing the grid's ReadOnly here does not leave inactive rows editable, because
                // OnEditMode locks them again right after this state is set.
                case GridSaveStates.Edit_Mode:
                    buttonEditMode.Enabled = false;
                    buttonNewRecord.Enabled = true;
                    buttonUpdateGridView.Enabled = true;
                    glibMasterAdvanced.ReadOnly = false;
                    break;
                // Ignored in read-only mode. In edit mode a selected active row can be deleted but
                // not undone.
                case GridSaveStates.ActiveRowSelected:
                    if (glibMasterAdvanced.ReadOnly) return;
                    buttonDeleteRecord.Enabled = true;
                    buttonUndoLast.Enabled = false;
                    break;
                // Mirror of ActiveRowSelected: an inactive row can be reactivated but not deleted.
                case GridSaveStates.InactiveRowSelected:
                    if (glibMasterAdvanced.ReadOnly) break;
                    buttonUndoLast.Enabled = true;
                    buttonDeleteRecord.Enabled = false;
                    break;
                // Like View_Mode, plus locking the whole grid. Used after a save, a reload and a
                // restore.
                case GridSaveStates.ReadOnly_Mode:
                    buttonEditMode.Enabled = true;
                    buttonUndoLast.Enabled = false;
                    buttonDeleteRecord.Enabled = false;
                    buttonNewRecord.Enabled = false;
                    buttonSaveChanges.Enabled = false;
                    buttonSaveChanges.BackColor = buttonColor;
                    buttonSaveChanges.UseVisualStyleBackColor = false;
                    buttonUpdateGridView.Enabled = true;
                    glibMasterAdvanced.ReadOnly = true;
                    break;
                // Update is disabled, so a reload cannot discard the new row before it is saved.
                case GridSaveStates.New_Record:
                    buttonSaveChanges.Enabled = true;
                    buttonSaveChanges.BackColor = ApplicationHelpers.GridGoodEditColor;
                    buttonUpdateGridView.Enabled = false;
                    break;
                // This state and the next two each enable Save and mark it with the good-edit
                // color, until a save or reload returns the form to ReadOnly_Mode.
                case GridSaveStates.RecordActivated:
                    buttonDeleteRecord.Enabled = true;
                    buttonSaveChanges.Enabled = true;
                    buttonSaveChanges.BackColor = ApplicationHelpers.GridGoodEditColor;
                    break;
                case GridSaveStates.RecordDeactivated:
                    buttonUndoLast.Enabled = true;
                    buttonSaveChanges.Enabled = true;
                    buttonSaveChanges.BackColor = ApplicationHelpers.GridGoodEditColor;
                    break;
                case GridSaveStates.DataChanged:
                    buttonSaveChanges.Enabled = true;
                    buttonSaveChanges.BackColor = ApplicationHelpers.GridGoodEditColor;
                    break;
            }
        }

        // Configure
        private void AfterKeyPress_ConfigureGrid(DataGridView gridControl)
        {
            // Returns on an empty grid, because the column indexing below needs all ten columns to
            // exist.
            if (gridControl == null) return;
            if (gridControl.Rows.Count == 0) return;
            if (gridControl.Columns.Count == 0) return;

            gridControl.ScrollBars                  = ScrollBars.Both;
            gridControl.Font                        = ApplicationHelpers.MediumFont;
            gridControl.EnableHeadersVisualStyles   = false;
            gridControl.ColumnHeadersDefaultCellStyle.BackColor = ApplicationHelpers.GridWriteColor;
            gridControl.RowHeadersDefaultCellStyle.BackColor = ApplicationHelpers.GridWriteColor;
            gridControl.RowHeadersVisible           = false;
            gridControl.MultiSelect                 = false;
            // Single full-row selection is what OnDeleteRecord and OnUndoDelete rely on to act on
            // one row.
            gridControl.SelectionMode               = DataGridViewSelectionMode.FullRowSelect;
            gridControl.Columns[(int)GridColumnPositions.ComponentName].HeaderText      = "Component";            
            gridControl.Columns[(int)GridColumnPositions.AverageRI].HeaderText          = "Average RI";
            gridControl.Columns[(int)GridColumnPositions.Group].HeaderText              = "Group";
            gridControl.Columns[(int)GridColumnPositions.MolecularWeight].HeaderText    = "Molecular Weight";
            gridControl.Columns[(int)GridColumnPositions.RelativeDensity].HeaderText    = "Rel. Densitiy (60F/60F)";
            gridControl.Columns[(int)GridColumnPositions.RF].HeaderText                 = "Response Factor";
            gridControl.Columns[(int)GridColumnPositions.BP_C].HeaderText               = "B.P. (" + (char)176 + "C)";
            gridControl.Columns[(int)GridColumnPositions.BP_F].HeaderText               = "B.P. (" + (char)176 + "F)";
            gridControl.Columns[(int)GridColumnPositions.Octane].HeaderText             = "RONC";
            // Typing Octane as double makes entered text convert to a number. Text that does not
            // convert raises DataError, which BadDataInput handles.
            gridControl.Columns[(int)GridColumnPositions.Octane].ValueType              = typeof(double);

            foreach (DataGridViewColumn column in gridControl.Columns)
            {
                column.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }

            gridControl.Columns[(int)GridColumnPositions.ComponentName].Width       = 150;
            gridControl.Columns[(int)GridColumnPositions.AverageRI].Width           = 60;
            gridControl.Columns[(int)GridColumnPositions.RelativeDensity].Width     = 100;
            gridControl.Columns[(int)GridColumnPositions.RF].Width                  = 70;
            gridControl.Columns[(int)GridColumnPositions.Group].Width               = 80;
            gridControl.Columns[(int)GridColumnPositions.MolecularWeight].Width     = 110;
            gridControl.Columns[(int)GridColumnPositions.BP_C].Width                = 70;
            gridControl.Columns[(int)GridColumnPositions.BP_F].Width                = 70;
            gridControl.Columns[(int)GridColumnPositions.Octane].Width              = 60;

            // Formatting
            gridControl.Columns[(int)GridColumnPositions.AverageRI].DefaultCellStyle.Format = StringPool.GetString(17489);
            // Display formats come from the string pool. They change only how values look, not the
            // stored values, which WriteLibraryToFile writes using ToString.
            gridControl.Columns[(int)GridColumnPositions.MolecularWeight].DefaultCellStyle.Format = StringPool.GetString(17489);
            gridControl.Columns[(int)GridColumnPositions.RelativeDensity].DefaultCellStyle.Format = StringPool.GetString(4034);
            gridControl.Columns[(int)GridColumnPositions.RF].DefaultCellStyle.Format = StringPool.GetString(4034);
            gridControl.Columns[(int)GridColumnPositions.BP_C].DefaultCellStyle.Format = StringPool.GetString(17494);
            gridControl.Columns[(int)GridColumnPositions.BP_F].DefaultCellStyle.Format = StringPool.GetString(17494);
            gridControl.Columns[(int)GridColumnPositions.Octane].DefaultCellStyle.Format = StringPool.GetString(17499);
            // Columns then stretch to fill the grid's width.
            gridControl.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // Fixes the white background on cells outside current edit cells.
            gridControl.BackColor = ApplicationHelpers.GridReadOnlyColor;
            // Keeps the Active column in view during horizontal scrolling.
            gridControl.Columns[0].Frozen = true;
            // The grid starts read-only; OnEditMode lifts this.
            gridControl.ReadOnly = true;
        }

        /// <summary>Load data from Master Component Library.</summary>
        /// <param name="gridControl">Grid control to have data loaded.</param>
        /// <param name="isRestoreMasterLibrary">Load the restore copy instead of the library.</param>
        /// <param name="readSuccess">Set when the library was read.</param>        
        private void loadAndConfigureLibraryIntoGrid(DataGridView gridControl, bool isRestoreMasterLibrary, ref bool readSuccess)
        {
            // Reset first, so every early return below reports failure.
            readSuccess = false;

            // Remove all columns and rows.
            gridControl.Rows.Clear();
            // Columns are cleared too, so each load rebuilds them. A failed read leaves a grid
            // with no columns, which the later steps guard against.
            gridControl.Columns.Clear();

            // Load values from the library
            List<ComponentLibrary.ComponentRecord> componentList = ReadFromMasterComponentLibrary(isRestoreMasterLibrary, ref readSuccess);

            // A null or empty list, or a failed read of the first line, leaves the grid empty and
            // readSuccess false.
            if (componentList == null)
                return;
            else if(componentList.Count == 0)
                return;
            else if(readSuccess == false)
                return;
            
            // Enum.GetValues returns members in value order, so column index n is the member with
            // value n; every (int)GridColumnPositions index in this class relies on that. The
            // header is the member name until AfterKeyPress_ConfigureGrid replaces it.
            foreach (object element in Enum.GetValues(typeof(GridColumnPositions)))
            {
                gridControl.Columns.Add(element.ToString(), element.ToString());
            }
            // The grid was just emptied and users cannot add rows, so each Rows.Add appends at
            // index currentRow.
            int currentRow = 0;
            foreach (ComponentLibrary.ComponentRecord component in componentList)
            {
                // The new row's Active cell stays null until the next line sets it, which is why
                // Glibmaster_Advanced_RowStateChanged skips rows whose Active value is null.
                gridControl.Rows.Add();
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.Active].Value           = component.Active;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.ComponentName].Value    = component.ComponentName;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.AverageRI].Value        = component.AverageRI;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.Group].Value            = component.Group;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.MolecularWeight].Value  = component.MolecularWeight;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.RelativeDensity].Value  = component.RelativeDensity;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.RF].Value               = component.ResponseFactor;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.BP_C].Value             = component.BpC;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.BP_F].Value             = component.BpF;
                gridControl.Rows[currentRow].Cells[(int)GridColumnPositions.Octane].Value           = component.OCTANE;
                currentRow += 1;
            }
            labelFilePathGiven.Text = AppPaths.MasterComponentLibraryPath;
            // The count includes every row, including rows that the filters hide later.
            labelRowCountGiven.Text = "Components: " + gridControl.Rows.Count;
        }

        /// <summary>Add a row to grid control.</summary>
        /// <param name="gridControl">Grid control.</param>
        private void AddRowToGridControl(DataGridView gridControl)
        {
            // Rows.Add returns the index of the appended row, which is always the last one because
            // the grid has no new-row placeholder.
            int rowIndex = gridControl.Rows.Add();
            // Fills in defaults before the user edits: the active marker, an Octane of 0, and
            // yellow backgrounds on the required cells.
            ReadyRowForNewData(gridControl, rowIndex);            
            gridControl.FirstDisplayedScrollingRowIndex = rowIndex;
            gridControl.CurrentCell = glibMasterAdvanced.Rows[rowIndex].Cells[(int)GridColumnPositions.Active];
            // Passing true selects the whole cell content, so typing replaces the default Active
            // value.
            gridControl.BeginEdit(true);
            // Save is on and Update is off until the new row is saved.
            OnSaveButtonStates(GridSaveStates.New_Record);
        }

        private void AfterKeyPress_RedrawErrorText(DataGridView gridControl)
        {
            // Inactive rows are painted gray first and then locked.
            AfterKeyPress_ReColorErrorRows(gridControl, -1);

            // With false and -1, every inactive row is locked.
            AfterKeyPress_ReAdjustReadOnlyRows(glibMasterAdvanced, false, -1);
        }

        /// <summary>Unlocks a row for editing and colors it as editable.</summary>
        /// <param name="surfaceToView">Grid surface.</param>
        /// <param name="currentRow">Selected row upon which the functions processing will occur.</param>
        private void EditOnlyNewRowsCreated(DataGridView surfaceToView, int currentRow)
        {
            // Indices out of range, including -1, do nothing.
            if (currentRow >= 0
               && currentRow <= surfaceToView.Rows.Count - 1)
            {
                surfaceToView.Rows[currentRow].ReadOnly = false;
                foreach (DataGridViewCell cell in surfaceToView.Rows[currentRow].Cells)
                {
                    // Cell styles override row styles, so this replaces any gray or orange left
                    // from the inactive look.
                    cell.Style.BackColor = ApplicationHelpers.GridWriteColor;
                }
            }
        }

        /// <summary>Sets the fore color of rows from their component group.</summary>
        /// <param name="gridControl">Grid to be colored.</param>
        /// <param name="rowIndex">Row's given index, or -1 for all rows.</param>
        private void AfterKeyPress_ReColorGroupRows(DataGridView gridControl, int rowIndex = -1)
        {
            // An empty grid has nothing to color.
            if (gridControl.RowCount == 0) return;

            // A valid index recolors just that row, as OnTryAndCommitChanges does after a Group
            // edit. Passing -1, or any index out of range, recolors every row.
            if (rowIndex >= 0
                && rowIndex <= gridControl.Rows.Count - 1)
            {
                Color foreColor = Color.Black;
                string groupCategory = gridControl.Rows[rowIndex].Cells[(int)GridColumnPositions.Group].Value.ToString();
                // An empty group keeps black text; otherwise the color comes from the hydrocarbon
                // class of the group.
                if (string.IsNullOrEmpty(groupCategory) == false)
                {
                    SettingsEnums.ResultColumn hydrocarbon = ApplicationHelpers.GetHydrocarbonFromGroup(groupCategory);
                    foreColor = ApplicationHelpers.GetColorForHydrocarbon(hydrocarbon);
                }
                gridControl.Rows[rowIndex].DefaultCellStyle.ForeColor = foreColor;
            }
            else
            {
                foreach (DataGridViewRow row in gridControl.Rows)
                {
                    Color foreColor = Color.Black;
                    string groupCategory = row.Cells[(int)GridColumnPositions.Group].Value.ToString();
                    if (string.IsNullOrEmpty(groupCategory) == false)
                    {
                        SettingsEnums.ResultColumn hydrocarbon = ApplicationHelpers.GetHydrocarbonFromGroup(groupCategory);
                        foreColor = ApplicationHelpers.GetColorForHydrocarbon(hydrocarbon);
                    }
                    row.DefaultCellStyle.ForeColor = foreColor;
                }
            }
        }

        /// <summary>Colors all cells of the grid control.</summary>
        /// <param name="gridControl">Grid control to format.</param>
        /// <param name="backColor">Cell back color.</param>
        private void AfterKeyPress_OnColorAllRows(DataGridView gridControl, Color backColor)
        {
            // Sets the back color on every cell, including hidden rows, overriding any yellow,
            // orange or gray set earlier. Callers then run AfterKeyPress_RedrawErrorText to
            // restore the inactive look.
            foreach (DataGridViewRow row in gridControl.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.BackColor = backColor;
                }
            }
        }


        /// <summary>Update the colors of inactive rows for the passed grid, or of the given row.</summary>
        /// <param name="gridControl">Grid to be colored.</param>        
        /// <param name="rowIndex">Row's given index.</param>
        private void AfterKeyPress_ReColorErrorRows(DataGridView gridControl, int rowIndex = -1)
        {
            //Set the current editing row and cell colors.
            #region ReColor Error Rows
            if (rowIndex >= 0
                && rowIndex <= gridControl.Rows.Count - 1)
            {
                // Single-row form: gray row default, an orange Average RI cell and black Relative
                // Density text.
                gridControl.Rows[rowIndex].DefaultCellStyle.BackColor = Color.LightGray;
                gridControl.Rows[rowIndex].Cells[(int)GridColumnPositions.AverageRI].Style.BackColor = Color.Orange;
                gridControl.Rows[rowIndex].Cells[(int)GridColumnPositions.RelativeDensity].Style.ForeColor = Color.Black;                
            }
            else
            {
                foreach (DataGridViewRow row in gridControl.Rows)
                {
                    // All-rows form: each row whose upper-cased Active text equals the pooled
                    // inactive marker gets gray cells and an orange Average RI cell. Active rows
                    // are left unchanged. Every Active cell must hold a value, since it is read
                    // with ToString.
                    string active = row.Cells[(int)GridColumnPositions.Active].Value.ToString();
                    if (active.ToUpper() == StringPool.GetString(16492))
                    {                    
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            cell.Style.BackColor = Color.LightGray;
                        }

                        row.Cells[(int)GridColumnPositions.AverageRI].Style.BackColor = Color.Orange;                        
                    }
                }
            }
            #endregion ReColor Error Rows
        }

        /// <summary>Locks inactive rows, or the given row, against editing.</summary>
        /// <param name="surfaceToView">Grid surface.</param>
        /// <param name="enableEditMode">Option to unlock building rows based on user input.</param>
        /// <param name="currentRow">Selected row upon which the functions processing will occur.</param>
        private void AfterKeyPress_ReAdjustReadOnlyRows(DataGridView surfaceToView, bool enableEditMode, int currentRow = -1)
        {
            // A valid index locks that single row; otherwise every inactive row is locked.
            if (currentRow >= 0
               && currentRow <= surfaceToView.Rows.Count - 1)
            {
                surfaceToView.Rows[currentRow].ReadOnly = true;
            }
            else
            {
                // Active rows are never unlocked here; EditOnlyNewRowsCreated is the method that
                // unlocks a row.
                foreach (DataGridViewRow row in surfaceToView.Rows)
                {
                    string active = row.Cells[(int)GridColumnPositions.Active].Value.ToString();
                    if (active.ToUpper() == StringPool.GetString(16492))
                    {
                        // Lock noneditable rows.
                        row.ReadOnly = true;
                    }
                }
            }
        }

        /// <summary>Sets the visibility of the rows from the current selections.</summary>        
        private void OnRedrawFrontGrid(DataGridView gridControl)
        {
            // Nothing to filter on a missing or empty grid.
            if (gridControl == null) return;
            if (gridControl.Rows.Count == 0) return;

            string groupCategory = string.Empty;
            int label = 0;
            string activeValue = string.Empty;

            // Visibility is decided per row, in this order. Inactive rows are hidden when Show
            // Active Only is checked. Otherwise the combo box text chooses between filtering by
            // class only and filtering by carbon number plus class.
            foreach (DataGridViewRow row in gridControl.Rows)
            {
                activeValue = row.Cells[(int)GridColumnPositions.Active].Value.ToString();
                if (activeValue.ToUpper() == StringPool.GetString(16492) && checkBoxOnlyShowActive.Checked == true)
                {
                    // hide inactive rows.
                    row.Visible = false;
                }
                else if (comboboxComponentGroup.Text.ToUpper() == StringPool.GetString(15353))
                {
                    // When the upper-cased combo text matches pooled string 15353, no carbon
                    // number applies and only the class flags decide.
                    groupCategory = Convert.ToString(row.Cells[(int)GridColumnPositions.Group].Value);
                    activeValue = row.Cells[(int)GridColumnPositions.Active].Value.ToString();
                    // The class checks run one after another, so when several predicates match a
                    // group, the last match wins. A group that matches none keeps its previous
                    // visibility.
                    if (ComponentLibrary.IsParaffin(groupCategory) == true)
                        row.Visible = ShowParaffins;
                    if (ComponentLibrary.IsIsoParaffin(groupCategory) == true)
                        row.Visible = ShowIsoParaffins;
                    if (ComponentLibrary.IsAromatic(groupCategory) == true)
                        row.Visible = ShowAromatics;
                    if (ComponentLibrary.IsNaphthene(groupCategory) == true)
                        row.Visible = ShowNaphthenes;
                    if (ComponentLibrary.IsOlefin(groupCategory) == true)
                        row.Visible = ShowOlefins;
                    if (ComponentLibrary.IsOxygenate(groupCategory) == true)
                        row.Visible = ShowOxygenates;
                }
                else if (comboboxComponentGroup.Text.ToUpper() != StringPool.GetString(15353))
                {
                    // Any other combo text is parsed as a carbon number with Convert.ToInt16, so
                    // it must be an integer.
                    int carbonNumberSelection = Convert.ToInt16(comboboxComponentGroup.Text);
                    groupCategory = string.Empty;
                    label = 0;
                    groupCategory = Convert.ToString(row.Cells[(int)GridColumnPositions.Group].Value);
                    // Rows whose group's leading integer equals the selection follow their class
                    // flag, and all other rows are hidden. Example: with 6 selected, a group
                    // starting with 6 is shown only if its class is shown, and a group starting
                    // with 7 is hidden.
                    label = ComponentLibrary.ExtractLeadingInteger(groupCategory);
                    if (label == carbonNumberSelection)
                    {
                        if (ComponentLibrary.IsParaffin(groupCategory) == true)
                            row.Visible = ShowParaffins;
                        if (ComponentLibrary.IsIsoParaffin(groupCategory) == true)
                            row.Visible = ShowIsoParaffins;
                        if (ComponentLibrary.IsAromatic(groupCategory) == true)
                            row.Visible = ShowAromatics;
                        if (ComponentLibrary.IsNaphthene(groupCategory) == true)
                            row.Visible = ShowNaphthenes;
                        if (ComponentLibrary.IsOlefin(groupCategory) == true)
                            row.Visible = ShowOlefins;
                        if (ComponentLibrary.IsOxygenate(groupCategory) == true)
                            row.Visible = ShowOxygenates;
                    }
                    else
                    {
                        row.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Get component group carbon numbers in a format that can be viewed in the combo box.
        /// </summary>
        private void PopulateComponentGroupsComboBox()
        {
            // Rebuilt from scratch each time, so carbon numbers from a previously loaded library
            // do not remain.
            comboboxComponentGroup.Items.Clear();
            int maximumCarbonNumber = LargestCarbonNumberPresent(glibMasterAdvanced);

            // The first item is pooled string 17504, followed by one item per carbon number from 1
            // up to the largest found. A largest value of 12 gives 13 items, and an empty grid
            // gives only the first item.
            comboboxComponentGroup.Items.Add(StringPool.GetString(17504));
            for (int carbonNumber = 1; carbonNumber < maximumCarbonNumber + 1; carbonNumber += 1)
            {
                comboboxComponentGroup.Items.Add(carbonNumber);
            }
            // Raises SelectedIndexChanged. Every caller here sets _dontCloseme first, so no redraw
            // happens in the middle of a rebuild.
            comboboxComponentGroup.SelectedIndex = 0;
        }

        /// <summary>Fills an empty Octane cell with zero.</summary>
        /// <param name="currentGrid"></param>
        /// <param name="currentRow"></param>
        /// <param name="currentColumn"></param>
        private void OnPopulateEmptyCellAlternative(DataGridView currentGrid, int currentRow, int currentColumn)
        {
            // Octane is the one column DoesColumnNeedCheck does not require, so an empty Octane
            // means 0 rather than an error.
            if (currentColumn == (int)GridColumnPositions.Octane)
            {
                currentGrid.Rows[currentRow].Cells[currentColumn].Value = 0;
            }
        }

        /// <summary>
        /// Required to setup the row for user to add a new reference to Master Component Library.
        /// </summary>
        /// <param name="gridControl"></param>
        /// <param name="currentRow"></param>
        private void ReadyRowForNewData(DataGridView gridControl, int currentRow)
        {
            int cellContent;

            cellContent = (int)GridColumnPositions.Active;
            // New rows start with the pooled active marker, so IsComponentActive treats them as
            // active and they are not locked.
            gridControl.Rows[currentRow].Cells[cellContent].Value = StringPool.GetString(16497);

            cellContent = (int)GridColumnPositions.ComponentName;
            // Yellow marks cells the user still has to fill. OnTryAndCommitChanges replaces it
            // with the good-edit color once a value passes validation.
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.AverageRI;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.Group;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.MolecularWeight;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.RelativeDensity;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.RF;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.BP_C;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.BP_F;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;

            cellContent = (int)GridColumnPositions.Octane;
            // Octane gets 0 up front, the same value OnPopulateEmptyCellAlternative puts into an
            // emptied Octane cell.
            gridControl.Rows[currentRow].Cells[cellContent].Value = 0;
            gridControl.Rows[currentRow].Cells[cellContent].Style.BackColor = Color.Yellow;
        }

        /// <summary>Writes the grid to a temporary file and replaces the Master Component Library with it.</summary>
        /// <param name="gridControl">Grid control to write.</param>
        /// <param name="saved">Set when the library was replaced.</param>
        private void WriteLibraryToFile(DataGridView gridControl, ref bool saved)
        {
            // Reset first, so every early return reports failure to the caller.
            saved = false;
            string errorMessage = StringPool.GetString(17513);
            // The temporary path is built from the library path by replacing one pooled substring
            // with another.
            string tempPath = AppPaths.MasterComponentLibraryPath.Replace(StringPool.GetString(17801), StringPool.GetString(17810));

            // A temporary file left by an earlier attempt is removed first. If it cannot be
            // deleted, nothing is written.
            if (File.Exists(tempPath))
            {
                try
                {
                    File.Delete(tempPath);
                }
                catch (Exception)
                {
                    MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            List<string> lines = new List<string>();
            // The first output line is the header that ReadFromMasterComponentLibrary read
            // earlier, written back unchanged.
            lines.Add(_filePath);
            string delimiter = StringPool.GetString(17819);
            string quote = StringPool.GetString(13995);

            // Writes one line per grid row in column order, including rows hidden by the filters.
            // The component name is wrapped in the pooled quote string, and fields are joined by
            // the pooled delimiter. Every cell must hold a value, since each is read with
            // ToString.
            foreach (DataGridViewRow row in gridControl.Rows)
            {
                string line = string.Concat(new string[]
                {
                    row.Cells[(int)GridColumnPositions.Active].Value.ToString(), delimiter,
                    quote + row.Cells[(int)GridColumnPositions.ComponentName].Value.ToString() + quote, delimiter,
                    row.Cells[(int)GridColumnPositions.AverageRI].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.Group].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.MolecularWeight].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.RelativeDensity].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.RF].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.BP_C].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.BP_F].Value.ToString(), delimiter,
                    row.Cells[(int)GridColumnPositions.Octane].Value.ToString()
                });
                lines.Add(line);
            }

            try
            {
                // The whole file goes to the temporary path first, so a failed write leaves the
                // existing library untouched.
                File.WriteAllLines(tempPath, lines, Encoding.UTF8);
            }
            catch (Exception)
            {
                MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The replace step deletes the existing library and then moves the temporary file into
            // its place. saved becomes true only after the move succeeds.
            if (File.Exists(tempPath))
            {
                if (File.Exists(AppPaths.MasterComponentLibraryPath))
                {
                    try
                    {
                        File.Delete(AppPaths.MasterComponentLibraryPath);
                        try
                        {
                            File.Move(tempPath, AppPaths.MasterComponentLibraryPath);
                            saved = true;
                            return;
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // With no existing library, the temporary file is simply moved to the library
                // path.
                if (File.Exists(AppPaths.MasterComponentLibraryPath) == false)
                {
                    try
                    {
                        File.Move(tempPath, AppPaths.MasterComponentLibraryPath);
                        saved = true;
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return;
                }
            }

            // Reached only when the temporary file is missing after the write, which is reported
            // as an error.
            if (File.Exists(tempPath) == false)
            {
                MessageBox.Show(errorMessage, AppTheme.MessageBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>Validates a row on leaving it and marks empty required cells with error text.</summary>
        /// <param name="controlSurface"></param>
        /// <param name="currentRow"></param>
        private void OnCellEditRowValidating(DataGridView controlSurface, int currentRow)
        {
            // Walks all ten columns, but only the columns DoesColumnNeedCheck requires are tested.
            string error = StringPool.GetString(17822);
            for (int i = 0; i < Enum.GetNames(typeof(GridColumnPositions)).Length; i += 1)
            {
                if (DoesColumnNeedCheck(i))
                {
                    // A null or zero-length value marks both the cell and the row. Error text is
                    // only added here, never cleared; OnTryAndCommitChanges replaces it once a
                    // valid value is entered.
                    if (controlSurface.Rows[currentRow].Cells[i].Value == null)
                    {
                        controlSurface.Rows[currentRow].ErrorText = StringPool.GetString(17152);
                        controlSurface.Rows[currentRow].Cells[i].ErrorText = error;
                    }
                    if (controlSurface.Rows[currentRow].Cells[i].Value != null)
                    {
                        if (controlSurface.Rows[currentRow].Cells[i].Value.ToString().Length == 0)
                        {
                            controlSurface.Rows[currentRow].ErrorText = StringPool.GetString(17152);
                            controlSurface.Rows[currentRow].Cells[i].ErrorText = error;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes every class visible. It is paired with SetButtonBackgroundOnLoad so the button
        /// colors match.
        /// </summary>
        private void FilterMasterComponentLibary()
        {
            // Search
            ShowParaffins = true;
            ShowIsoParaffins = true;
            ShowAromatics = true;
            ShowNaphthenes = true;
            ShowOlefins = true;
            ShowOxygenates = true;
        }

        /// <summary>Read the master component library file from local drive.</summary>
        /// <returns><see cref="List{T}"/> Of <see cref="ComponentRecord"/> objects from filepath.</returns>
        private List<ComponentLibrary.ComponentRecord> ReadFromMasterComponentLibrary(bool isRestoreMasterLibrary, ref bool readSuccess)
        {
            // Starts false, so every early return reports failure.
            readSuccess = false;
            string masterLibraryPath = string.Empty;
            // false selects the main library path and true the restore copy.
            if (isRestoreMasterLibrary == false)
                masterLibraryPath = AppPaths.MasterComponentLibraryPath;
            if (isRestoreMasterLibrary)
                masterLibraryPath = AppPaths.MasterComponentLibraryRestorePath;

            // Records are parsed first; a null or empty result ends the read before the first line
            // is looked at.
            List<ComponentLibrary.ComponentRecord> listOfComponentObjects = ComponentLibrary.ParseComponentRecords(masterLibraryPath);

            if (listOfComponentObjects == null)
                return null;
            else if(listOfComponentObjects.Count == 0)
                return null;

            // The file's first line is kept in _filePath and written back as the header on save.
            // readSuccess is set by this read.
            _filePath = ComponentLibrary.ReadFirstLine(masterLibraryPath, ref readSuccess);
            if (readSuccess == false)
                return null;
            readSuccess = true;
            return listOfComponentObjects;
        }


        // others
        /// <summary>Finds the largest carbon number used in the library.</summary>
        /// <param name="controlSurface">Grid control.</param>
        /// <returns></returns>
        private int LargestCarbonNumberPresent(DataGridView controlSurface)
        {
            // Returns 0 for a missing or empty grid, which leaves the combo box with only its
            // first item.
            int currentMaxCarbonNumber = 0;
            if (controlSurface == null)
                return currentMaxCarbonNumber;
            else if (controlSurface.Rows.Count == 0)
                return currentMaxCarbonNumber;

            // Takes the largest leading integer over all Group values, hidden rows included.
            // Example: groups starting with 5, 12 and 8 give 12. Every Group cell must hold a
            // value, since it is read with ToString.
            foreach (DataGridViewRow row in controlSurface.Rows)
            {
                string category = row.Cells[(int)GridColumnPositions.Group].Value.ToString();
                int label = ComponentLibrary.ExtractLeadingInteger(category);
                //if the component's number of carbons is greater then the current max, change the max to that number

                if (label > currentMaxCarbonNumber)
                    currentMaxCarbonNumber = label;
            }

            return currentMaxCarbonNumber;
        }

        /// <summary>Checks if the current cell value is set to active.</summary>
        /// <param name="controlSurface">Selected grid control.</param>
        /// <param name="currentRow">Current row of the grid cell value.</param>
        /// <returns>Returns a boolean value for logical operations.</returns>
        private bool IsComponentActive(DataGridView controlSurface, int currentRow)
        {
            // The Active text is upper-cased and compared with the pooled active marker; any other
            // text, including the inactive marker, counts as inactive.
            if (controlSurface.Rows[currentRow].Cells[(int)GridColumnPositions.Active].Value.ToString().ToUpper() == StringPool.GetString(16497))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Checks that no cell of the row carries error text.</summary>
        /// <param name="controlSurface">Grid control surface.</param>
        /// <param name="currentRow">Current row in view.</param>
        /// <returns><see langword="true"/> when the row has no error text.</returns>
        private bool IsRowFreeOfErrorText(DataGridView controlSurface, int currentRow)
        {
            // A missing grid, an empty grid or a negative index counts as not free of errors.
            if (controlSurface == null) return false;
            else if (controlSurface.Rows.Count == 0) return false;
            else if (currentRow < 0) return false;
            else
            {
                // Checks every cell of the row; a single non-empty ErrorText is enough to return
                // false.
                for (int i = 0; i < Enum.GetNames(typeof(GridColumnPositions)).Length; i += 1)
                {
                    if (controlSurface.Rows[currentRow].Cells[i].ErrorText.Length > 0) return false;
                }
                return true;
            }
        }

        /// <summary>Checks if the current component name exists more than once in the library.</summary>
        /// <param name="controlSurface"></param>
        /// <param name="compareAgainst"></param>
        /// <returns>A <see cref="bool"/> value indicating:<para></para>
        /// <see langword="true"/> Found duplicate component name <para></para>
        /// <see langword="false"/> Did not find duplicate component name</returns>
        private bool IsThisComponentNameDuplicate(DataGridView controlSurface, string compareAgainst)
        {
            // Counts matching rows across the whole of glibMasterAdvanced, the edited row
            // included, so a count above 1 means another row has the same name. Both sides are
            // upper-cased, so a name that differs from an existing one only in case is still a
            // duplicate.
            int boolCounter = 0;
            foreach (DataGridViewRow row in glibMasterAdvanced.Rows)
            {
                if (row.Cells[(int)GridColumnPositions.ComponentName].Value.ToString().ToUpper() == compareAgainst.ToUpper())
                {
                    boolCounter = boolCounter + 1;
                }
            }
            if (boolCounter > 1)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Checks if the average RI is used more than once by active components.</summary>
        /// <param name="controlSurface">The grid control surface.</param>
        /// <param name="compareAgainst">The cell value to compare.</param>
        /// <returns><see langword="true"/> Found a duplicate average RI.</returns>
        private bool IsThisAverageRIDuplicate(DataGridView controlSurface, string compareAgainst)
        {
            // Counts only active rows whose Average RI text equals the entered text exactly, so
            // inactive rows may share an RI. An active edited row counts itself, so only a count
            // above 1 is a duplicate. The comparison is on text, so the same number written
            // differently does not match.
            int boolCounter = 0;
            foreach (DataGridViewRow row in glibMasterAdvanced.Rows)
            {
                if (row.Cells[(int)GridColumnPositions.AverageRI].Value.ToString() == compareAgainst)
                {
                    if (row.Cells[(int)GridColumnPositions.Active].Value.ToString().ToUpper() == StringPool.GetString(16497))
                        boolCounter = boolCounter + 1;
                }
            }
            if (boolCounter > 1)
            {                
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>Checks if the Component Group exists more than once in the library.</summary>
        /// <param name="controlSurface">The selected grid control.</param>
        /// <param name="compareAgainst">String value to search for on Component Group.</param>
        /// <returns><see langword="true"/> Found Component Group already in Library.</returns>
        private bool IsThisComponentGroupInLibrary(DataGridView controlSurface, string compareAgainst)
        {
            // Counts rows whose group text matches exactly, including case. A count above 1 means
            // another row already has this group.
            int boolCounter = 0;
            foreach (DataGridViewRow row in glibMasterAdvanced.Rows)
            {
                if (Convert.ToString(row.Cells[(int)GridColumnPositions.Group].Value) == compareAgainst)
                    boolCounter += 1;
            }
            if (boolCounter > 1)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>Tells whether an empty value in the column is an error.</summary>
        /// <param name="column">Column index.</param>
        private bool DoesColumnNeedCheck(int column)
        {
            // Columns 0 to 8 are required; Octane and any index outside the enum are not.
            if (column == (int)GridColumnPositions.Active) return true;
            else if (column == (int)GridColumnPositions.ComponentName) return true;
            else if (column == (int)GridColumnPositions.AverageRI) return true;
            else if (column == (int)GridColumnPositions.Group) return true;
            else if (column == (int)GridColumnPositions.MolecularWeight) return true;
            else if (column == (int)GridColumnPositions.RelativeDensity) return true;
            else if (column == (int)GridColumnPositions.RF) return true;
            else if (column == (int)GridColumnPositions.BP_C) return true;
            else if (column == (int)GridColumnPositions.BP_F) return true;
            else return false;
        }

        /// <summary>
        /// Checks the rows for any ErrorText Value.
        /// </summary>
        /// <param name="controlSurface"></param>
        /// <returns></returns>
        private bool CheckForPossibleErrorText(DataGridView controlSurface)
        {
            // Looks only at row-level ErrorText. Cell-level errors still count, because
            // OnTryAndCommitChanges sets the row error whenever any cell still has one.
            foreach (DataGridViewRow row in controlSurface.Rows)
            {
                if (row.ErrorText.Length > 0) return true;
            }

            return false;
        }

        /// <summary>Begin gathering the error text to report to the user on data entry  mode.</summary>
        /// <param name="controlSurface">Grid control to check for correct entries in.</param>
        /// <param name="currentRow">Row index.</param>
        /// <param name="currentColumn">Column index.</param>
        /// <param name="dataValue">String value of cell value.</param>
        /// <returns>Returns string value of blank on good input. Otherwise returns error text.</returns>
        private string PopulateErrorTextNodes(DataGridView controlSurface, int currentRow, int currentColumn, string dataValue)
        {
            // An empty string means the value is valid. Within a column the checks run in order,
            // and the first failure returns its message: for example, an empty name reports the
            // empty-name message without reaching the duplicate check.
            string tempErrorText = "";
            switch (currentColumn)
            {
                case (int) GridColumnPositions.ComponentName:                    
                    if (ComponentLibrary.IsNonEmpty(dataValue) == false)
                    {                        
                        tempErrorText = StringPool.GetString(17897);
                        break;
                    }
                    if (IsThisComponentNameDuplicate(glibMasterAdvanced, dataValue) == true)
                    {
                        tempErrorText = StringPool.GetString(17976);
                    }
                    break;
                case (int) GridColumnPositions.AverageRI:
                    if (ComponentLibrary.IsInRangeNumber(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18124);
                        break;
                    }
                    // RI duplicates are checked only among active rows (see
                    // IsThisAverageRIDuplicate).
                    if (IsThisAverageRIDuplicate(glibMasterAdvanced, dataValue) == true)
                    {
                        tempErrorText = StringPool.GetString(18191);
                    }
                    break;
                case (int) GridColumnPositions.Group:
                    if (ComponentLibrary.IsValidGroup(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18327);
                        break;
                    }
                    // Any valid group is accepted, but a paraffin group must be unique in the
                    // grid; groups of other classes may repeat.
                    if (ComponentLibrary.IsParaffin(dataValue) == true)
                    {
                        if (IsThisComponentGroupInLibrary(glibMasterAdvanced, dataValue) == true)
                        {
                            tempErrorText = StringPool.GetString(18388);
                        }
                    }
                    break;
                case (int) GridColumnPositions.MolecularWeight:
                    if (ComponentLibrary.IsValidMolecularWeight(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18550);
                    }
                    break;
                case (int) GridColumnPositions.RelativeDensity:
                    if (ComponentLibrary.IsValidRelativeDensity(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18645);
                    }
                    break;
                case (int) GridColumnPositions.RF:
                    if (ComponentLibrary.IsValidResponseFactor(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18740);
                    }
                    break;
                // Each boiling point only needs to be numeric; the two are not checked against
                // each other.
                case (int) GridColumnPositions.BP_C:
                    if (ComponentLibrary.IsNumeric(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18851);
                    }
                    break;
                case (int) GridColumnPositions.BP_F:
                    if (ComponentLibrary.IsNumeric(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(18944);
                    }
                    break;
                case (int) GridColumnPositions.Octane:
                    if (ComponentLibrary.IsValidOctane(dataValue) == false)
                    {
                        tempErrorText = StringPool.GetString(19043);
                    }
                    break;
                // The Active column, and any column not listed above, is not validated here and
                // always passes.
                default:
                    break;
            }
            return tempErrorText;
        }

        #endregion Functions
    }
}
