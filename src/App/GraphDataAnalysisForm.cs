/*
 * Shows the evened points of the last merge as a line chart and a read-only grid. The constructor
 * builds the controls, then fills both from SessionState.Merged. The grid lists °F and °C side by
 * side, while the chart plots only the unit picked by Settings.SimdisResultsInDegF.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace App
{
    /// <summary>
    /// Graph data analysis after a merge: the merged (evened) curve of SessionState.Merged as a chart and its points in a grid.
    /// </summary>
    public sealed class GraphDataAnalysisForm : Form
    {
        private TChart curveChart;

        private DataGridView pointsGrid;

        public GraphDataAnalysisForm()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent: it fills the grid columns and chart created there.
            this.ShowMergedCurve();
        }

        private void InitializeComponent()
        {
            this.curveChart = new TChart();
            this.pointsGrid = new DataGridView();
            this.curveChart.Dock = DockStyle.Fill;
            this.curveChart.Header.Text = "Merged curve";
            this.curveChart.Axes.Bottom.Title.Text = "Wt% off";
            this.pointsGrid.Dock = DockStyle.Right;
            this.pointsGrid.Width = 330;
            this.pointsGrid.ReadOnly = true;
            this.pointsGrid.AllowUserToAddRows = false;
            this.pointsGrid.AllowUserToDeleteRows = false;
            this.pointsGrid.RowHeadersVisible = false;
            this.pointsGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.pointsGrid.Columns.Add("WeightPercentOff", "Wt% off");
            this.pointsGrid.Columns.Add("DegF", "°F");
            this.pointsGrid.Columns.Add("DegC", "°C");
            this.Controls.Add(this.curveChart);
            this.Controls.Add(this.pointsGrid);
            this.ClientSize = new Size(900, 560);
            this.Text = "Graph Data Analysis";
            this.Load += new EventHandler(this.GraphDataAnalysisForm_Load);
        }

        private void GraphDataAnalysisForm_Load(object sender, EventArgs e)
        {
            RegistryLicense.ApplyApplicationIcon(this);
        }

        private void ShowMergedCurve()
        {
            List<DistillationPoint> points = SessionState.Merged.EvenedPoints;
            // Read once, so the axis title and plotted values agree on the unit.
            bool degF = Settings.SimdisResultsInDegF;

            foreach (DistillationPoint point in points)
            {
                this.pointsGrid.Rows.Add(point.WeightPercentOff, point.DegF, point.DegC);
            }

            this.curveChart.Axes.Left.Title.Text = degF ? "Temperature °F" : "Temperature °C";
            Series curve = this.curveChart.Series.Add(new FastLine());
            curve.Title = "Merged curve";
            // Both arrays come from the same list in the same order, so each wt% off pairs with
            // its own temperature.
            curve.Add(points.Select(p => p.WeightPercentOff).ToArray(), points.Select(p => degF ? p.DegF : p.DegC).ToArray());
        }
    }
}
