/*
 * Drives the component library editor through its grid, buttons and filters on copies of the two
 * sample libraries. It checks how rows are coloured on load, how rows are filtered, how each
 * column validates a cell, delete, undo and add, the sorted save, and restore from the master
 * copy. The constructor keeps the text of the working library and its restore copy. Each test's
 * Open copies the samples over both files and shows a new form. Dispose closes that form and puts
 * the saved text back, or deletes a file that did not exist before. Type edits a cell through the
 * editing control, so the form's begin-edit and end-edit handlers run as they do for a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    /// <summary>The component library editor (ComponentLibraryForm) on Data/library/ComponentLibrary.cmlib, copied beside the exe;
    /// the group codes against the shipped libraries.</summary>
    public class LibraryTests : IDisposable
    {
        // rows of Data/library/ComponentLibrary.cmlib, in file order
        const int Ethanol = 0, NPentane = 1, Isopentane = 2, Hexene = 3, NHexane = 4, Benzene = 5, Cyclohexane = 6, NHeptane = 7, Toluene = 8;
        // grid columns
        const int Active = 0, Name = 1, RI = 2, Group = 3, MW = 4, Octane = 9;

        /// <summary>
        /// Text of the working library and its restore copy before the test, in that order. A null
        /// entry means the file was absent, so Dispose deletes it instead of rewriting it.
        /// </summary>
        readonly string[] saved;
        /// <summary>
        /// Set only by Open, so a test that never opens a form leaves it null; Dispose checks for
        /// that.
        /// </summary>
        ComponentLibraryForm form;

        public LibraryTests()
        {
            // Taken before any test touches the files, because Open overwrites both with the
            // samples, and save and restore rewrite the working copy.
            saved = new[] { AppPaths.MasterComponentLibraryPath, AppPaths.MasterComponentLibraryRestorePath }
                .Select(p => File.Exists(p) ? File.ReadAllText(p) : null).ToArray();
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            string[] paths = { AppPaths.MasterComponentLibraryPath, AppPaths.MasterComponentLibraryRestorePath };
            for (int i = 0; i < paths.Length; i++)
            {
                // Index i pairs each path with its saved text, so this array must list the paths
                // in the same order as the constructor's array.
                if (saved[i] == null) File.Delete(paths[i]); else File.WriteAllText(paths[i], saved[i]);
            }
        }

        /// <summary>
        /// Found by its field name on each use, so it always reads the grid of the current form.
        /// </summary>
        DataGridView Grid => Get<DataGridView>(form, "glibMasterAdvanced");

        void Open()
        {
            // The overwrite flag lets the copy replace a file left by an earlier test or already
            // present beside the exe.
            File.Copy(Sample("library", "ComponentLibrary.cmlib"), AppPaths.MasterComponentLibraryPath, true);
            // This sample is the master copy that restore brings back; the restore test expects
            // its three n-paraffins.
            File.Copy(Sample("library", "MasterLibrary.cmlib"), AppPaths.MasterComponentLibraryRestorePath, true);
            form = new ComponentLibraryForm();
            form.Show();   // runs UI_Load
        }

        /// <summary>Types text into a cell as a user does: select it, edit, leave it (CellBeginEdit/CellEndEdit run).</summary>
        string Type(int row, int column, string text)
        {
            // The current cell is set first so that BeginEdit acts on this cell. EditingControl
            // exists only after edit mode begins, so these steps must run in this order.
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            Grid.BeginEdit(true);
            Grid.EditingControl.Text = text;
            Grid.EndEdit();
            // Error text is read after the end-edit handler has checked the value; an empty string
            // means the value was accepted.
            return Grid.Rows[row].Cells[column].ErrorText;
        }

        /// <summary>
        /// Convert.ToString returns an empty string for a null cell value, so blank cells compare
        /// as text instead of throwing.
        /// </summary>
        string Cell(int row, int column) => Convert.ToString(Grid.Rows[row].Cells[column].Value);
        /// <summary>
        /// One flag per grid row, in row order, so positions line up with the row constants.
        /// </summary>
        bool[] Visible() => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible).ToArray();

        [Fact]
        public void LoadFillsTheGridColouredByGroupWithPathAndCount()
        {
            Open();

            // There are ten rows but only nine named constants: the last row, at index 9, is only
            // counted here.
            Assert.Equal(10, Grid.Rows.Count);
            Assert.Equal("Benzene", Cell(Benzene, Name));
            Assert.Equal(ApplicationHelpers.ParaffinColor, Grid.Rows[NPentane].DefaultCellStyle.ForeColor);
            Assert.Equal(ApplicationHelpers.IsoparaffinColor, Grid.Rows[Isopentane].DefaultCellStyle.ForeColor);
            Assert.Equal(ApplicationHelpers.AromaticColor, Grid.Rows[Benzene].DefaultCellStyle.ForeColor);
            Assert.Equal(ApplicationHelpers.OlefinColor, Grid.Rows[Hexene].DefaultCellStyle.ForeColor);
            Assert.Equal(ApplicationHelpers.NaphtheneColor, Grid.Rows[Cyclohexane].DefaultCellStyle.ForeColor);
            Assert.Equal(ApplicationHelpers.OxygenateColor, Grid.Rows[Ethanol].DefaultCellStyle.ForeColor);
            Assert.True(Grid.Rows[NHeptane].ReadOnly);   // inactive: grey and locked
            Assert.Equal(System.Drawing.Color.LightGray, Grid.Rows[NHeptane].Cells[Name].Style.BackColor);
            Assert.True(Grid.ReadOnly);                  // view mode
            Assert.Equal(AppPaths.MasterComponentLibraryPath, Get<Label>(form, "labelFilePathGiven").Text);
            // Contains is used because the label wraps the count in other text.
            Assert.Contains("10", Get<Label>(form, "labelRowCountGiven").Text);
        }

        [Fact]
        public void ClassButtonsCarbonNumberAndActiveOnlyFilterTheRows()
        {
            Open();
            // Hiding aromatics and naphthenes removes rows 5 (Benzene), 6 (Cyclohexane) and 8
            // (Toluene), while the inactive n-Heptane stays visible.
            Click(form, "OnToggleShowAromatics");
            Click(form, "OnToggleShowNaphthenes");
            Assert.Equal(new[] { true, true, true, true, true, false, false, true, false, true }, Visible());

            // A second click on each toggle shows both classes again, so the carbon filter below
            // is tested on its own.
            Click(form, "OnToggleShowAromatics");
            Click(form, "OnToggleShowNaphthenes");
            ComboBox carbons = Get<ComboBox>(form, "comboboxComponentGroup");
            Assert.Equal(10, carbons.Items.Count);   // "None", 1..9
            // Choosing 6 keeps only rows 3 to 6 (Hexene, n-Hexane, Benzene, Cyclohexane) and hides
            // every other row.
            carbons.SelectedItem = 6;
            Assert.Equal(new[] { false, false, false, true, true, true, true, false, false, false }, Visible());

            // Index 0 is "None", which clears the carbon filter. With only-active checked, row 7,
            // the inactive n-Heptane, is the one row hidden.
            carbons.SelectedIndex = 0;
            Get<CheckBox>(form, "checkBoxOnlyShowActive").Checked = true;
            Assert.Equal(new[] { true, true, true, true, true, true, true, false, true, true }, Visible());
        }

        [Fact]
        public void EditModeMarksBadCellsAndABadCellBlocksSave()
        {
            Open();
            // Edit mode unlocks the grid, but an inactive row keeps its own read-only flag.
            Click(form, "OnEditMode");
            Assert.False(Grid.ReadOnly);
            Assert.True(Grid.Rows[NHeptane].ReadOnly);

            // A negative molecular weight sets error text on both the cell and its row.
            Assert.NotEqual("", Type(Isopentane, MW, "-72.15"));
            Assert.NotEqual("", Grid.Rows[Isopentane].ErrorText);
            string before = File.ReadAllText(AppPaths.MasterComponentLibraryPath);
            // AnswerAll answers each dialog with OK and records it. Exactly one message appears
            // and the file text is unchanged, so a cell in error stops the write.
            Assert.Single(AnswerAll("OK", () => Click(form, "OnWriteToMasterComponentLibrary")).Seen);
            Assert.Equal(before, File.ReadAllText(AppPaths.MasterComponentLibraryPath));

            // Typing a valid value clears both the cell's error and the row's error.
            Assert.Equal("", Type(Isopentane, MW, "72.15"));
            Assert.Equal("", Grid.Rows[Isopentane].ErrorText);
        }

        [Fact]
        public void CellRulesOfEachColumn()
        {
            Open();
            Click(form, "OnEditMode");

            Assert.NotEqual("", Type(Isopentane, RI, "500"));        // RI of n-Pentane (active)
            Assert.Equal("", Type(Isopentane, RI, "700"));           // RI of n-Heptane, which is inactive
            // RI has bounds: -1 and 100001 are refused, while a fractional value such as 475.3
            // inside them is accepted.
            Assert.NotEqual("", Type(Isopentane, RI, "-1"));
            Assert.NotEqual("", Type(Isopentane, RI, "100001"));
            Assert.Equal("", Type(Isopentane, RI, "475.3"));
            // A name may not repeat another row's name or be empty; the row's own name is accepted
            // back.
            Assert.NotEqual("", Type(Isopentane, Name, "Benzene"));
            Assert.NotEqual("", Type(Isopentane, Name, ""));
            Assert.Equal("", Type(Isopentane, Name, "Isopentane"));
            // Q is not a known group prefix, and lower-case a is one.
            Assert.NotEqual("", Type(Isopentane, Group, "Q5"));
            Assert.Equal("", Type(Isopentane, Group, "a5"));
            Assert.Equal("", Type(Isopentane, 7, "-11.7"));       // a boiling point may be negative
            Assert.NotEqual("", Type(Isopentane, 5, "-0.6"));        // relative density
            Assert.NotEqual("", Type(Isopentane, 6, "-1"));          // response factor
            Assert.Equal("", Type(Isopentane, 6, "1"));
            Assert.Equal("", Type(Isopentane, 5, "0.6247"));
            // Every edit above ended on a valid value, so the row carries no error.
            Assert.Equal("", Grid.Rows[Isopentane].ErrorText);

            // n-paraffin groups are unique, and an n-paraffin's name, RI and group are locked (a message box says so)
            Assert.NotEqual("", Type(Isopentane, Group, "A6"));      // the group of n-Hexane
            // Starting an edit on an n-paraffin's RI cell shows a single message, and the cell
            // does not enter edit mode.
            Grid.CurrentCell = Grid.Rows[NPentane].Cells[RI];
            Assert.Single(AnswerAll("OK", () => Grid.BeginEdit(true)).Seen);
            Assert.False(Grid.IsCurrentCellInEditMode);
        }

        [Fact]
        public void ShippedLibrariesHoldOnlyKnownGroupCodes()
        {
            // every group in the shipped libraries (src/Data, beside the exe) is a known code: A, a, Z, N, X or 0 and a digit
            foreach (string path in new[] { AppPaths.MasterComponentLibraryPath, AppPaths.MasterComponentLibraryRestorePath })
            {
                // These are the files beside the exe, not the samples that Open copies, so no form
                // is needed to check them.
                var records = ComponentLibrary.ParseComponentRecords(path);
                Assert.NotEmpty(records);
                foreach (var record in records)
                    Assert.True(ComponentLibrary.IsValidGroup(record.Group), record.ComponentName + " " + record.Group);
            }
            // Y is the olefins' other prefix; an unknown code has no class
            Assert.Equal(SettingsEnums.ResultColumn.Fifth, ApplicationHelpers.GetHydrocarbonFromGroup("Y6"));
            // A group with an unknown prefix maps to the Eighth result column instead of throwing.
            Assert.Equal(SettingsEnums.ResultColumn.Eighth, ApplicationHelpers.GetHydrocarbonFromGroup("Q5"));
        }

        [Fact]
        public void SelectingARowEnablesDeleteOrUndoAndNewAddsARecord()
        {
            Open();
            Click(form, "OnEditMode");
            Button delete = Get<Button>(form, "buttonDeleteRecord"), undo = Get<Button>(form, "buttonUndoLast");

            Grid.CurrentCell = Grid.Rows[Toluene].Cells[Name];     // a click on a cell selects its row
            Assert.True(delete.Enabled);
            // Delete keeps the row in the grid and marks it inactive with NO.
            Click(form, "OnDeleteRecord");
            Assert.Equal("NO", Cell(Toluene, Active));

            // Moving away and back selects Toluene again, now inactive, so the buttons switch:
            // undo is enabled and delete is disabled.
            Grid.CurrentCell = Grid.Rows[Benzene].Cells[Name];
            Grid.CurrentCell = Grid.Rows[Toluene].Cells[Name];
            Assert.True(undo.Enabled);
            Assert.False(delete.Enabled);
            Click(form, "OnUndoDelete");
            Assert.Equal("YES", Cell(Toluene, Active));
            // Undo also removes the read-only lock that the row got when it became inactive.
            Assert.False(Grid.Rows[Toluene].ReadOnly);

            // The new row is appended at index 10, active, with an octane of 0, and its arrival
            // enables save.
            Click(form, "OnAddNewRecord");
            Assert.Equal(11, Grid.Rows.Count);
            Assert.Equal("YES", Cell(10, Active));
            Assert.Equal("0", Cell(10, Octane));
            Assert.True(Get<Button>(form, "buttonSaveChanges").Enabled);
            Click(form, "OnToggleShowAromatics");   // its group still empty
            // A row with no group belongs to no class, so hiding aromatics leaves it visible.
            Assert.True(Grid.Rows[10].Visible);
        }

        [Fact]
        public void SaveWritesTheLibrarySortedAndItReadsBackTheSameThenReload()
        {
            Open();
            Click(form, "OnEditMode");
            Click(form, "OnAddNewRecord");
            // Fills each column of the new row from Name to BpF; each value must be accepted,
            // because one bad cell would block the save.
            foreach (var (column, text) in new[] { (Name, "2,2,4-Trimethylpentane"), (RI, "690"), (Group, "a8"), (MW, "114.23"), (5, "0.6962"), (6, "1"), (7, "99.2"), (8, "210.6") })
                Assert.Equal("", Type(10, column, text));
            // The change to Cyclohexane's group makes the save also write an edited existing row.
            Type(Cyclohexane, Group, "N6");

            Click(form, "OnWriteToMasterComponentLibrary");

            var records = ComponentLibrary.ParseComponentRecords(AppPaths.MasterComponentLibraryPath);
            Assert.Equal(11, records.Count);
            // Records are written in ascending RI order, so the new row with RI 690 is not written
            // last; it comes before n-Heptane at 700.
            Assert.Equal(records.Select(r => r.AverageRI).OrderBy(x => x), records.Select(r => r.AverageRI));
            // After the save the grid shows the same sorted order, so grid row i matches record i.
            for (int i = 0; i < records.Count; i++)
            {
                Assert.Equal(Cell(i, Name), records[i].ComponentName);
                Assert.Equal(Cell(i, Group), records[i].Group);
                Assert.Equal(Convert.ToDouble(Cell(i, MW)), records[i].MolecularWeight);
            }
            // The BpF of 210.6 typed into column 8 is read back unchanged, and the new row is
            // active.
            Assert.Contains(records, r => r.ComponentName == "2,2,4-Trimethylpentane" && r.BpF == 210.6 && r.Active == "YES");
            Assert.Equal("Active,Component,AverageRI,Group,MolecularWeight,RelativeDensity,ResponseFactor,BpC,BpF,RONC",
                File.ReadLines(AppPaths.MasterComponentLibraryPath).First());
            // The temporary path that the test builds from the library path does not exist after
            // the save.
            Assert.False(File.Exists(AppPaths.MasterComponentLibraryPath.Replace(".cml", ".tmp")));
            // A successful save puts the grid back into view mode.
            Assert.True(Grid.ReadOnly);

            // The update button reads the file from disk again, so the sample copied back in gives
            // its 10 rows with Ethanol first.
            File.Copy(Sample("library", "ComponentLibrary.cmlib"), AppPaths.MasterComponentLibraryPath, true);
            Click(form, "OnUpdateGridView");
            Assert.Equal(10, Grid.Rows.Count);
            Assert.Equal("Ethanol", Cell(0, Name));
        }

        [Fact]
        public void RestoreReplacesTheLibraryWithTheMasterCopyOnlyAfterYes()
        {
            Open();
            string before = File.ReadAllText(AppPaths.MasterComponentLibraryPath);
            // Answering No to the one question leaves both the file and the grid as they were.
            Assert.Single(AnswerAll("No", () => Click(form, "OnRestoreMasterComponentLibrary")).Seen);
            Assert.Equal(before, File.ReadAllText(AppPaths.MasterComponentLibraryPath));
            Assert.Equal(10, Grid.Rows.Count);

            Assert.Single(AnswerAll("Yes", () => Click(form, "OnRestoreMasterComponentLibrary")).Seen);
            // Yes copies the master library over the working one and reloads the grid, leaving its
            // three records.
            Assert.Equal(3, Grid.Rows.Count);
            Assert.Equal(new[] { "n-Pentane", "n-Hexane", "n-Heptane" },
                ComponentLibrary.ParseComponentRecords(AppPaths.MasterComponentLibraryPath).Select(r => r.ComponentName));
            // The master copy is still in place after the restore.
            Assert.True(File.Exists(AppPaths.MasterComponentLibraryRestorePath));
        }
    }
}
