/*
 * Each test gets a freshly shown main window whose cut-points grid was filled from CutPoints.ini,
 * with the DHA source, the SimDis source and the Celsius unit fixed first. The constructor copies
 * the text of three ini files. Dispose writes that text back and clears the session's assay,
 * SimDis and merged results, so saves, exports and editor applies in one test do not reach the
 * next. Column reads a grid column as strings. Type opens a cell with new text but leaves the
 * commit to the caller, so a test can check what EndEdit accepts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static App.Tests.TestHelpers;

namespace App.Tests
{
    // Cut points: the cut-points tab of MainForm3 and the carbon-number cut-point editor MainForm2,
    // driven through their event handlers; message boxes and file dialogs are answered as a user would.
    public class CutPointsTests : IDisposable
    {
        /// <summary>
        /// Text of App.ini, CutPoints.ini and CarbonNumberCutPoints.ini as they were before the
        /// test, written back in Dispose.
        /// </summary>
        private readonly string appIni, cutPoints, carbonCuts;
        private readonly MainForm3 form;
        private readonly DataGridView grid;

        public CutPointsTests()
        {
            appIni = File.ReadAllText(AppPaths.AppIniPath);
            cutPoints = File.ReadAllText(AppPaths.CutPointsIniPath);
            carbonCuts = File.ReadAllText(AppPaths.CarbonNumberCutPointsIniPath);
            // The settings are set before the window is shown, so its Load already sees them.
            Settings.DhaDataSource = "DragonI";
            Settings.SimdisDataSource = "DragonII";
            Settings.SimdisResultsInDegF = false;
            form = ShowMainWindow(); // its Load fills the grid from CutPoints.ini
            grid = Get<DataGridView>(form, "cutPointsGrid");
        }

        public void Dispose()
        {
            // The form is disposed before the files are restored.
            form.Dispose();
            File.WriteAllText(AppPaths.AppIniPath, appIni);
            File.WriteAllText(AppPaths.CutPointsIniPath, cutPoints);
            File.WriteAllText(AppPaths.CarbonNumberCutPointsIniPath, carbonCuts);
            // The session results are cleared so that a merge loaded in one test does not make the
            // next test's recalculation or confirm behave differently.
            SessionState.Assay = null;
            SessionState.Simdis = null;
            SessionState.Merged = null;
        }

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, which is how the empty
        /// cells of new rows show up as "" in the conversion checks.
        /// </summary>
        private static string[] Column(DataGridView g, int column)
        {
            return g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// The edit is left open, so the caller's EndEdit runs the grid's cell validation on the
        /// typed text.
        /// </summary>
        private void Type(int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
        }

        [Fact]
        public void GenerateBuildsCutRangesFromStartEndAndStep()
        {
            var start = Get<TextBox>(form, "startTextBox");
            var errors = Get<ErrorProvider>(form, "errorProvider");
            // Non-numeric text is flagged at once: the text box gets an error and the bad colour,
            // and the generate button is marked dirty.
            start.Text = "abc";
            Assert.NotEmpty(errors.GetError(start));
            Assert.Equal(AppTheme.BadTextBoxBackColor, start.BackColor);
            Assert.Equal(AppTheme.DirtyColor, Get<Button>(form, "generateButton").BackColor);

            start.Text = "100";
            Get<TextBox>(form, "endTextBox").Text = "250";
            Get<TextBox>(form, "stepTextBox").Text = "40";
            Assert.Empty(errors.GetError(start));
            // The grid already holds the rows loaded from CutPoints.ini, so generating asks before
            // replacing them, and "Yes" lets it go ahead.
            AnswerInTurn(() => Click(form, "OnGenerateClick"), "Yes"); // replace the loaded rows

            // Starts step by 40 from 100, and each end is the next start. The last range is
            // clipped to the end value, so 220 runs to 250 rather than 260.
            Assert.Equal(new[] { "100", "140", "180", "220" }, Column(grid, 1));
            Assert.Equal(new[] { "140", "180", "220", "250" }, Column(grid, 2));
        }

        [Fact]
        public void GenerateRefusesBadRangesAndAsksBeforeReplacingRows()
        {
            Action generate = () => Click(form, "OnGenerateClick");
            string[] loaded = Column(grid, 0);
            // Three refused inputs: the start above the end, a zero step, and a step of 150 that
            // is wider than the whole 100 to 200 range.
            foreach (var input in new[] { new[] { "300", "200", "10" }, new[] { "100", "200", "0" }, new[] { "100", "200", "150" } })
            {
                Get<TextBox>(form, "startTextBox").Text = input[0];
                Get<TextBox>(form, "endTextBox").Text = input[1];
                Get<TextBox>(form, "stepTextBox").Text = input[2];
                // Each refusal shows exactly one message and leaves the loaded rows untouched.
                Assert.Single(AnswerInTurn(generate, "OK"));
                Assert.Equal(loaded, Column(grid, 0));
            }
            // Start and end are still 100 and 200 from the last loop pass, so with step 50 the
            // ranges become 100-150 and 150-200.
            form.FillGridRows(new List<Cut> { new Cut { Name = "kept", StartTemp = 1, EndTemp = 2 } }, true);
            Get<TextBox>(form, "stepTextBox").Text = "50";
            // Answering "No" to the replace question keeps the existing row.
            AnswerInTurn(generate, "No");
            Assert.Equal(new[] { "kept" }, Column(grid, 0));
            AnswerInTurn(generate, "Yes");
            Assert.Equal(new[] { "100", "150" }, Column(grid, 1));
        }

        [Fact]
        public void RecalculateFillsWtPercentFromTheMergedCurve()
        {
            // Recalculate needs a merged curve in the session, and LoadAndMerge supplies it.
            LoadAndMerge();
            Click(form, "OnRecalculateClick");

            // The shipped cut points (in F) shown in C: 160, 350, 500, 650 and 1000 F are 71.1, 176.7, 260, 343.3 and 537.8 C.
            // Up to 13 % the DHA curve: 71.1 C lies between 5 % (68.7 C) and 6 % (80.7 C). Above, the SimDis curve 0.9 % later
            // (its 12.2 % joins at 13.1 %): 176.7 C lies between its 17 % (175 C) and 18 % (180 C), and so on; the open end takes the rest.
            double[] upTo = { 5 + 2.4 / 12, 17 + 1.7 / 5 + 0.9, 32 + 4 / 5.5 + 0.9, 47 + 4.8 / 5.5 + 0.9, 80 + 2.8 / 7.5 + 0.9, 100 };
            // Column 3 holds each cut's weight percent. The expected values are differences of the
            // cumulative upTo values, for example 17.34 + 0.9 − 5.2 for the second cut.
            double[] inC = Column(grid, 3).Select(double.Parse).ToArray();
            // The five shipped cut points plus the open-ended last row give six rows.
            Assert.Equal(6, inC.Length);
            for (int i = 0; i < 6; i++)
                Assert.Equal(upTo[i] - (i == 0 ? 0 : upTo[i - 1]), inC[i], 0.02);

            // in F the DHA's own F column: 160 F lies between 5 % (155.7 F) and 6 % (177.3 F); the other cuts agree with C
            Settings.SimdisResultsInDegF = true;
            // Reloading in Fahrenheit converts the cut temperatures. The first cut then
            // interpolates on the DHA Fahrenheit column, giving 5 + 4.3/21.6 ≈ 5.199 %.
            Click(form, "OnReloadDefaultClick");
            double[] inF = Column(grid, 3).Select(double.Parse).ToArray();
            Assert.Equal(5 + 4.3 / 21.6, inF[0], 0.005);
            // All six cuts must agree with the Celsius results within 0.05 %, since both units
            // describe the same curve.
            for (int i = 0; i < 6; i++)
                Assert.Equal(inC[i], inF[i], 0.05);
        }

        [Fact]
        public void SaveAsDefaultThenReloadInTheOtherUnit()
        {
            // One closed cut and one open-ended cut that runs to YieldCalculator.ReferenceTemp.
            form.FillGridRows(new List<Cut> { new Cut { Name = "light", StartTemp = 0, EndTemp = 100.3 }, new Cut { Name = "rest", StartTemp = 100.3, EndTemp = YieldCalculator.ReferenceTemp } }, true);

            Assert.Equal(new[] { "Done." }, AnswerInTurn(() => Click(form, "OnSaveDefaultClick"), "OK"));
            // The file is saved in the unit that is current when saving, here Celsius.
            Assert.Contains("InDegC=True", File.ReadAllText(AppPaths.CutPointsIniPath));

            Settings.SimdisResultsInDegF = true;
            Click(form, "OnReloadDefaultClick");

            Assert.Equal(new[] { "light", "rest" }, Column(grid, 0));
            // 0 C reads back as 32 F. 100.3 C × 1.8 + 32 = 212.54 F, which is kept to one decimal.
            Assert.Equal(new[] { "32", "212.5" }, Column(grid, 1)); // 212.54 F, to the program's one decimal
            // The open-end marker ReferenceTemp is not converted, so it reads back unchanged in
            // Fahrenheit.
            Assert.Equal(new[] { "212.5", YieldCalculator.ReferenceTemp.ToString() }, Column(grid, 2));
            // The units box follows the reload and shows the Fahrenheit name.
            Assert.Equal(form.GetUnitName(false), Get<TextBox>(form, "unitsTextBox").Text);
        }

        [Fact]
        public void ExportToConfigsAndImportReplacingOrAppending()
        {
            // The export dialog is answered with a bare file name, and the file is expected in the
            // Configs folder next to the test binaries.
            string exported = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configs", "cutpoints-test.ini");
            Directory.CreateDirectory(Path.GetDirectoryName(exported)); // as at startup
            try
            {
                form.FillGridRows(new List<Cut> { new Cut { Name = "mid", StartTemp = 100, EndTemp = 200 } }, true);
                AnswerInTurn(() => Click(form, "OnExportFileClick"), "file:cutpoints-test.ini", "OK");
                Assert.Contains("InDegC=True", File.ReadAllText(exported));

                Settings.SimdisResultsInDegF = true;
                // "Yes" replaces the grid with the imported rows. The file was written in Celsius,
                // so 100 C shows as 212 F in the Fahrenheit grid.
                AnswerInTurn(() => Click(form, "OnImportClick"), "Yes", "file:cutpoints-test.ini", "OK");
                Assert.Equal(new[] { "212" }, Column(grid, 1));
                AnswerInTurn(() => Click(form, "OnImportClick"), "No", "file:cutpoints-test.ini", "OK");
                // "No" appends the imported row instead, so the same 212 to 392 F range now
                // appears twice.
                Assert.Equal(new[] { "212", "212" }, Column(grid, 1));
                Assert.Equal(new[] { "392", "392" }, Column(grid, 2));
            }
            finally
            {
                // The exported file is removed even when an assertion fails.
                File.Delete(exported);
            }
        }

        [Fact]
        public void RowsAreAddedInsertedDeletedAndClearedAndTheButtonsComeBackAfterAnEdit()
        {
            // While a new row is being edited, every one of these buttons is expected to be
            // disabled.
            var rowButtons = new[] { "addRowButton", "insertAboveButton", "insertBelowButton", "deleteRowsButton", "saveDefaultButton", "recalculateButton", "reloadDefaultButton" }
                .Select(b => Get<Button>(form, b)).ToList();
            form.FillGridRows(new List<Cut> { new Cut { Name = "a", StartTemp = 0, EndTemp = 100 } }, true);
            grid.CurrentCell = grid.Rows[0].Cells[0];

            // Inserting above the current row puts a new row at index 0 and opens its name cell
            // for editing.
            Click(form, "OnInsertRowAboveClick");
            Assert.True(grid.IsCurrentCellInEditMode);
            Assert.All(rowButtons, b => Assert.False(b.Enabled));
            grid.EditingControl.Text = "above";
            grid.EndEdit();
            // Committing the edit enables all of the buttons again.
            Assert.All(rowButtons, b => Assert.True(b.Enabled));

            // The current cell is now the inserted row 0, so "below" lands at index 1, ahead of
            // "a", and "last" is added at the end.
            Click(form, "OnInsertRowBelowClick");
            grid.EditingControl.Text = "below";
            grid.EndEdit();
            Click(form, "OnAddRowClick");
            grid.EditingControl.Text = "last";
            grid.EndEdit();
            Assert.Equal(new[] { "above", "below", "a", "last" }, Column(grid, 0));
            // a unit change converts the filled cells and leaves the new rows' empty cells empty
            form.ConvertColumnsToFahrenheit();
            // Only row "a" had temperatures: 0 C becomes 32 F and 100 C becomes 212 F. The three
            // typed rows keep their empty cells.
            Assert.Equal(new[] { "", "", "32", "" }, Column(grid, 1));
            Assert.Equal(new[] { "", "", "212", "" }, Column(grid, 2));
            // Converting back turns 32 F into 0 again, so a round trip keeps the value.
            form.ConvertColumnsToCelsius();
            Assert.Equal(new[] { "", "", "0", "" }, Column(grid, 1));

            grid.ClearSelection();
            // Only selected rows are deleted, so selecting row 1 alone removes "below".
            grid.Rows[1].Selected = true;
            Click(form, "OnDeleteRowClick");
            Assert.Equal(new[] { "above", "a", "last" }, Column(grid, 0));

            // Clearing asks first, and "Yes" empties the grid.
            AnswerInTurn(() => Click(form, "OnClearGridClick"), "Yes");
            Assert.Equal(0, grid.RowCount);
        }

        [Fact]
        public void CellsTakeANumberOrTheNoneWordForAnOpenEnd()
        {
            form.FillGridRows(new List<Cut> { new Cut { Name = "a", StartTemp = 0, EndTemp = 100 } }, true);

            // A start temperature that is not a number fails validation: EndEdit returns false and
            // the row shows an error text.
            Type(0, 1, "abc");
            Assert.False(grid.EndEdit());
            Assert.NotEmpty(grid.Rows[0].ErrorText);
            grid.EditingControl.Text = "300";
            Assert.True(grid.EndEdit());

            Type(0, 2, "x");
            Assert.False(grid.EndEdit());
            // "None" is accepted in the end column and is stored as the ReferenceTemp value, which
            // marks an open end. Accepting it also clears the row's error.
            grid.EditingControl.Text = "None";
            Assert.True(grid.EndEdit());
            Assert.Equal(YieldCalculator.ReferenceTemp.ToString(), grid.Rows[0].Cells[2].Value);
            Assert.Empty(grid.Rows[0].ErrorText);
        }

        [Fact]
        public void CarbonNumberEditorLoadsInEitherUnitEditsSavesReloadsAndSendsItsTable()
        {
            // The editor loads a sample file copied over the application's file. Dispose restores
            // the original afterwards.
            File.Copy(Sample("cutpoints", "CarbonNumberCutPoints.ini"), AppPaths.CarbonNumberCutPointsIniPath, true);
            using (var editor = new MainForm2())
            {
                editor.Show();
                var cuts = Get<DataGridView>(editor, "TemperatureGrid");
                Assert.Equal(new[] { "C5", "C6" }, Column(cuts, 0));
                Assert.Equal(new[] { "0", "50" }, Column(cuts, 1));
                Assert.Equal("°C", Get<RadioButton>(editor, "PrimaryRadio").Text);
                Assert.Equal("°F", Get<RadioButton>(editor, "SecondaryRadio").Text);
                // Choosing °F converts the shown start temperatures: 0 C becomes 32 F and 50 C
                // becomes 122 F.
                Get<RadioButton>(editor, "SecondaryRadio").Checked = true;
                Assert.Equal(new[] { "32", "122" }, Column(cuts, 1));
                Get<RadioButton>(editor, "PrimaryRadio").Checked = true;

                // Edit mode makes the temperature columns writable.
                Click(editor, "EditRowButton_Click");
                Assert.False(cuts.Columns[1].ReadOnly);
                // With a non-numeric end temperature, Apply only shows a message, and the file is
                // not written in Celsius.
                cuts.Rows[1].Cells[2].Value = "bad";
                AnswerInTurn(() => Click(editor, "ApplyButton_Click"), "OK");
                Assert.DoesNotContain("InDegC=True", File.ReadAllText(AppPaths.CarbonNumberCutPointsIniPath));

                cuts.Rows[1].Cells[2].Value = "120";
                // The good value and a cleared row error together let the second Apply write the
                // file, with InDegC=True and the new end of 120.
                cuts.Rows[1].ErrorText = string.Empty;
                AnswerInTurn(() => Click(editor, "ApplyButton_Click"), "OK");
                Assert.Contains("InDegC=True", File.ReadAllText(AppPaths.CarbonNumberCutPointsIniPath));
                Assert.Contains("EndTemp=120", File.ReadAllText(AppPaths.CarbonNumberCutPointsIniPath));

                // An unsaved change that Reload discards: the starts go back to the saved 0 and
                // 50.
                cuts.Rows[0].Cells[1].Value = "7";
                Click(editor, "ReloadButton_Click");
                Assert.Equal(new[] { "0", "50" }, Column(cuts, 1));

                form.FillGridRows(new List<Cut> { new Cut { Name = "gas", StartTemp = -100, EndTemp = 0 } }, true);
                // Confirm sends the editor's table to the main grid. "No" appends it after the
                // existing "gas" row, and "OK" closes the message that follows.
                AnswerInTurn(() => Click(editor, "ConfirmButton_Click"), "No", "OK");
                Assert.Equal(new[] { "gas", "C5", "C6" }, Column(grid, 0));
                // "Yes" replaces the main grid with the carbon-number cuts, whose ends include the
                // 120 applied above.
                AnswerInTurn(() => Click(editor, "ConfirmButton_Click"), "Yes", "OK");
                Assert.Equal(new[] { "C5", "C6" }, Column(grid, 0));
                Assert.Equal(new[] { "50", "120" }, Column(grid, 2));
                editor.Close();
            }
        }
    }
}
