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
        public void ApplyPrimaryGridLayout()
        {
            DataGridView GridView = resultsGrid;
            if (GridView.Rows.Count == global::App.ResourceData.ReadInt32(948))
            {
            }
            else
            {
                GridView.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(952);
                GridView.Font = ApplicationHelpers.MediumFont;
                GridView.RowHeadersVisible = (global::App.ResourceData.ReadInt32(956) != 0);
                GridView.Columns[global::App.ResourceData.ReadInt32(960)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankCutPointText();
                GridView.Columns[global::App.ResourceData.ReadInt32(964)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankGridText();
                GridView.Columns[global::App.ResourceData.ReadInt32(968)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankSampleText();
                GridView.Columns[global::App.ResourceData.ReadInt32(972)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankReportText();
                GridView.Columns[global::App.ResourceData.ReadInt32(976)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankExportText();
                GridView.Columns[global::App.ResourceData.ReadInt32(980)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankImportText();
                GridView.Columns[global::App.ResourceData.ReadInt32(984)].HeaderText = ApplicationHelpers.GetDefaultUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(988)].HeaderText = ApplicationHelpers.GetEmptyUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(992)].Frozen = (global::App.ResourceData.ReadInt32(996) != 0);
                IEnumerator enumerator = GridView.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)enumerator.Current;
                        DataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment) global::App.ResourceData.ReadInt32(1000);
                    }
                }
                finally
                {
                    IDisposable IDisposable = enumerator as IDisposable;
                    if (IDisposable != null)
                    {
                        IDisposable.Dispose();
                    }
                }

                GridView.MultiSelect = (global::App.ResourceData.ReadInt32(1004) != 0);
            }
        }

        private void OnPrimaryGridLoad(object s, EventArgs t)
        {
            ApplicationHelpers.CopyGridToClipboard(detailsGrid);
        }

        #region region
        public void ShowPrimaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = detailsGrid;
            grid.Rows.Clear();
            if (RawDataTable == null)
            {
            }
            else
            {
                if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1008))
                    return;
                AddPrimaryRows(RawDataTable);
                ApplyPrimaryGridFormat();
            }
        }

        public void AddPrimaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = detailsGrid;
            if (RawDataTable == null)
            {
                return;
            }

            if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1012))
            {
                return;
            }

            List<global::App.DistillationPoint>.Enumerator enumerator = RawDataTable.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::App.DistillationPoint CurrentDataPoint = enumerator.Current;
                    // Skip rows with NoValue

                    if (double.IsNaN(CurrentDataPoint.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(CurrentDataPoint.DegC))
                        continue;

                    if (double.IsNaN(CurrentDataPoint.DegF))
                        continue;


                    int RowIndex = grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1016)].Cells[global::App.ResourceData.ReadInt32(1020)].Value =
                        CurrentDataPoint.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1024)].Cells[global::App.ResourceData.ReadInt32(1028)].Value =
                        CurrentDataPoint.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1032)].Cells[global::App.ResourceData.ReadInt32(1036)].Value =
                        CurrentDataPoint.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }


        public void ApplyPrimaryGridFormat()
        {
            DataGridView GridView = this.detailsGrid;
            if (GridView.Rows.Count == global::App.ResourceData.ReadInt32(1040))
            return;
            {
                GridView.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1044);
                GridView.Font = ApplicationHelpers.MediumFont;
                GridView.RowHeadersVisible = global::App.ResourceData.ReadInt32(1048) != 0;
                GridView.Columns[global::App.ResourceData.ReadInt32(1052)].DefaultCellStyle.Format = ApplicationHelpers.GetLabelFromWCutPoint();
                GridView.Columns[global::App.ResourceData.ReadInt32(1056)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankHeaderText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1060)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankFooterText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1064)].HeaderText = ApplicationHelpers.GetDefaultUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(1068)].HeaderText = ApplicationHelpers.GetEmptyUnitLabel();
                IEnumerator enumerator = GridView.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)enumerator.Current;
                        DataGridViewColumn.HeaderCell.Style.Alignment =
                            (DataGridViewContentAlignment) global::App.ResourceData.ReadInt32(1072);
                    }
                }
                finally
                {
                    IDisposable IDisposable = enumerator as IDisposable;
                    if (IDisposable != null)
                    {
                        IDisposable.Dispose();
                    }
                }

                GridView.MultiSelect = (global::App.ResourceData.ReadInt32(1076) != 0);
            }
        }

        private void OnSecondaryGridLoad(object s, EventArgs t)
        {
            ApplicationHelpers.CopyGridToClipboard(sortGrid);
        }

        public void ShowSecondaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = sortGrid;
            grid.Rows.Clear();
            if (RawDataTable == null)
            {
            }
            else
            {
                if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1080))
                    return;
                AddSecondaryRows(RawDataTable);
                ApplySecondaryGridFormat();
            }
        }

        public void AddSecondaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = this.sortGrid;
            if (RawDataTable == null)
            {
                return;
            }

            if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1084))
            {
                return;
            }

            List<global::App.DistillationPoint>.Enumerator enumerator = RawDataTable.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::App.DistillationPoint CurrentDataPoint = enumerator.Current;
                    // Skip rows with NoValue

                    if (double.IsNaN(CurrentDataPoint.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(CurrentDataPoint.DegC))
                        continue;

                    if (double.IsNaN(CurrentDataPoint.DegF))
                        continue;


                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1088)].Cells[global::App.ResourceData.ReadInt32(1092)].Value =
                        CurrentDataPoint.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1096)].Cells[global::App.ResourceData.ReadInt32(1100)].Value =
                        CurrentDataPoint.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1104)].Cells[global::App.ResourceData.ReadInt32(1108)].Value =
                        CurrentDataPoint.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        public void ApplySecondaryGridFormat()
        {
            DataGridView GridView = sortGrid;
            if (GridView.Rows.Count == global::App.ResourceData.ReadInt32(1112))
            {
            }
            else
            {
                GridView.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1116);
                GridView.Font = ApplicationHelpers.MediumFont;
                GridView.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1120) != 0);
                GridView.Columns[global::App.ResourceData.ReadInt32(1124)].DefaultCellStyle.Format = ApplicationHelpers.GetLabelFromECutPoint();
                GridView.Columns[global::App.ResourceData.ReadInt32(1128)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankStatusText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1132)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankMessageText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1136)].HeaderText = ApplicationHelpers.GetDefaultUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(1140)].HeaderText = ApplicationHelpers.GetEmptyUnitLabel();
                IEnumerator enumerator = GridView.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)enumerator.Current;
                        DataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1144);
                    }
                }
                finally
                {
                    IDisposable IDisposable = enumerator as IDisposable;
                    if (IDisposable != null)
                    {
                        IDisposable.Dispose();
                    }
                }

                GridView.MultiSelect = (global::App.ResourceData.ReadInt32(1148) != 0);
            }
        }

        private void OnTertiaryGridLoad(object s, EventArgs t)
        {
            ApplicationHelpers.CopyGridToClipboard(groupGrid);
        }

        public void ShowTertiaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = groupGrid;
            grid.Rows.Clear();
            if (RawDataTable == null)
                return;
            if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1152))
            {
            }
            else
            {
                AddTertiaryRows(RawDataTable);
                ApplyTertiaryGridFormat();
            }
        }

        public void AddTertiaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = this.groupGrid;
            if (RawDataTable == null)
            {
                return;
            }

            if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1156))
            {
                return;
            }

            List<global::App.DistillationPoint>.Enumerator enumerator = RawDataTable.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::App.DistillationPoint CurrentDataPoint = enumerator.Current;
                    if (double.IsNaN(CurrentDataPoint.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(CurrentDataPoint.DegC))
                        continue;

                    if (double.IsNaN(CurrentDataPoint.DegF))
                        continue;


                    grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1160)].Cells[global::App.ResourceData.ReadInt32(1164)].Value =
                        CurrentDataPoint.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1168)].Cells[global::App.ResourceData.ReadInt32(1172)].Value =
                        CurrentDataPoint.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1176)].Cells[global::App.ResourceData.ReadInt32(1180)].Value =
                        CurrentDataPoint.DegF;
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }

        public void ApplyTertiaryGridFormat()
        {
            DataGridView GridView = groupGrid;
            if (GridView.Rows.Count == global::App.ResourceData.ReadInt32(1184))
            {
            }
            else
            {
                GridView.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1188);
                GridView.Font = ApplicationHelpers.MediumFont;
                GridView.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1192) != 0);
                GridView.Columns[global::App.ResourceData.ReadInt32(1196)].DefaultCellStyle.Format = ApplicationHelpers.GetLabelFromMinimumCutPoint();
                GridView.Columns[global::App.ResourceData.ReadInt32(1200)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankTooltipText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1204)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankCaptionText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1208)].HeaderText = ApplicationHelpers.GetDefaultUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(1212)].HeaderText = ApplicationHelpers.GetEmptyUnitLabel();
                IEnumerator enumerator = GridView.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)enumerator.Current;
                        DataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1216);
                    }
                }
                finally
                {
                    IDisposable IDisposable = enumerator as IDisposable;
                    if (IDisposable != null)
                    {
                        IDisposable.Dispose();
                    }
                }

                GridView.MultiSelect = (global::App.ResourceData.ReadInt32(1220) != 0);
            }
        }

        private void OnQuaternaryGridLoad(object s, EventArgs t)
        {
            ApplicationHelpers.CopyGridToClipboard(boxGrid);
        }

        public void ShowQuaternaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = boxGrid;
            grid.Rows.Clear();
            if (RawDataTable == null)
            {
            }
            else
            {
                if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1224))
                    return;
                AddQuaternaryRows(RawDataTable);
                ApplyQuaternaryGridFormat();
            }
        }

        public void AddQuaternaryRows(List<global::App.DistillationPoint> RawDataTable)
        {
            DataGridView grid = boxGrid;
            if (RawDataTable == null) return;

            if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1228))
            {
            }
            else
            {
                foreach (DistillationPoint point in RawDataTable)
                {
                    DistillationPoint CurrentDataPoint = point;
                    // Skip rows with NoValue

                    if (double.IsNaN(CurrentDataPoint.WeightPercentOff))
                    {
                        continue;
                    }

                    if (double.IsNaN(CurrentDataPoint.DegC))
                        continue;

                    if (double.IsNaN(CurrentDataPoint.DegF))
                        continue;


                    int RowIndex = grid.Rows.Add();
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1232)].Cells[global::App.ResourceData.ReadInt32(1236)].Value =
                        CurrentDataPoint.WeightPercentOff;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1240)].Cells[global::App.ResourceData.ReadInt32(1244)].Value =
                        CurrentDataPoint.DegC;
                    grid.Rows[grid.RowCount - global::App.ResourceData.ReadInt32(1248)].Cells[global::App.ResourceData.ReadInt32(1252)].Value =
                        CurrentDataPoint.DegF;
                }
            }
        }

        public void ApplyQuaternaryGridFormat()
        {
            DataGridView GridView = boxGrid;
            if (GridView.Rows.Count == global::App.ResourceData.ReadInt32(1256))
            {
            }
            else
            {
                GridView.ScrollBars = (ScrollBars)global::App.ResourceData.ReadInt32(1260);
                GridView.Font = ApplicationHelpers.MediumFont;
                GridView.RowHeadersVisible = (global::App.ResourceData.ReadInt32(1264) != 0);
                GridView.Columns[global::App.ResourceData.ReadInt32(1268)].DefaultCellStyle.Format = ApplicationHelpers.GetDashLabelText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1272)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankSummaryText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1276)].DefaultCellStyle.Format = ApplicationHelpers.GetBlankDetailText();
                GridView.Columns[global::App.ResourceData.ReadInt32(1280)].HeaderText = ApplicationHelpers.GetDefaultUnitLabel();
                GridView.Columns[global::App.ResourceData.ReadInt32(1284)].HeaderText = ApplicationHelpers.GetEmptyUnitLabel();
                IEnumerator enumerator = GridView.Columns.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        DataGridViewColumn DataGridViewColumn = (DataGridViewColumn)enumerator.Current;
                        DataGridViewColumn.HeaderCell.Style.Alignment = (DataGridViewContentAlignment)global::App.ResourceData.ReadInt32(1288);
                    }
                }
                finally
                {
                    IDisposable IDisposable = enumerator as IDisposable;
                    if (IDisposable != null)
                    {
                        IDisposable.Dispose();
                    }
                }

                GridView.MultiSelect = (global::App.ResourceData.ReadInt32(1292) != 0);
            }
        }
        #endregion

        #region parse
        private void OnRefreshClick(object s, EventArgs t)
        {
           RecalculateGrid();
        }

        #endregion
        #region file operations

        private void OnSaveClick(object s, EventArgs t)
        {
           OnCalculate();
        }

        private void OnClearGridClick(object s, EventArgs t)
        {
          if (filterGrid.RowCount == global::App.ResourceData.ReadInt32(1296))
                return;
            string message = StringPool.GetString(2199);

            DialogResult dialogResult = MessageBox.Show(message, AppTheme.MessageBoxTitle,
                (MessageBoxButtons)global::App.ResourceData.ReadInt32(1300),
                (MessageBoxIcon)global::App.ResourceData.ReadInt32(1304));
            if ((int)dialogResult == global::App.ResourceData.ReadInt32(1308))
                return;
            ClearGridRows(filterGrid);
          MarkButtonDirty(applyButton);

        }

        private void OnShowAboutClick(object s, EventArgs t)
        {
            MainForm2 dialog = new MainForm2();
            dialog.StartPosition = (FormStartPosition) global::App.ResourceData.ReadInt32(1312);
            dialog.ShowDialog();


        }

        private void OnExportClick(object s, EventArgs t)
        {
            ExportAllRecords();
        }

        private void OnOpenFileClick(object s, EventArgs t)
        {
            string DocPath = ApplicationHelpers.GetCutPointsIniPath();
            LoadFileIntoGrid(DocPath);
        }

        private void OnSaveFileClick(object s, EventArgs t)
        {
            if (ExportGridToFile() == false) return;
            DialogResult dialogResult = MessageBox.Show(StringPool.GetString(1399), AppTheme.MessageBoxTitle,
                (MessageBoxButtons)global::App.ResourceData.ReadInt32(1316),
                (MessageBoxIcon)global::App.ResourceData.ReadInt32(1320));
        }

        private void OnImportClick(object s, EventArgs t)
        {
           DataGridView dataGrid = this.filterGrid;
            bool flag = global::App.ResourceData.ReadInt32(1324) != 0;
            if (dataGrid.RowCount > global::App.ResourceData.ReadInt32(1328))
            {
                string message = global::App.StringPool.GetString(2345);
                DialogResult dialogResult = MessageBox.Show(message, global::App.AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1332),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1336));
                if ((int)dialogResult == global::App.ResourceData.ReadInt32(1340))
                    flag = (global::App.ResourceData.ReadInt32(1344) != 0);
            }
            string ProjectFile = ApplicationHelpers.BrowseOpenCutPointConfig();
            if (string.IsNullOrEmpty(ProjectFile))
            {
            }
            else
            {
                if ((File.Exists(ProjectFile) ? 1 : 0) == global::App.ResourceData.ReadInt32(1348))
                    return;
                ImportFileIntoGrid(flag, ProjectFile);
                DialogResult dialogResult = MessageBox.Show(global::App.StringPool.GetString(1399), AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1352),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1356));
            }
        }
        #endregion file
        #region addremove

        private void OnAddRowClick(object s, EventArgs t)
        {
           DataGridView dataGrid = this.filterGrid;
            dataGrid.Rows.Add();
            dataGrid.CurrentCell = dataGrid.Rows[dataGrid.RowCount - global::App.ResourceData.ReadInt32(1360)].Cells[global::App.ResourceData.ReadInt32(1364)];
            bool flag = dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1368) != 0);
        }

        private void OnDeleteRowClick(object s, EventArgs t)
        {
            DataGridView grid = filterGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1372))
            {
                return;
            }

            if (grid.SelectedRows.Count == global::App.ResourceData.ReadInt32(1376))
            {
                return;
            }

            IEnumerator enumerator = grid.SelectedRows.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    DataGridViewRow DataGridViewRow = (DataGridViewRow)enumerator.Current;
                    grid.Rows.Remove(DataGridViewRow);
                }
            }
            finally
            {
                IDisposable IDisposable = enumerator as IDisposable;
                if (IDisposable != null)
                {
                    IDisposable.Dispose();
                }
            }

            MarkButtonDirty(applyButton);

        }

        private void OnInsertRowAboveClick(object s, EventArgs t)
        {
            DataGridView dataGrid = filterGrid;
            if (dataGrid.RowCount == global::App.ResourceData.ReadInt32(1380))
                return;
            dataGrid.Rows.Insert(dataGrid.CurrentRow.Index, global::App.ResourceData.ReadInt32(1384));
            dataGrid.CurrentCell = dataGrid.Rows[(dataGrid.CurrentRow.Index - global::App.ResourceData.ReadInt32(1388))].Cells[global::App.ResourceData.ReadInt32(1392)];
            bool flag = dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1396) != 0);
        }

        private void OnInsertRowBelowClick(object s, EventArgs t)
        {
            DataGridView dataGrid = filterGrid;
            if (dataGrid.RowCount == global::App.ResourceData.ReadInt32(1400))
                return;
            dataGrid.Rows.Insert(dataGrid.CurrentRow.Index + global::App.ResourceData.ReadInt32(1404), global::App.ResourceData.ReadInt32(1408));
            dataGrid.CurrentCell = dataGrid.Rows[(dataGrid.CurrentRow.Index + global::App.ResourceData.ReadInt32(1412))].Cells[global::App.ResourceData.ReadInt32(1416)];
            bool flag = dataGrid.BeginEdit(global::App.ResourceData.ReadInt32(1420) != 0);
        }


        #endregion


        #region Validation and Textbox changed

        private void OnNameBoxChanged(object s, EventArgs t)
        {
            TextBox textBox = startTextBox;
            ValidateNumericTextBox(textBox);
            if (HasInputErrors())
            {
                MarkButtonDirty(editButton);
            }
            else
            {
                MarkButtonClean(editButton);
            }
        }

        private void OnStartTempBoxChanged(object s, EventArgs t)
        {
            TextBox textBox = endTextBox;
            ValidateNumericTextBox(textBox);
            if (HasInputErrors())
            {
                MarkButtonDirty(editButton);
            }
            else
            {
                MarkButtonClean(editButton);
            }
        }

        private void OnEndTempBoxChanged(object s, EventArgs t)
        {
            TextBox textBox = nameTextBox;
            ValidateBoundedTextBox(textBox);
            if (HasInputErrors())
            {
                MarkButtonDirty(editButton);
            }
            else
            {
                MarkButtonClean(editButton);
            }
        }

        private void OnCellEditStateChanged(object s, DataGridViewCellCancelEventArgs t)
        {
            SetActionButtonsEnabled(global::App.ResourceData.ReadInt32(1424) != 0);
            applyButton.Enabled = (global::App.ResourceData.ReadInt32(1428) != 0);
            helpButtonTwo.Enabled = (global::App.ResourceData.ReadInt32(1432) != 0);
            helpButtonOne.Enabled = (global::App.ResourceData.ReadInt32(1436) != 0);
        }

        private void OnCellEndEdit(object s, DataGridViewCellEventArgs t)
        {
            DataGridView grid = filterGrid;
            if (t.ColumnIndex == global::App.ResourceData.ReadInt32(1440) &&
                Convert.ToString(grid.Rows[t.RowIndex].Cells[global::App.ResourceData.ReadInt32(1444)].Value) == global::App.StringPool.GetString(2561))
                grid.Rows[t.RowIndex].Cells[global::App.ResourceData.ReadInt32(1448)].Value = global::App.YieldCalculator.ReferenceTemp.ToString();
            bool rowIsValid = (global::App.ResourceData.ReadInt32(1452) != 0);
            for (int column = global::App.ResourceData.ReadInt32(1456); column < global::App.ResourceData.ReadInt32(1460); column += global::App.ResourceData.ReadInt32(1464))
            {
                if ((ValidateCell(t.RowIndex, column) ? 1 : 0) == global::App.ResourceData.ReadInt32(1468))
                    rowIsValid = (global::App.ResourceData.ReadInt32(1472) != 0);
            }
            if (IsRowEmpty(t.RowIndex))
                rowIsValid = (global::App.ResourceData.ReadInt32(1476) != 0);
            if (rowIsValid)
                grid.Rows[t.RowIndex].ErrorText = string.Empty;
            else
                grid.Rows[t.RowIndex].ErrorText = global::App.StringPool.GetString(2570);
            SetActionButtonsEnabled(global::App.ResourceData.ReadInt32(1480) != 0);
            applyButton.Enabled = (global::App.ResourceData.ReadInt32(1484) != 0);
            helpButtonTwo.Enabled = (global::App.ResourceData.ReadInt32(1488) != 0);
            helpButtonOne.Enabled = (global::App.ResourceData.ReadInt32(1492) != 0);
            MarkButtonDirty(applyButton);
            MarkButtonDirty(helpButtonTwo);
        }

        private void OnCellValidating(object s, DataGridViewCellValidatingEventArgs t)
        {
            DataGridView grid = filterGrid;
            switch (t.ColumnIndex)
            {
                case 0:

                    if (string.IsNullOrEmpty(t.FormattedValue.ToString()))
                    {
                        grid.Rows[t.RowIndex].ErrorText = global::App.StringPool.GetString(2704);
                        t.Cancel = (global::App.ResourceData.ReadInt32(1552) != 0);
                    }
                    else
                    {
                        t.Cancel = (global::App.ResourceData.ReadInt32(1556) != 0);
                        grid.Rows[t.RowIndex].ErrorText = string.Empty;
                    }

                    break;
                case 1:
                    if ((global::App.ApplicationHelpers.IsDoubleValue(t.FormattedValue.ToString()) ? 1 : 0) == global::App.ResourceData.ReadInt32(1560))
                    {
                        grid.Rows[t.RowIndex].ErrorText = global::App.StringPool.GetString(2769);
                        t.Cancel = (global::App.ResourceData.ReadInt32(1564) != 0);
                    }
                    else
                    {
                        grid.Rows[t.RowIndex].ErrorText = string.Empty;
                        t.Cancel = (global::App.ResourceData.ReadInt32(1568) != 0);
                    }

                    break;
                case 2:
                    if (t.FormattedValue.ToString() == global::App.StringPool.GetString(2561))
                    {
                        grid.Rows[t.RowIndex].ErrorText = string.Empty;
                        t.Cancel = (global::App.ResourceData.ReadInt32(1572) != 0);
                    }
                    else if (global::App.ApplicationHelpers.IsDoubleValue(t.FormattedValue.ToString()))
                    {
                        grid.Rows[t.RowIndex].ErrorText = string.Empty;
                        t.Cancel = (global::App.ResourceData.ReadInt32(1576) != 0);
                    }
                    else
                    {
                        grid.Rows[t.RowIndex].ErrorText = global::App.StringPool.GetString(2890);
                        t.Cancel = (global::App.ResourceData.ReadInt32(1580) != 0);
                    }
                    break;
            }
        }

        private void OnEditingControlShowing(object s, DataGridViewEditingControlShowingEventArgs t)
        {
            if (t.Control is TextBox)
                ((TextBox)t.Control).CharacterCasing = (CharacterCasing) global::App.ResourceData.ReadInt32(1584);
        }
        #endregion
        #region file operations

        public void LoadFileIntoGrid(string filepath)
        {
            ClearGridRows(filterGrid);
            RefreshFromFile(filepath);
            RecalculateGrid();
            MarkButtonClean(applyButton);
        }

        private void ClearComputedColumns()
        {
            DataGridView GridView = this.filterGrid;
            if (GridView.RowCount == global::App.ResourceData.ReadInt32(1588))
            {
                return;
            }

            int i = global::App.ResourceData.ReadInt32(1592);
            while (i < GridView.RowCount)
            {
                GridView.Rows[i].Cells[global::App.ResourceData.ReadInt32(1596)].Value = DBNull.Value;
                i += global::App.ResourceData.ReadInt32(1600);
            }
        }

        private void RefreshFromFile(string DocPath)
        {
            bool flag = (global::App.ResourceData.ReadInt32(1604) != 0);
            if (global::App.Settings.SimdisResultsInDegF)
                flag = (global::App.ResourceData.ReadInt32(1608) != 0);
            LoadRecordsFromFile(flag, DocPath);
            searchTextBox.Text = GetUnitName(flag);
        }

        private void LoadRecordsFromFile(bool isSiT, string txtPath)
        {
            filterGrid.Rows.Clear();
            List<global::App.Cut> pathData = global::App.YieldCalculator.LoadCuts(isSiT, txtPath);
            if (pathData == null)
                return;
            if (pathData.Count == global::App.ResourceData.ReadInt32(1612))
            {
            }
            else
                FillGridRows(pathData, (global::App.ResourceData.ReadInt32(1616) != 0));
        }
        public void FillGridRows(List<global::App.Cut> DataRecords, bool clearDataGrid)
        {
            if (DataRecords == null)
            {
            }
            else
            {
                if (DataRecords.Count == global::App.ResourceData.ReadInt32(1620))
                    return;
                DataGridView grid = filterGrid;
                if ((clearDataGrid ? 1 : 0) == global::App.ResourceData.ReadInt32(1624))
                    grid.Rows.Clear();
                List<global::App.Cut>.Enumerator enumerator = DataRecords.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut CurrentDataRecord = enumerator.Current;
                        grid.Rows.Add();
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1628))].Cells[global::App.ResourceData.ReadInt32(1632)].Value =
                            CurrentDataRecord.Name;
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1636))].Cells[global::App.ResourceData.ReadInt32(1640)].Value =
                            CurrentDataRecord.StartTemp.ToString();
                        grid.Rows[(grid.Rows.Count - global::App.ResourceData.ReadInt32(1644))].Cells[global::App.ResourceData.ReadInt32(1648)].Value =
                            CurrentDataRecord.EndTemp.ToString();
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
            }
        }

        public void RecalculateGrid()
        {
            bool flag = global::App.ResourceData.ReadInt32(1652) != 0;
            if (global::App.Settings.SimdisResultsInDegF)
                flag = (global::App.ResourceData.ReadInt32(1656) != 0);
            ComputeAndFillGrid(flag);
            MarkButtonClean(helpButtonTwo);
        }

        public void ComputeAndFillGrid(bool SiT)
        {
           
            DataGridView grid = this.filterGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1660))
            {
            }
            else
            {
                ClearComputedColumns();
                List<global::App.Cut> GridViewDataForMethods = ReadRangesFromGrid();
                if (GridViewDataForMethods == null)
                    return;
                if (GridViewDataForMethods.Count == global::App.ResourceData.ReadInt32(1664))
                    return;
                List<global::App.Cut> MethodData = new global::App.YieldCalculator(SiT, GridViewDataForMethods).Cuts;
                if (MethodData == null)
                    return;
                if (MethodData.Count == global::App.ResourceData.ReadInt32(1668))
                    return;
                UpdateWeightPercentCells(MethodData);
            }
        }

        public void UpdateWeightPercentCells(List<global::App.Cut> SampleMethods)
        {
            DataGridView grid = filterGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1672))
                return;
            if (SampleMethods == null)
            {
            }
            else
            {
                if (SampleMethods.Count == global::App.ResourceData.ReadInt32(1676))
                    return;
                List<global::App.Cut>.Enumerator enumerator = SampleMethods.GetEnumerator();
                try
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut CurrentMethod = enumerator.Current;
                        global::App.MainForm3.RowMatcher matcher = new global::App.MainForm3.RowMatcher();
                        matcher.ExpectedText = CurrentMethod.Name;
                        matcher.ExpectedValue = CurrentMethod.StartTemp;
                        matcher.ExpectedLimit = CurrentMethod.EndTemp;
                        double weightPercent = CurrentMethod.WeightPercent;
                        DataGridViewRow MethodResult = grid.Rows.Cast<DataGridViewRow>()

                            .FirstOrDefault(new Func<DataGridViewRow, bool>(matcher.Matches));
                        if ((MethodResult == null
                                ? global::App.ResourceData.ReadInt32(1684)
                                : ((double.IsNaN(weightPercent) ? 1 : 0) == global::App.ResourceData.ReadInt32(1680) ? 1 : 0)) != 0)
                        {
                            MethodResult.Cells[global::App.ResourceData.ReadInt32(1688)].Value = weightPercent.ToString(global::App.YieldCalculator.WeightFormat);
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

        public void ExportAllRecords()
        {
            string DocPath = ApplicationHelpers.GetCutPointsIniPath();
            List<global::App.Cut> FilteredRawDt = ReadRangesFromGrid();
            WriteRecordsToFile(FilteredRawDt, DocPath);
            MarkButtonClean(applyButton);
            DialogResult dialogResult = MessageBox.Show(StringPool.GetString(1399));
        }

        public void WriteRecordsToFile(List<global::App.Cut> ValueToSave, string DocPath)
        {
            bool isSiT = global::App.ResourceData.ReadInt32(1692) != 0;
            if (global::App.Settings.SimdisResultsInDegF)
                isSiT = (global::App.ResourceData.ReadInt32(1696) != 0);
            if (File.Exists(DocPath))
            {
                global::App.ResultFile.WriteInDegC(isSiT, DocPath);
                global::App.ResultFile.ClearCuts(DocPath);
                if (ValueToSave == null)
                    return;
                if (ValueToSave.Count == global::App.ResourceData.ReadInt32(1700))
                    return;
            }
            if ((byte) (File.Exists(DocPath) ? global::App.ResourceData.ReadInt32(1704) : ValueToSave == null ? 1 : 0) != 0)
            {
            }
            else
            {
                if ((byte) (File.Exists(DocPath) ? global::App.ResourceData.ReadInt32(1708) : ValueToSave != null ? 1 : 0) != 0)
                {
                    File.Create(DocPath).Close();
                    global::App.ResultFile.WriteInDegC(isSiT, DocPath);
                }
                int start_Line = global::App.ResourceData.ReadInt32(1712);
                using (List<global::App.Cut>.Enumerator enumerator = ValueToSave.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        global::App.Cut current = enumerator.Current;
                        global::App.ResultFile.WriteName(start_Line, current.Name, DocPath);
                        global::App.ResultFile.WriteStartTemp(start_Line, current.StartTemp, DocPath);
                        global::App.ResultFile.WriteEndTemp(start_Line, current.EndTemp, DocPath);
                        start_Line += global::App.ResourceData.ReadInt32(1716);
                    }
                }
            }
        }

        public bool ExportGridToFile()
        {
            DataGridView GrDtView = filterGrid;
            if (GrDtView.RowCount == global::App.ResourceData.ReadInt32(1720))
            {
                string s = global::App.StringPool.GetString(3060);
                DialogResult dialogResult = MessageBox.Show(s, global::App.AppTheme.MessageBoxTitle,
                    (MessageBoxButtons)global::App.ResourceData.ReadInt32(1724),
                    (MessageBoxIcon)global::App.ResourceData.ReadInt32(1728));
                return false;
            }
            else
            {
                List<global::App.Cut> RawDataTable = ReadRangesFromGrid();
                if (RawDataTable == null)
                    return false;
                if (RawDataTable.Count == global::App.ResourceData.ReadInt32(1732))
                    return false;
                string FolderName = ApplicationHelpers.BrowseSaveCutPointConfig();
                if (string.IsNullOrEmpty(FolderName))
                    return false;
                WriteRecordsToFile(RawDataTable, FolderName);
            }
            return true;
        }

        public void ImportFileIntoGrid(bool clrgrdV, string pjFile)
        {
            if (string.IsNullOrEmpty(pjFile))
                return;
            if ((File.Exists(pjFile) ? 1 : 0) == global::App.ResourceData.ReadInt32(1736))
                return;
            DataGridView grid = filterGrid;
            bool isSiT = (global::App.ResourceData.ReadInt32(1740) != 0);
            if (global::App.Settings.SimdisResultsInDegF)
                isSiT = (global::App.ResourceData.ReadInt32(1744) != 0);
            List<global::App.Cut> CanonMethodProject = global::App.YieldCalculator.LoadCuts(isSiT, pjFile);
            if (CanonMethodProject == null)
            {
            }
            else
            {
                if (CanonMethodProject.Count == global::App.ResourceData.ReadInt32(1748))
                    return;
                FillGridRows(CanonMethodProject, clrgrdV);
                RecalculateGrid();
                MarkButtonDirty(applyButton);
            }
        }

        public void ConvertColumnsToCelsius()
        {
            DataGridView grid = filterGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1752))
            {
            }
            else
            {
                int i = global::App.ResourceData.ReadInt32(1756);
                while (i < grid.RowCount)
                {
                    double startValue;
                    bool bl = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1760)].Value), out startValue);
                    double DegF = global::App.ApplicationHelpers.ConvertToCelsius(startValue, global::App.ResourceData.ReadInt32(1764));
                    if (bl) grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1768)].Value = DegF;
                    double endValue;
                    bool bl2 = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1772)].Value), out endValue);
                    if (bl2 == false || endValue == global::App.YieldCalculator.ReferenceTemp)
                    {
                    }
                    else
                    {
                        double DegC = global::App.ApplicationHelpers.ConvertToCelsius(endValue, global::App.ResourceData.ReadInt32(1776));
                        grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1780)].Value = DegC;
                    }

                    i += global::App.ResourceData.ReadInt32(1784);
                }
            }
        }

        public void ConvertColumnsToFahrenheit()
        {
            DataGridView grid = filterGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1788))
            {
            }
            else
            {
                int i = global::App.ResourceData.ReadInt32(1792);
                while (i < grid.RowCount)
                {
                    double startValue;
                    bool bl = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1796)].Value), out startValue);
                    double DegF = global::App.ApplicationHelpers.ConvertToFahrenheit(startValue, global::App.ResourceData.ReadInt32(1800));
                    if (bl) grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1804)].Value = DegF;
                    double endValue;
                    bool bl2 = double.TryParse(Convert.ToString(grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1808)].Value), out endValue);
                    if (bl2 == false || endValue == global::App.YieldCalculator.ReferenceTemp)
                    {
                    }
                    else
                    {
                        double DegC = global::App.ApplicationHelpers.ConvertToFahrenheit(endValue, global::App.ResourceData.ReadInt32(1812));
                        grid.Rows[i].Cells[global::App.ResourceData.ReadInt32(1816)].Value = DegC;
                    }

                    i += global::App.ResourceData.ReadInt32(1820);
                }
            }
        }
        #endregion
        #region ImportExport
        public void UpdateUnitLabel(bool SiT)
        {
            string ex1 = GetUnitName(SiT);
            searchTextBox.Text = ex1;
        }
        #endregion ImportExport
        #region U_lib
        /// <summary>
        /// Will do validations of textbox for incorrect chars and set backcolor accordingly
        /// </summary>
        public void ValidateNumericTextBox(TextBox TheTextBox)
        {
            if (TheTextBox == null)
                return;
            string text = TheTextBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                errorProvider.SetError(TheTextBox, "");
                TheTextBox.BackColor = AppTheme.GoodTextBoxBackColor;
            }
            else
            {
                double num = global::App.ResourceData.ReadDouble(1824);
                bool flag = double.TryParse(text, out num);
                if ((flag ? 1 : 0) == global::App.ResourceData.ReadInt32(1832))
                {
                    errorProvider.SetError(TheTextBox, StringPool.GetString(3175));
                    TheTextBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else
                {
                    errorProvider.SetError(TheTextBox, "");
                    TheTextBox.BackColor = AppTheme.GoodTextBoxBackColor;
                }
            }
        }

        /// <summary>
        /// Will do validations of textbox for incorrect chars and set backcolor accordingly
        /// </summary>
        public void ValidateBoundedTextBox(TextBox TheTextBox)
        {
            if (TheTextBox == null)
            {
                return;
            }

            string text = TheTextBox.Text;
            if (string.IsNullOrEmpty(text))
            {
                errorProvider.SetError(TheTextBox, "");
                TheTextBox.BackColor = AppTheme.GoodTextBoxBackColor;
            }
            else
            {
                double num = global::App.ResourceData.ReadDouble(1836);
                bool flag = double.TryParse(text, out num);
                if ((flag ? 1 : 0) == global::App.ResourceData.ReadInt32(1844))
                {
                    errorProvider.SetError(TheTextBox, StringPool.GetString(3175));
                    TheTextBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else if ((!(num <= global::App.ResourceData.ReadDouble(1848)) ? 1 : 0) == global::App.ResourceData.ReadInt32(1856))
                {
                    errorProvider.SetError(TheTextBox, StringPool.GetString(3238));
                    TheTextBox.BackColor = AppTheme.BadTextBoxBackColor;
                }
                else
                {
                    errorProvider.SetError(TheTextBox, "");
                    TheTextBox.BackColor = AppTheme.GoodTextBoxBackColor;
                }
            }
        }
        #endregion
    }
}
