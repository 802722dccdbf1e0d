/*
 * Fills and styles four result grids of distillation points (DHA, simdis, merged and evened), and
 * edits a grid of named cut ranges whose yields are computed on demand. Each result grid follows
 * the same path: Show clears the rows, Add appends one row per point that has no NaN value, and
 * the format method styles the grid once it holds rows. The cut-points grid is loaded and saved
 * through YieldCalculator.LoadCuts and ResultFile. It is recomputed by clearing the computed
 * column, reading the ranges back, running YieldCalculator and writing each yield into the row it
 * matches. Cell and text-box validators set error text and colours. Every file and compute path
 * picks a unit flag from Settings.SimdisResultsInDegF, and MarkButtonDirty or MarkButtonClean
 * marks whether the save, recalculate and generate buttons have pending work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm3 : Form
    {
        /// <summary>
        /// Will do style for the results grid
        /// </summary>
        public void ApplyDhaComponentsGridLayout()
        {
            DataGridView grid = dhaComponentsGrid;
            // Styling runs only when the row count differs from the value read from ResourceData;
            // when they are equal the grid keeps whatever look it already had.
            if (grid.Rows.Count == global::App.ResourceData.ReadInt32(948))
            {
            }
            else
            {
                // The scroll bar mode, row header visibility, header alignment and multi-select
                // flag all come from ResourceData values cast to their WinForms types, so the
                // stored numbers must be valid members of those enums.
                grid.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(952);
                grid.Font = ApplicationHelpers.MediumFont;
                grid.RowHeadersVisible = (global::App.ResourceData.ReadInt32(956) != 0);
                // Columns are addressed by index, so the indices read from ResourceData must match
                // the grid's column order; each format string comes from ApplicationHelpers, which
                // is where display precision is set.
                grid.Columns[global::App.ResourceData.ReadInt32(960)].DefaultCellStyle.Format = ApplicationHelpers.GetRetentionTimeFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(964)].DefaultCellStyle.Format = ApplicationHelpers.GetRetentionIndexFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(968)].DefaultCellStyle.Format = ApplicationHelpers.GetMassPercentFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(972)].DefaultCellStyle.Format = ApplicationHelpers.GetCumulativeMassPercentFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(976)].DefaultCellStyle.Format = ApplicationHelpers.GetBpcFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(980)].DefaultCellStyle.Format = ApplicationHelpers.GetBpfFormat();
                // Only the header captions of the two temperature columns change here; their cell
                // values and formats come from the lines above.
                grid.Columns[global::App.ResourceData.ReadInt32(984)].HeaderText = ApplicationHelpers.GetDegCLabel();
                grid.Columns[global::App.ResourceData.ReadInt32(988)].HeaderText = ApplicationHelpers.GetDegFLabel();
                // A frozen column stays in view while the grid scrolls sideways, and so do the
                // columns to its left.
                grid.Columns[global::App.ResourceData.ReadInt32(992)].Frozen = (global::App.ResourceData.ReadInt32(996) != 0);
                // This loop is foreach written out by hand; the non-generic enumerator may or may
                // not implement IDisposable, so the finally block checks at run time and disposes
                // it only when it does.
                IEnumerator enumerator = grid.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn)enumerator.Current;
                        // The same header alignment is applied to every column, so the columns
                        // share a single header style.
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment) global::App.ResourceData.ReadInt32(1000);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // The multi-select flag is set after the columns are styled, so it applies to the
                // selection and copy behaviour of the finished grid.
                grid.MultiSelect = (global::App.ResourceData.ReadInt32(1004) != 0);
            }
        }

        /// <summary>
        /// Copies the DHA points grid in whatever layout and format it currently shows.
        /// </summary>
        private void OnDhaPointsCopyClick(object sender, EventArgs e)
        {
            ApplicationHelpers.CopyGridToClipboard(dhaPointsGrid);
        }

        #region result grids
        /// <summary>
        /// Rows are cleared before the input is checked, so a null list or a list whose count
        /// equals the stored value leaves the grid empty instead of showing stale points.
        /// </summary>
        public void ShowDhaPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = dhaPointsGrid;
            grid.Rows.Clear();
            if (points == null)
            {
            }
            else
            {
                // An early return here skips both adding and formatting, so the grid keeps its
                // previous styling.
                if (points.Count == global::App.ResourceData.ReadInt32(1008))
                    return;
                // Rows are added before formatting because ApplyDhaPointsGridFormat looks at the
                // row count before it styles anything.
                AddDhaPoints(points);
                ApplyDhaPointsGridFormat();
            }
        }

        /// <summary>
        /// Appends rows without clearing, so calling it directly adds to what is already shown;
        /// ShowDhaPoints is the entry point that replaces the contents.
        /// </summary>
        public void AddDhaPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = dhaPointsGrid;
            if (points == null)
            {
                return;
            }

            // A list whose count equals the stored value is treated like null and adds nothing.
            if (points.Count == global::App.ResourceData.ReadInt32(1012))
            {
                return;
            }

            List<global::App.DistillationPoint>.Enumerator enumerator = points.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    // A point is dropped when any one of its three values is NaN, so the grid can
                    // end up with fewer rows than the list has points; for example, a point with a
                    // weight of 10 and a DegC of NaN adds no row.
                    global::App.DistillationPoint point = enumerator.Current;
                    // Skip rows with NoValue

                    if (double.IsNaN(point.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(point.DegC))
                        continue;

                    if (double.IsNaN(point.DegF))
                        continue;


                    // After Rows.Add, the target row is found by subtracting a stored offset from
                    // RowCount, and each value goes into the column whose index is read from
                    // ResourceData.
                    grid.Rows.Add();
                    // Values are stored as raw doubles; how they look on screen depends on the
                    // column Format that ApplyDhaPointsGridFormat sets.
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1016)].Cells[global::App.ResourceData.ReadInt32(1020)].Value =
                        point.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1024)].Cells[global::App.ResourceData.ReadInt32(1028)].Value =
                        point.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1032)].Cells[global::App.ResourceData.ReadInt32(1036)].Value =
                        point.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }


        /// <summary>
        /// Styles the DHA points grid with format strings that belong to that grid; the header
        /// captions use the same DegC and DegF labels as the other grids.
        /// </summary>
        public void ApplyDhaPointsGridFormat()
        {
            DataGridView grid = this.dhaPointsGrid;
            // When the row count equals the stored value the method returns at once; otherwise the
            // block below runs.
            if (grid.Rows.Count == global::App.ResourceData.ReadInt32(1040))
            return;
            {
                grid.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1044);
                grid.Font = ApplicationHelpers.MediumFont;
                grid.RowHeadersVisible = global::App.ResourceData.ReadInt32(1048) != 0;
                grid.Columns[global::App.ResourceData.ReadInt32(1052)].DefaultCellStyle.Format = ApplicationHelpers.GetDhaWeightFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1056)].DefaultCellStyle.Format = ApplicationHelpers.GetDhaDegCFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1060)].DefaultCellStyle.Format = ApplicationHelpers.GetDhaDegFFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1064)].HeaderText = ApplicationHelpers.GetDegCLabel();
                grid.Columns[global::App.ResourceData.ReadInt32(1068)].HeaderText = ApplicationHelpers.GetDegFLabel();
                // Disposes the column enumerator the same way as ApplyDhaComponentsGridLayout,
                // with a run-time IDisposable check.
                IEnumerator enumerator = grid.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn)enumerator.Current;
                        column.HeaderCell.Style.Alignment =
                            (DataGridViewContentAlignment) global::App.ResourceData.ReadInt32(1072);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                // Multi-select is set last, once the column styling is done.
                grid.MultiSelect = (global::App.ResourceData.ReadInt32(1076) != 0);
            }
        }

        /// <summary>
        /// Copies the simdis points grid as it is currently shown.
        /// </summary>
        private void OnSimdisPointsCopyClick(object sender, EventArgs e)
        {
            ApplicationHelpers.CopyGridToClipboard(simdisPointsGrid);
        }

        /// <summary>
        /// Works like ShowDhaPoints, but on the simdis grid: it clears first, so null or
        /// count-threshold input leaves the grid empty.
        /// </summary>
        public void ShowSimdisPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = simdisPointsGrid;
            grid.Rows.Clear();
            if (points == null)
            {
            }
            else
            {
                // Returning here skips formatting as well as adding rows.
                if (points.Count == global::App.ResourceData.ReadInt32(1080))
                    return;
                AddSimdisPoints(points);
                ApplySimdisPointsGridFormat();
            }
        }

        /// <summary>
        /// Appends simdis points without clearing the rows already there.
        /// </summary>
        public void AddSimdisPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = this.simdisPointsGrid;
            if (points == null)
            {
                return;
            }

            if (points.Count == global::App.ResourceData.ReadInt32(1084))
            {
                return;
            }

            // Uses the same NaN filter as AddDhaPoints: a point with any NaN among its weight,
            // DegC or DegF is left out.
            List<global::App.DistillationPoint>.Enumerator enumerator = points.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::App.DistillationPoint point = enumerator.Current;
                    // Skip rows with NoValue

                    if (double.IsNaN(point.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(point.DegC))
                        continue;

                    if (double.IsNaN(point.DegF))
                        continue;


                    // Writes the three values into the row at RowCount minus a stored offset,
                    // using the stored column indices.
                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1088)].Cells[global::App.ResourceData.ReadInt32(1092)].Value =
                        point.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1096)].Cells[global::App.ResourceData.ReadInt32(1100)].Value =
                        point.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1104)].Cells[global::App.ResourceData.ReadInt32(1108)].Value =
                        point.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Styles the simdis grid with the simdis-specific format getters, and only when its row
        /// count differs from the stored value.
        /// </summary>
        public void ApplySimdisPointsGridFormat()
        {
            DataGridView grid = simdisPointsGrid;
            if (grid.Rows.Count == global::App.ResourceData.ReadInt32(1112))
            {
            }
            else
            {
                grid.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1116);
                grid.Font = ApplicationHelpers.MediumFont;
                grid.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1120) != 0);
                grid.Columns[global::App.ResourceData.ReadInt32(1124)].DefaultCellStyle.Format = ApplicationHelpers.GetSimdisWeightFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1128)].DefaultCellStyle.Format = ApplicationHelpers.GetSimdisDegCFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1132)].DefaultCellStyle.Format = ApplicationHelpers.GetSimdisDegFFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1136)].HeaderText = ApplicationHelpers.GetDegCLabel();
                grid.Columns[global::App.ResourceData.ReadInt32(1140)].HeaderText = ApplicationHelpers.GetDegFLabel();
                IEnumerator enumerator = grid.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn)enumerator.Current;
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1144);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                grid.MultiSelect = (global::App.ResourceData.ReadInt32(1148) != 0);
            }
        }

        private void OnMergedPointsCopyClick(object sender, EventArgs e)
        {
            ApplicationHelpers.CopyGridToClipboard(mergedPointsGrid);
        }

        /// <summary>
        /// Unlike the other Show methods, a null list returns right after the clear, but the effect
        /// is the same: an empty grid with its styling left as it was.
        /// </summary>
        public void ShowMergedPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = mergedPointsGrid;
            grid.Rows.Clear();
            if (points == null)
                return;
            // A count equal to the stored value skips both adding and formatting.
            if (points.Count == global::App.ResourceData.ReadInt32(1152))
            {
            }
            else
            {
                AddMergedPoints(points);
                ApplyMergedPointsGridFormat();
            }
        }

        /// <summary>
        /// Appends merged points, leaving out any point that has a NaN value, the same way as the
        /// other Add methods.
        /// </summary>
        public void AddMergedPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = this.mergedPointsGrid;
            if (points == null)
            {
                return;
            }

            if (points.Count == global::App.ResourceData.ReadInt32(1156))
            {
                return;
            }

            List<global::App.DistillationPoint>.Enumerator enumerator = points.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::App.DistillationPoint point = enumerator.Current;
                    if (double.IsNaN(point.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(point.DegC))
                        continue;

                    if (double.IsNaN(point.DegF))
                        continue;


                    // Fills weight, DegC and DegF through the same row-offset and column-index
                    // pattern as the other result grids.
                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1160)].Cells[global::App.ResourceData.ReadInt32(1164)].Value =
                        point.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1168)].Cells[global::App.ResourceData.ReadInt32(1172)].Value =
                        point.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1176)].Cells[global::App.ResourceData.ReadInt32(1180)].Value =
                        point.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        /// <summary>
        /// Uses the merged-specific format getters; apart from that it follows the shared styling
        /// order.
        /// </summary>
        public void ApplyMergedPointsGridFormat()
        {
            DataGridView grid = mergedPointsGrid;
            if (grid.Rows.Count == global::App.ResourceData.ReadInt32(1184))
            {
            }
            else
            {
                grid.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1188);
                grid.Font = ApplicationHelpers.MediumFont;
                grid.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1192) != 0);
                grid.Columns[global::App.ResourceData.ReadInt32(1196)].DefaultCellStyle.Format = ApplicationHelpers.GetMergedWeightFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1200)].DefaultCellStyle.Format = ApplicationHelpers.GetMergedDegCFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1204)].DefaultCellStyle.Format = ApplicationHelpers.GetMergedDegFFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1208)].HeaderText = ApplicationHelpers.GetDegCLabel();
                grid.Columns[global::App.ResourceData.ReadInt32(1212)].HeaderText = ApplicationHelpers.GetDegFLabel();
                IEnumerator enumerator = grid.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn)enumerator.Current;
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1216);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                grid.MultiSelect = (global::App.ResourceData.ReadInt32(1220) != 0);
            }
        }

        private void OnEvenedPointsCopyClick(object sender, EventArgs e)
        {
            ApplicationHelpers.CopyGridToClipboard(evenedPointsGrid);
        }

        /// <summary>
        /// Replaces the contents of the evened grid, and formats it only when the list is non-null
        /// and its count differs from the stored value.
        /// </summary>
        public void ShowEvenedPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = evenedPointsGrid;
            grid.Rows.Clear();
            if (points == null)
            {
            }
            else
            {
                if (points.Count == global::App.ResourceData.ReadInt32(1224))
                    return;
                AddEvenedPoints(points);
                ApplyEvenedPointsGridFormat();
            }
        }

        /// <summary>
        /// Does the same job as the other Add methods, but with a foreach loop; the
        /// compiler-generated enumerator is disposed in the same way as the explicit ones.
        /// </summary>
        public void AddEvenedPoints(List<global::App.DistillationPoint> points)
        {
            DataGridView grid = evenedPointsGrid;
            if (points == null) return;

            if (points.Count == global::App.ResourceData.ReadInt32(1228))
            {
            }
            else
            {
                foreach (DistillationPoint point in points)
                {
                    // Skip rows with NoValue

                    if (double.IsNaN(point.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(point.DegC))
                        continue;

                    if (double.IsNaN(point.DegF))
                        continue;


                    // Each point that passes the filter appends a row, whose three cells are
                    // addressed through stored offsets and column indices.
                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1232)].Cells[global::App.ResourceData.ReadInt32(1236)].Value =
                        point.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1240)].Cells[global::App.ResourceData.ReadInt32(1244)].Value =
                        point.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1248)].Cells[global::App.ResourceData.ReadInt32(1252)].Value =
                        point.DegF;
                }
            }
        }

        /// <summary>
        /// Styles the evened grid with its own format getters, after the same row-count check.
        /// </summary>
        public void ApplyEvenedPointsGridFormat()
        {
            DataGridView grid = evenedPointsGrid;
            if (grid.Rows.Count == global::App.ResourceData.ReadInt32(1256))
            {
            }
            else
            {
                grid.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1260);
                grid.Font = ApplicationHelpers.MediumFont;
                grid.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1264) != 0);
                grid.Columns[global::App.ResourceData.ReadInt32(1268)].DefaultCellStyle.Format = ApplicationHelpers.GetEvenedWeightFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1272)].DefaultCellStyle.Format = ApplicationHelpers.GetEvenedDegCFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1276)].DefaultCellStyle.Format = ApplicationHelpers.GetEvenedDegFFormat();
                grid.Columns[global::App.ResourceData.ReadInt32(1280)].HeaderText = ApplicationHelpers.GetDegCLabel();
                grid.Columns[global::App.ResourceData.ReadInt32(1284)].HeaderText = ApplicationHelpers.GetDegFLabel();
                IEnumerator enumerator = grid.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn column = (DataGridViewColumn)enumerator.Current;
                        column.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1288);
                    }
                }
                finally
                {
                    IDisposable disposable = enumerator as IDisposable;
                    if (disposable != null)
                    {
                        disposable.Dispose();
                    }
                }

                grid.MultiSelect = (global::App.ResourceData.ReadInt32(1292) != 0);
            }
        }
        #endregion

        #region parse
        /// <summary>
        /// A manual recalculation re-reads the ranges from the cut-points grid and refreshes the
        /// computed column.
        /// </summary>
        private void OnRecalculateClick(object sender, EventArgs e)
        {
           RecalculateGrid();
        }

        #endregion
        #region file operations

        /// <summary>
        /// Delegates to GenerateCuts; the start, end and step text-box handlers below mark the
        /// generate button's state.
        /// </summary>
        private void OnGenerateClick(object sender, EventArgs e)
        {
           GenerateCuts();
        }

        /// <summary>
        /// Clearing needs confirmation; nothing happens when the row count equals the stored value.
        /// </summary>
        private void OnClearGridClick(object sender, EventArgs e)
        {
          if (cutPointsGrid.RowCount == global::App.ResourceData.ReadInt32(1296))
                return;
            // The prompt text comes from StringPool, and the button set and icon are stored values
            // cast to their MessageBox enums.
            string message = StringPool.GetString(2199);

            DialogResult answer = MessageBox.Show(message, AppTheme.MessageBoxTitle,
                (MessageBoxButtons)global::App.ResourceData.ReadInt32(1300),
                (MessageBoxIcon)global::App.ResourceData.ReadInt32(1304));
            // The answer is compared as an integer with a stored value; a match leaves the grid
            // untouched.
            if ((int)answer == global::App.ResourceData.ReadInt32(1308))
                return;
            // Once the rows are gone, the save button is marked dirty, since the grid no longer
            // matches the saved default file.
            ClearGridRows(cutPointsGrid);
          MarkButtonDirty(saveDefaultButton);

        }

        /// <summary>
        /// Opens MainForm2 modally; ShowDialog blocks this handler until that form closes.
        /// </summary>
        private void OnCarbonNumberClick(object sender, EventArgs e)
        {
            MainForm2 dialog = new MainForm2();
            dialog.StartPosition = (FormStartPosition) global::App.ResourceData.ReadInt32(1312);
            dialog.ShowDialog();


        }

        /// <summary>
        /// Saves the current grid as the default cut-points file.
        /// </summary>
        private void OnSaveDefaultClick(object sender, EventArgs e)
        {
            ExportAllRecords();
        }

        /// <summary>
        /// Reloading replaces the whole grid with the default file, recalculates it and marks the
        /// save button clean.
        /// </summary>
        private void OnReloadDefaultClick(object sender, EventArgs e)
        {
            string path = ApplicationHelpers.GetCutPointsIniPath();
            LoadFileIntoGrid(path);
        }

        /// <summary>
        /// The success message appears only when ExportGridToFile returns true; an empty grid, no
        /// readable ranges or a cancelled save dialog all return false and show no message.
        /// </summary>
        private void OnExportFileClick(object sender, EventArgs e)
        {
            if (ExportGridToFile() == false) return;
            MessageBox.Show(StringPool.GetString(1399), AppTheme.MessageBoxTitle,
                (MessageBoxButtons)global::App.ResourceData.ReadInt32(1316),
                (MessageBoxIcon)global::App.ResourceData.ReadInt32(1320));
        }

        /// <summary>
        /// Asks whether the imported cuts should replace the grid or be added to it, then loads the
        /// chosen file into the cut-points grid.
        /// </summary>
        private void OnImportClick(object sender, EventArgs e)
        {
           DataGridView dataGrid = this.cutPointsGrid;
            // The clear flag starts from a stored value, and the user is asked only when the grid
            // has more rows than the stored threshold.
            bool clearGrid = global::App.ResourceData.ReadInt32(1324) != 0;
            if (dataGrid.RowCount > global::App.ResourceData.ReadInt32(1328))
            {
                string message = global::App.StringPool.GetString(2345);
                DialogResult answer = MessageBox.Show(message, global::App.AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1332),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1336));
                // Only the answer that matches the stored value changes the flag; any other answer
                // keeps the default.
                if ((int)answer == global::App.ResourceData.ReadInt32(1340))
                    clearGrid = (global::App.ResourceData.ReadInt32(1344) != 0);
            }
            // An empty or null path means the browse dialog was cancelled, and the import stops
            // silently.
            string path = ApplicationHelpers.BrowseOpenCutPointConfig();
            if (string.IsNullOrEmpty(path))
            {
            }
            else
            {
                // A path to a file that does not exist returns without a message;
                // ImportFileIntoGrid checks the same things again before it reads.
                if ((File.Exists(path) ? 1 : 0) == global::App.ResourceData.ReadInt32(1348))
                    return;
                // The completion message is shown even when ImportFileIntoGrid finds no cuts and
                // returns without changing the grid.
                ImportFileIntoGrid(clearGrid, path);
                MessageBox.Show(global::App.StringPool.GetString(1399), AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1352),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1356));
            }
        }
        #endregion file
        #region addremove

        /// <summary>
        /// Appends a blank row and puts the user straight into editing it.
        /// </summary>
        private void OnAddRowClick(object sender, EventArgs e)
        {
           DataGridView dataGrid = this.cutPointsGrid;
            dataGrid.Rows.Add();
            // The current cell is set to the row at RowCount minus a stored offset, in the stored
            // column, before editing begins.
            dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - global::App.ResourceData.ReadInt32(1360)].Cells[global::App.ResourceData.ReadInt32(1364)];
            // The stored flag is passed to BeginEdit as selectAll, which decides whether the
            // cell's text starts out selected.
            dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1368) != 0);
        }

        /// <summary>
        /// Removes every selected row, then marks the save button dirty.
        /// </summary>
        private void OnDeleteRowClick(object sender, EventArgs e)
        {
            DataGridView grid = cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1372))
            {
                return;
            }

            // Returns when the number of selected rows equals the stored value, so the save button
            // is not marked dirty when nothing is deleted.
            if (grid.SelectedRows.Count == global::App.ResourceData.ReadInt32(1376))
            {
                return;
            }

            IEnumerator enumerator = grid.SelectedRows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataGridViewRow row = (DataGridViewRow)enumerator.Current;
                    grid.Rows.Remove(row);
                }
            }
            finally
            {
                IDisposable disposable = enumerator as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }

            // The save button is marked dirty only after rows were actually removed.
            MarkButtonDirty(saveDefaultButton);

        }

        /// <summary>
        /// Inserts rows at the current row's index, which pushes the current row down, and then
        /// starts editing.
        /// </summary>
        private void OnInsertRowAboveClick(object sender, EventArgs e)
        {
            DataGridView dataGrid = cutPointsGrid;
            if (dataGrid.RowCount == global::App.ResourceData.ReadInt32(1380))
                return;
            // The second argument is the number of rows to insert, read from ResourceData.
            dataGrid.Rows.Insert(dataGrid.CurrentRow.Index, global::App.ResourceData.ReadInt32(1384));
            // After the insert the current row's index has changed, so the target row is found
            // relative to that new index by a stored offset.
            dataGrid.CurrentCell = dataGrid.Rows[(dataGrid.CurrentRow.Index - global::App.ResourceData.ReadInt32(1388))].Cells[global::App.ResourceData.ReadInt32(1392)];
            dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1396) != 0);
        }

        /// <summary>
        /// Works like the insert-above handler, but inserts at the current index plus a stored
        /// offset.
        /// </summary>
        private void OnInsertRowBelowClick(object sender, EventArgs e)
        {
            DataGridView dataGrid = cutPointsGrid;
            if (dataGrid.RowCount == global::App.ResourceData.ReadInt32(1400))
                return;
            // The insert position and the row count are both read from ResourceData.
            dataGrid.Rows.Insert(dataGrid.CurrentRow.Index + global::App.ResourceData.ReadInt32(1404), global::App.ResourceData.ReadInt32(1408));
            dataGrid.CurrentCell = dataGrid.Rows[(dataGrid.CurrentRow.Index + global::App.ResourceData.ReadInt32(1412))].Cells[global::App.ResourceData.ReadInt32(1416)];
            dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1420) != 0);
        }


        #endregion


        #region Validation and Textbox changed

        /// <summary>
        /// Checks the start value and then sets the generate button's state from HasInputErrors,
        /// which looks at all the inputs, not only this box.
        /// </summary>
        private void OnStartBoxChanged(object sender, EventArgs e)
        {
            TextBox textBox = startTextBox;
            ValidateNumericTextBox(textBox);
            // With errors present the generate button is marked dirty; with none it is marked
            // clean.
            if (HasInputErrors())
            {
                MarkButtonDirty(generateButton);
            }
            else
            {
                MarkButtonClean(generateButton);
            }
        }

        /// <summary>
        /// Handles the end value with the same numeric check and the same button update as the
        /// start box.
        /// </summary>
        private void OnEndBoxChanged(object sender, EventArgs e)
        {
            TextBox textBox = endTextBox;
            ValidateNumericTextBox(textBox);
            if (HasInputErrors())
            {
                MarkButtonDirty(generateButton);
            }
            else
            {
                MarkButtonClean(generateButton);
            }
        }

        /// <summary>
        /// Unlike the start and end boxes, the step value also goes through the upper-bound check
        /// in ValidateBoundedTextBox.
        /// </summary>
        private void OnStepBoxChanged(object sender, EventArgs e)
        {
            TextBox textBox = stepTextBox;
            ValidateBoundedTextBox(textBox);
            if (HasInputErrors())
            {
                MarkButtonDirty(generateButton);
            }
            else
            {
                MarkButtonClean(generateButton);
            }
        }

        /// <summary>
        /// While a cell is being edited, the action, save, recalculate and reload buttons take the
        /// enabled states read from ResourceData; OnCellEndEdit applies another set of stored
        /// states when the edit ends.
        /// </summary>
        private void OnCellEditStateChanged(object sender, DataGridViewCellCancelEventArgs e)
        {
            SetActionButtonsEnabled(global::App.ResourceData.ReadInt32(1424) != 0);
            saveDefaultButton.Enabled = (global::App.ResourceData.ReadInt32(1428) != 0);
            recalculateButton.Enabled = (global::App.ResourceData.ReadInt32(1432) != 0);
            reloadDefaultButton.Enabled = (global::App.ResourceData.ReadInt32(1436) != 0);
        }

        /// <summary>
        /// After an edit, it swaps the keyword for the reference temperature, validates the row and
        /// updates the buttons.
        /// </summary>
        private void OnCellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = cutPointsGrid;
            // When the edited column is the stored one and its text equals the pooled keyword, the
            // cell is rewritten as the text of YieldCalculator.ReferenceTemp, so later parsing
            // sees a number.
            if (e.ColumnIndex == global::App.ResourceData.ReadInt32(1440) &&
                Convert.ToString(grid.Rows[e.RowIndex].Cells[global::App.ResourceData.ReadInt32(1444)].Value) == global::App.StringPool.GetString(2561))
                grid.Rows[e.RowIndex].Cells[global::App.ResourceData.ReadInt32(1448)].Value = global::App.YieldCalculator.ReferenceTemp.ToString();
            bool rowIsValid = (global::App.ResourceData.ReadInt32(1452) != 0);
            // Every column from the stored start to the stored end, in the stored step, is checked
            // with ValidateCell; a single failing column is enough to change the row's validity
            // flag.
            for (int column = global::App.ResourceData.ReadInt32(1456); column < global::App.ResourceData.ReadInt32(1460); column += global::App.ResourceData.ReadInt32(1464))
            {
                if ((ValidateCell(e.RowIndex, column) ? 1 : 0) == global::App.ResourceData.ReadInt32(1468))
                    rowIsValid = (global::App.ResourceData.ReadInt32(1472) != 0);
            }
            // A row that IsRowEmpty reports as empty gets its own stored validity, whatever the
            // column checks found.
            if (IsRowEmpty(e.RowIndex))
                rowIsValid = (global::App.ResourceData.ReadInt32(1476) != 0);
            // Clearing the error text removes the row header's error icon; setting it shows the
            // pooled message on that row.
            if (rowIsValid)
                grid.Rows[e.RowIndex].ErrorText = string.Empty;
            else
                grid.Rows[e.RowIndex].ErrorText = global::App.StringPool.GetString(2570);
            // Button states are restored from stored values, and both save and recalculate are
            // then marked dirty because the ranges have changed.
            SetActionButtonsEnabled(global::App.ResourceData.ReadInt32(1480) != 0);
            saveDefaultButton.Enabled = (global::App.ResourceData.ReadInt32(1484) != 0);
            recalculateButton.Enabled = (global::App.ResourceData.ReadInt32(1488) != 0);
            reloadDefaultButton.Enabled = (global::App.ResourceData.ReadInt32(1492) != 0);
            MarkButtonDirty(saveDefaultButton);
            MarkButtonDirty(recalculateButton);
        }

        /// <summary>
        /// Checks the typed value of the three cut columns before it is committed; other column
        /// indices fall through the switch and are not checked.
        /// </summary>
        private void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView grid = cutPointsGrid;
            switch (e.ColumnIndex)
            {
                case 0:

                    // Column 0 only has to be non-empty; its error text and Cancel flag come from
                    // the pooled string and the stored values.
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        grid.Rows[e.RowIndex].ErrorText = global::App.StringPool.GetString(2704);
                        // Setting e.Cancel keeps the cell in edit mode, so a rejected value stops
                        // the user from leaving the cell.
                        e.Cancel = (global::App.ResourceData.ReadInt32(1552) != 0);
                    }
                    else
                    {
                        e.Cancel = (global::App.ResourceData.ReadInt32(1556) != 0);
                        grid.Rows[e.RowIndex].ErrorText = string.Empty;
                    }

                    break;
                case 1:
                    // Column 1 must be accepted by ApplicationHelpers.IsDoubleValue; the result is
                    // turned into 1 or 0 and compared with a stored value.
                    if ((global::App.ApplicationHelpers.IsDoubleValue(e.FormattedValue.ToString()) ? 1 : 0) == global::App.ResourceData.ReadInt32(1560))
                    {
                        grid.Rows[e.RowIndex].ErrorText = global::App.StringPool.GetString(2769);
                        e.Cancel = (global::App.ResourceData.ReadInt32(1564) != 0);
                    }
                    else
                    {
                        grid.Rows[e.RowIndex].ErrorText = string.Empty;
                        e.Cancel = (global::App.ResourceData.ReadInt32(1568) != 0);
                    }

                    break;
                case 2:
                    // Column 2 accepts either the same pooled keyword that OnCellEndEdit replaces
                    // with the reference temperature, or any value IsDoubleValue accepts.
                    if (e.FormattedValue.ToString() == global::App.StringPool.GetString(2561))
                    {
                        grid.Rows[e.RowIndex].ErrorText = string.Empty;
                        e.Cancel = (global::App.ResourceData.ReadInt32(1572) != 0);
                    }
                    else if (global::App.ApplicationHelpers.IsDoubleValue(e.FormattedValue.ToString()))
                    {
                        grid.Rows[e.RowIndex].ErrorText = string.Empty;
                        e.Cancel = (global::App.ResourceData.ReadInt32(1576) != 0);
                    }
                    else
                    {
                        grid.Rows[e.RowIndex].ErrorText = global::App.StringPool.GetString(2890);
                        e.Cancel = (global::App.ResourceData.ReadInt32(1580) != 0);
                    }
                    break;
            }
        }

        /// <summary>
        /// Only text box editors are changed; their character casing comes from a stored value, so
        /// typed text, including the keyword, is cased the same way.
        /// </summary>
        private void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
                ((TextBox)e.Control).CharacterCasing = (CharacterCasing) global::App.ResourceData.ReadInt32(1584);
        }
        #endregion
        #region file operations

        /// <summary>
        /// The order matters: clear the grid, fill it from the file, compute the yields, and only
        /// then mark the save button clean, since the grid now matches the file.
        /// </summary>
        public void LoadFileIntoGrid(string filepath)
        {
            ClearGridRows(cutPointsGrid);
            RefreshFromFile(filepath);
            RecalculateGrid();
            MarkButtonClean(saveDefaultButton);
        }

        /// <summary>
        /// Resets the computed column so that rows no yield matches do not keep old results.
        /// </summary>
        private void ClearComputedColumns()
        {
            DataGridView grid = this.cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1588))
            {
                return;
            }

            // Rows are visited from a stored start index in stored steps, and the computed cell is
            // set to DBNull.
            int i = global::App.ResourceData.ReadInt32(1592);
            while (i < grid.RowCount)
            {
                grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1596)].Value = DBNull.Value;
                i += global::App.ResourceData.ReadInt32(1600);
            }
        }

        /// <summary>
        /// Loads cuts in the unit chosen by Settings.SimdisResultsInDegF and shows that unit's name
        /// in the units box.
        /// </summary>
        private void RefreshFromFile(string path)
        {
            // The unit flag starts from a stored value and is replaced by another stored value
            // when the DegF setting is on.
            bool useCelsius = (global::App.ResourceData.ReadInt32(1604) != 0);
            if (global::App.Settings.SimdisResultsInDegF)
                useCelsius = (global::App.ResourceData.ReadInt32(1608) != 0);
            LoadRecordsFromFile(useCelsius, path);
            unitsTextBox.Text = GetUnitName(useCelsius);
        }

        /// <summary>
        /// Clears the rows again before loading, so this method also replaces the grid when it is
        /// called on its own.
        /// </summary>
        private void LoadRecordsFromFile(bool useCelsius, string path)
        {
            cutPointsGrid.Rows.Clear();
            // LoadCuts can return null; both null and a count equal to the stored value leave the
            // grid empty.
            List<global::App.Cut> cuts = global::App.YieldCalculator.LoadCuts(useCelsius, path);
            if (cuts == null)
                return;
            if (cuts.Count == global::App.ResourceData.ReadInt32(1612))
            {
            }
            else
                FillGridRows(cuts, (global::App.ResourceData.ReadInt32(1616) != 0));
        }
        /// <summary>
        /// Appends one row per cut, holding its name and its start and end temperatures as text.
        /// </summary>
        public void FillGridRows(List<global::App.Cut> cuts, bool clearDataGrid)
        {
            if (cuts == null)
            {
            }
            else
            {
                if (cuts.Count == global::App.ResourceData.ReadInt32(1620))
                    return;
                DataGridView grid = cutPointsGrid;
                // The rows are cleared when the clear flag, turned into 1 or 0, equals the stored
                // value; otherwise the cuts are added below the existing rows.
                if ((clearDataGrid ? 1 : 0) == global::App.ResourceData.ReadInt32(1624))
                    grid.Rows.Clear();
                List<global::App.Cut>.Enumerator enumerator = cuts.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut cut = enumerator.Current;
                        // Temperatures are written with ToString, so they follow the current
                        // culture's number format and are parsed back as text later.
                        grid.Rows.Add();
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1628))].Cells[global::App.ResourceData.ReadInt32(1632)].Value =
                            cut.Name;
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1636))].Cells[global::App.ResourceData.ReadInt32(1640)].Value =
                            cut.StartTemp.ToString();
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1644))].Cells[global::App.ResourceData.ReadInt32(1648)].Value =
                            cut.EndTemp.ToString();
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// Recalculates in the unit chosen from the DegF setting and then marks the recalculate
        /// button clean.
        /// </summary>
        public void RecalculateGrid()
        {
            bool useCelsius = global::App.ResourceData.ReadInt32(1652) != 0;
            if (global::App.Settings.SimdisResultsInDegF)
                useCelsius = (global::App.ResourceData.ReadInt32(1656) != 0);
            ComputeAndFillGrid(useCelsius);
            MarkButtonClean(recalculateButton);
        }

        /// <summary>
        /// Computes the yield of each range in the grid and writes it into the matching rows.
        /// </summary>
        public void ComputeAndFillGrid(bool useCelsius)
        {
           
            DataGridView grid = this.cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1660))
            {
            }
            else
            {
                // The computed column is cleared before any early return below, so a failed or
                // empty computation leaves it blank instead of stale.
                ClearComputedColumns();
                // The ranges are read back from the grid as Cut objects and passed to
                // YieldCalculator, whose Cuts property holds the results.
                List<global::App.Cut> cuts = ReadRangesFromGrid();
                if (cuts == null)
                    return;
                if (cuts.Count == global::App.ResourceData.ReadInt32(1664))
                    return;
                List<global::App.Cut> yields = new global::App.YieldCalculator(useCelsius, cuts).Cuts;
                if (yields == null)
                    return;
                if (yields.Count == global::App.ResourceData.ReadInt32(1668))
                    return;
                // The results are matched to rows by content, not by position, so the grid can be
                // in any order.
                UpdateWeightPercentCells(yields);
            }
        }

        /// <summary>
        /// For each yield, finds the first grid row that matches its name, start and end, and
        /// writes the formatted weight percent into it.
        /// </summary>
        public void UpdateWeightPercentCells(List<global::App.Cut> yields)
        {
            DataGridView grid = cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1672))
                return;
            if (yields == null)
            {
            }
            else
            {
                if (yields.Count == global::App.ResourceData.ReadInt32(1676))
                    return;
                List<global::App.Cut>.Enumerator enumerator = yields.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut cut = enumerator.Current;
                        // A new RowMatcher is built for each cut; for a cut named Naphtha from 36
                        // to 180, for example, the matcher holds those three values, and
                        // FirstOrDefault returns the first row for which Matches is true.
                        global::App.MainForm3.RowMatcher matcher = new global::App.MainForm3.RowMatcher();
                        matcher.ExpectedText = cut.Name;
                        matcher.ExpectedValue = cut.StartTemp;
                        matcher.ExpectedLimit = cut.EndTemp;
                        double weightPercent = cut.WeightPercent;
                        // Only the first matching row is updated, so a second row with the same
                        // name and range keeps its cleared value.
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>()

                            .FirstOrDefault(new Func<DataGridViewRow, bool>(matcher.Matches));
                        // The write depends on two stored values: one gives the result when no row
                        // matched, the other is compared with whether the weight percent is NaN.
                        if ((row == null
                                ? global::App.ResourceData.ReadInt32(1684)
                                : ((double.IsNaN(weightPercent) ? 1 : 0) == global::App.ResourceData.ReadInt32(1680) ? 1 : 0)) != 0)
                        {
                            // The value is stored as text in YieldCalculator.WeightFormat, not as
                            // a double.
                            row.Cells[global::App.ResourceData.ReadInt32(1688)].Value = weightPercent.ToString(global::App.YieldCalculator.WeightFormat);
                        }
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }

        public void ResetFormState()
        {
        }

        /// <summary>
        /// Saves to the default cut-points path, marks the save button clean and shows a message
        /// without a title or icon.
        /// </summary>
        public void ExportAllRecords()
        {
            string path = ApplicationHelpers.GetCutPointsIniPath();
            List<global::App.Cut> cuts = ReadRangesFromGrid();
            WriteRecordsToFile(cuts, path);
            MarkButtonClean(saveDefaultButton);
            MessageBox.Show(StringPool.GetString(1399));
        }

        /// <summary>
        /// Writes each cut's name, start and end into the file under consecutive indices, after
        /// writing the unit flag.
        /// </summary>
        public void WriteRecordsToFile(List<global::App.Cut> cuts, string path)
        {
            bool useCelsius = global::App.ResourceData.ReadInt32(1692) != 0;
            if (global::App.Settings.SimdisResultsInDegF)
                useCelsius = (global::App.ResourceData.ReadInt32(1696) != 0);
            // An existing file has its unit flag rewritten and its old cuts removed before
            // anything else, so the saved file holds only the current grid.
            if (File.Exists(path))
            {
                global::App.ResultFile.WriteInDegC(useCelsius, path);
                global::App.ResultFile.ClearCuts(path);
                if (cuts == null)
                    return;
                if (cuts.Count == global::App.ResourceData.ReadInt32(1700))
                    return;
            }
            // When the file is missing and the cut list is null, nothing is written; when the file
            // exists, a stored value decides.
            if ((byte) (File.Exists(path) ? global::App.ResourceData.ReadInt32(1704) : cuts == null ? 1 : 0) != 0)
            {
            }
            else
            {
                // A missing file is created empty and closed first, so the ResultFile writers have
                // a file to work on, and then given the unit flag.
                if ((byte) (File.Exists(path) ? global::App.ResourceData.ReadInt32(1708) : cuts != null ? 1 : 0) != 0)
                {
                    File.Create(path).Close();
                    global::App.ResultFile.WriteInDegC(useCelsius, path);
                }
                // The first index and the step between cuts are stored values; for three cuts the
                // indices are start, start plus step and start plus twice the step.
                int index = global::App.ResourceData.ReadInt32(1712);
                using (List<global::App.Cut>.Enumerator enumerator = cuts.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut current = enumerator.Current;
                        global::App.ResultFile.WriteName(index, current.Name, path);
                        global::App.ResultFile.WriteStartTemp(index, current.StartTemp, path);
                        global::App.ResultFile.WriteEndTemp(index, current.EndTemp, path);
                        index += global::App.ResourceData.ReadInt32(1716);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true once WriteRecordsToFile has run; there is no further check that the write
        /// succeeded.
        /// </summary>
        public bool ExportGridToFile()
        {
            DataGridView grid = cutPointsGrid;
            // When the row count equals the stored value, a warning is shown and the method
            // returns false, so the caller shows no success message.
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1720))
            {
                string message = global::App.StringPool.GetString(3060);
                MessageBox.Show(message, global::App.AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1724),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1728));
                return false;
            }
            else
            {
                List<global::App.Cut> cuts = ReadRangesFromGrid();
                if (cuts == null)
                    return false;
                if (cuts.Count == global::App.ResourceData.ReadInt32(1732))
                    return false;
                // A cancelled save dialog gives an empty path and returns false without writing.
                string path = ApplicationHelpers.BrowseSaveCutPointConfig();
                if (string.IsNullOrEmpty(path))
                    return false;
                WriteRecordsToFile(cuts, path);
            }
            return true;
        }

        /// <summary>
        /// Loads cuts from the chosen file, adds them to the grid or replaces it, recalculates the
        /// yields and marks the save button dirty.
        /// </summary>
        public void ImportFileIntoGrid(bool clearGrid, string path)
        {
            if (string.IsNullOrEmpty(path))
                return;
            if ((File.Exists(path) ? 1 : 0) == global::App.ResourceData.ReadInt32(1736))
                return;
            DataGridView grid = cutPointsGrid;
            bool useCelsius = (global::App.ResourceData.ReadInt32(1740) != 0);
            if (global::App.Settings.SimdisResultsInDegF)
                useCelsius = (global::App.ResourceData.ReadInt32(1744) != 0);
            // Cuts are loaded in the unit chosen from the DegF setting; a null result leaves the
            // grid and the buttons untouched.
            List<global::App.Cut> cuts = global::App.YieldCalculator.LoadCuts(useCelsius, path);
            if (cuts == null)
            {
            }
            else
            {
                if (cuts.Count == global::App.ResourceData.ReadInt32(1748))
                    return;
                // Recalculation follows the fill at once, so the imported rows show yields without
                // a manual recalculate.
                FillGridRows(cuts, clearGrid);
                RecalculateGrid();
                // The save button is marked dirty because the imported cuts are not yet in the
                // default file.
                MarkButtonDirty(saveDefaultButton);
            }
        }

        /// <summary>
        /// Converts the start and end cells of the visited rows to Celsius in place and writes them
        /// back as doubles.
        /// </summary>
        public void ConvertColumnsToCelsius()
        {
            DataGridView grid = cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1752))
            {
            }
            else
            {
                int i = global::App.ResourceData.ReadInt32(1756);
                while (i < grid.RowCount)
                {
                    double startValue;
                    // The conversion runs even when parsing fails, but its result is written only
                    // when the start text was parsed.
                    bool startParsed = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1760)].Value), out startValue);
                    double start = global::App.ApplicationHelpers.ConvertToCelsius(startValue, global::App.ResourceData.ReadInt32(1764));
                    // Only cells that parse are changed; a blank or non-numeric start is left as
                    // it is.
                    if (startParsed) grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1768)].Value = start;
                    double endValue;
                    bool endParsed = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1772)].Value), out endValue);
                    // An end value equal to YieldCalculator.ReferenceTemp is skipped, so the
                    // reference value written by OnCellEndEdit stays the same in either unit;
                    // start values have no such exemption.
                    if (endParsed == false || endValue == global::App.YieldCalculator.ReferenceTemp)
                    {
                    }
                    else
                    {
                        double end = global::App.ApplicationHelpers.ConvertToCelsius(endValue, global::App.ResourceData.ReadInt32(1776));
                        grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1780)].Value = end;
                    }

                    i += global::App.ResourceData.ReadInt32(1784);
                }
            }
        }

        /// <summary>
        /// Mirrors ConvertColumnsToCelsius, but converts to Fahrenheit with the same parse and
        /// reference-temperature checks.
        /// </summary>
        public void ConvertColumnsToFahrenheit()
        {
            DataGridView grid = cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1788))
            {
            }
            else
            {
                int i = global::App.ResourceData.ReadInt32(1792);
                while (i < grid.RowCount)
                {
                    double startValue;
                    // The converted start value is written only when the original text was parsed.
                    bool startParsed = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1796)].Value), out startValue);
                    double start = global::App.ApplicationHelpers.ConvertToFahrenheit(startValue, global::App.ResourceData.ReadInt32(1800));
                    if (startParsed) grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1804)].Value = start;
                    double endValue;
                    bool endParsed = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1808)].Value), out endValue);
                    // End cells that fail to parse or equal the reference temperature keep their
                    // current value.
                    if (endParsed == false || endValue == global::App.YieldCalculator.ReferenceTemp)
                    {
                    }
                    else
                    {
                        double end = global::App.ApplicationHelpers.ConvertToFahrenheit(endValue, global::App.ResourceData.ReadInt32(1812));
                        grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1816)].Value = end;
                    }

                    i += global::App.ResourceData.ReadInt32(1820);
                }
            }
        }
        #endregion
        #region ImportExport
        /// <summary>
        /// Sets the units box from GetUnitName, the same way RefreshFromFile does after a load.
        /// </summary>
        public void UpdateUnitLabel(bool useCelsius)
        {
            string unitName = GetUnitName(useCelsius);
            unitsTextBox.Text = unitName;
        }
        #endregion ImportExport
        #region text box validation
        /// <summary>
        /// Will do validations of textbox for incorrect chars and set backcolor accordingly
        /// </summary>
        public void ValidateNumericTextBox(TextBox textBox)
        {
            // A null text box is ignored, and empty text counts as valid, so clearing a box
            // removes its error mark.
            if (textBox == null)
                return;
            string text = textBox.Text;
            // An empty string clears the ErrorProvider message and restores the good background
            // colour.
            if (string.IsNullOrEmpty(text))
            {
                errorProvider.SetError(textBox, "");
                textBox.BackColor = AppTheme.GoodTextBoxBackColor;
            }
            else
            {
                // The starting value is overwritten by TryParse, which sets its out argument to 0
                // when parsing fails.
                double num = global::App.ResourceData.ReadDouble(1824);
                bool flag = double.TryParse(text, out num);
                // Parsing uses the current culture; the result, as 1 or 0, is compared with a
                // stored value to decide whether the text is marked bad.
                if ((flag ? 1 : 0) == global::App.ResourceData.ReadInt32(1832))
                {
                    errorProvider.SetError(textBox, StringPool.GetString(3175));
                    textBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else
                {
                    errorProvider.SetError(textBox, "");
                    textBox.BackColor = AppTheme.GoodTextBoxBackColor;
                }
            }
        }

        /// <summary>
        /// Will do validations of textbox for incorrect chars and set backcolor accordingly
        /// </summary>
        public void ValidateBoundedTextBox(TextBox textBox)
        {
            // Performs the same parse check as ValidateNumericTextBox, then a second check against
            // an upper bound read from ResourceData.
            if (textBox == null)
            {
                return;
            }

            string text = textBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                errorProvider.SetError(textBox, "");
                textBox.BackColor = AppTheme.GoodTextBoxBackColor;
            }
            else
            {
                // When parsing fails, the bound check is never reached and the parse error message
                // is shown.
                double num = global::App.ResourceData.ReadDouble(1836);
                bool flag = double.TryParse(text, out num);
                if ((flag ? 1 : 0) == global::App.ResourceData.ReadInt32(1844))
                {
                    errorProvider.SetError(textBox, StringPool.GetString(3175));
                    textBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else if ((!(num <= global::App.ResourceData.ReadDouble(1848)) ? 1 : 0) == global::App.ResourceData.ReadInt32(1856))
                {
                    // The bound test is written as not less-than-or-equal, so a NaN value lands on
                    // the same side as a number above the bound and gets the bound message instead
                    // of passing.
                    errorProvider.SetError(textBox, StringPool.GetString(3238));
                    textBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else
                {
                    errorProvider.SetError(textBox, "");
                    textBox.BackColor = AppTheme.GoodTextBoxBackColor;
                }
            }
        }
        #endregion
    }
}
