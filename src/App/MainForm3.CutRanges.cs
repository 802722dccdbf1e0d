/*
 * Builds a chain of Cut ranges from the start, end and step typed into three text boxes, shows
 * them in the cut-point grid, and reads grid rows back into Cut objects. GenerateCuts parses and
 * checks the inputs, may ask before replacing existing rows, clears the grid and the inputs, then
 * hands the numbers to BuildRanges, which repeats the same checks so it can also be called on its
 * own. Other members check single grid cells and the input boxes, refresh summary labels from
 * shared session and controller state, pick a help target from the selected tab, and release the
 * form's components. Thresholds, flags and column indices come from ResourceData, and texts from
 * StringPool, so branch outcomes depend on those stored values.
 */
namespace App {
    public sealed partial class MainForm3 : System.Windows.Forms.Form {
        /// <summary>
        /// Entry point for generating cuts from the three input boxes; every early exit leaves the
        /// grid untouched, except the ones after BuildRanges.
        /// </summary>
        public void GenerateCuts() {
            // An empty start box ends the method with no message; empty end or step boxes also
            // return silently.
            if (string.IsNullOrEmpty(startTextBox.Text)) {
            } else {
                if (string.IsNullOrEmpty(endTextBox.Text)) return;
                if (string.IsNullOrEmpty(stepTextBox.Text)) return;
                System.Windows.Forms.DataGridView grid = cutPointsGrid;
                // These stored defaults are always replaced, because double.TryParse assigns its
                // out argument even on failure (it sets 0 then), so text that fails to parse
                // reaches the checks below as 0.
                double start = global::App.ResourceData.ReadDouble(1860);
                double end = global::App.ResourceData.ReadDouble(1868);
                double step = global::App.ResourceData.ReadDouble(1876);
                // Parsing uses the invariant culture, so a decimal point is read the same way on
                // every machine; the NumberStyles come from stored values.
                double.TryParse(startTextBox.Text, (System.Globalization.NumberStyles)global::App.ResourceData.ReadInt32(1884), (System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, out start);
                double.TryParse(endTextBox.Text, (System.Globalization.NumberStyles)global::App.ResourceData.ReadInt32(1888), (System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, out end);
                double.TryParse(stepTextBox.Text, (System.Globalization.NumberStyles)global::App.ResourceData.ReadInt32(1892), (System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture, out step);
                // First of three guards, each comparing a bool result with a stored flag: end
                // against start, then step against a stored bound, then step against the span end
                // - start. A guard that matches shows its own message and ends the call.
                if ((!(end <= start) ? 1 : 0) == global::App.ResourceData.ReadInt32(1896)) {
                    global::App.Logger.ShowMessage(global::App.StringPool.GetString(3331), global::App.AppTheme.MessageBoxTitle, (System.Windows.Forms.MessageBoxButtons)global::App.ResourceData.ReadInt32(1900), (System.Windows.Forms.MessageBoxIcon)global::App.ResourceData.ReadInt32(1904), global::App.ResourceData.ReadInt32(1908) != 0);
                } else if ((!(step <= global::App.ResourceData.ReadDouble(1912)) ? 1 : 0) == global::App.ResourceData.ReadInt32(1920)) {
                    global::App.Logger.ShowMessage(global::App.StringPool.GetString(3517), global::App.AppTheme.MessageBoxTitle, (System.Windows.Forms.MessageBoxButtons)global::App.ResourceData.ReadInt32(1924), (System.Windows.Forms.MessageBoxIcon)global::App.ResourceData.ReadInt32(1928), global::App.ResourceData.ReadInt32(1932) != 0);
                } else if ((!(step >= end - start) ? 1 : 0) == global::App.ResourceData.ReadInt32(1936)) {
                    global::App.Logger.ShowMessage(global::App.StringPool.GetString(3596), global::App.AppTheme.MessageBoxTitle, (System.Windows.Forms.MessageBoxButtons)global::App.ResourceData.ReadInt32(1940), (System.Windows.Forms.MessageBoxIcon)global::App.ResourceData.ReadInt32(1944), global::App.ResourceData.ReadInt32(1948) != 0);
                } else {
                    System.Collections.Generic.List<Cut> cuts;
                    // When the grid already holds more rows than a stored count, the user is asked
                    // first, and one stored answer value cancels before anything is cleared.
                    if (grid.Rows.Count > global::App.ResourceData.ReadInt32(1952)) {
                        System.Windows.Forms.DialogResult answer = (System.Windows.Forms.DialogResult)global::App.ResourceData.ReadInt32(1956);
                        answer = System.Windows.Forms.MessageBox.Show(global::App.StringPool.GetString(3792), global::App.AppTheme.MessageBoxTitle, (System.Windows.Forms.MessageBoxButtons)global::App.ResourceData.ReadInt32(1960), (System.Windows.Forms.MessageBoxIcon)global::App.ResourceData.ReadInt32(1964));
                        if ((int)answer == global::App.ResourceData.ReadInt32(1968)) return;
                    }
                    // From here on the old rows, the button states and the input texts are gone
                    // even if BuildRanges then returns null or an empty list. The parsed start,
                    // end and step live in locals, so clearing the boxes does not affect them.
                    ClearGridRows(grid);
                    MarkButtonClean(generateButton);
                    MarkButtonDirty(saveDefaultButton);
                    ClearGenerateInputs();
                    cuts = BuildRanges(start, end, step);
                    if (cuts == null) return;
                    if (cuts.Count == global::App.ResourceData.ReadInt32(1972)) return;
                    // Rows are only filled when BuildRanges produced cuts; the recalculate button
                    // is then marked dirty so the new ranges get processed.
                    FillGridRows(cuts, global::App.ResourceData.ReadInt32(1976) != 0);
                    MarkButtonDirty(recalculateButton);
                }
            }
        }
        /// <summary>
        /// Resets each of the three generate inputs the same way: empty text, the system window
        /// background and no error-provider message, undoing any highlight left by validation.
        /// </summary>
        public void ClearGenerateInputs() {
            System.Windows.Forms.TextBox box = startTextBox;
            box.Text = string.Empty;
            box.BackColor = System.Drawing.SystemColors.Window;
            errorProvider.SetError((System.Windows.Forms.Control)box, string.Empty);
            box = endTextBox;
            box.Text = string.Empty;
            box.BackColor = System.Drawing.SystemColors.Window;
            errorProvider.SetError((System.Windows.Forms.Control)box, string.Empty);
            box = stepTextBox;
            box.Text = string.Empty;
            box.BackColor = System.Drawing.SystemColors.Window;
            errorProvider.SetError((System.Windows.Forms.Control)box, string.Empty);
        }
        /// <summary>
        /// Enables or disables the four row-editing buttons together so they never get out of step
        /// with each other.
        /// </summary>
        private void SetActionButtonsEnabled(bool enabled) {
            insertAboveButton.Enabled = enabled;
            insertBelowButton.Enabled = enabled;
            addRowButton.Enabled = enabled;
            deleteRowsButton.Enabled = enabled;
        }
        /// <summary>
        /// Turns every grid row into a Cut. Returns null when the row count equals a stored value,
        /// otherwise a list with one Cut per row in grid order.
        /// </summary>
        public System.Collections.Generic.List<Cut> ReadRangesFromGrid() {
            System.Windows.Forms.DataGridView grid = cutPointsGrid;
            if (grid.RowCount == global::App.ResourceData.ReadInt32(1980)) return null; else {
                System.Collections.Generic.List<Cut> cuts = new System.Collections.Generic.List<Cut>();
                for (int row = global::App.ResourceData.ReadInt32(1984); row < grid.RowCount; row += global::App.ResourceData.ReadInt32(2044)) {
                    string name = string.Empty;
                    // A missing name cell gets a fixed text from the pool instead of failing on
                    // ToString.
                    if (grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(1988)].Value == null) {
                        name = global::App.StringPool.GetString(3980);
                    } else {
                        name = grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(1992)].Value.ToString();
                    }
                    double startTemp = global::App.ResourceData.ReadDouble(1996);
                    // A missing start cell falls back to a stored value. A filled one is parsed
                    // with the current culture, unlike the invariant parsing in GenerateCuts, and
                    // text that fails to parse yields 0.
                    if (grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(2004)].Value == null) {
                        startTemp = global::App.ResourceData.ReadDouble(2008);
                    } else {
                        double.TryParse(grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(2016)].Value.ToString(), out startTemp);
                    }
                    double endTemp = global::App.ResourceData.ReadDouble(2020);
                    // A missing end cell becomes startTemp plus a stored offset, so it follows
                    // whatever start was just worked out for the row.
                    if (grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(2028)].Value == null) {
                        endTemp = startTemp + global::App.ResourceData.ReadDouble(2032);
                    } else {
                        double.TryParse(grid.Rows[row].Cells[global::App.ResourceData.ReadInt32(2040)].Value.ToString(), out endTemp);
                    }
                    Cut cut = new Cut();
                    cut.Name = name;
                    cut.StartTemp = startTemp;
                    cut.EndTemp = endTemp;
                    cuts.Add(cut);
                }
                return cuts;
            }
        }
        /// <summary>
        /// Returns null for any NaN argument or when a guard matches. The three guards repeat
        /// GenerateCuts' comparisons against their own stored flags, so callers other than
        /// GenerateCuts are checked too.
        /// </summary>
        public System.Collections.Generic.List<Cut> BuildRanges(double start, double end, double step) {
            if (double.IsNaN(start)) return null; else if (double.IsNaN(end)) return null; else if (double.IsNaN(step)) return null; else if ((!(end <= start) ? 1 : 0) == global::App.ResourceData.ReadInt32(2048)) return null; else if ((!(step <= global::App.ResourceData.ReadDouble(2052)) ? 1 : 0) == global::App.ResourceData.ReadInt32(2060)) return null; else if ((!(step >= end - start) ? 1 : 0) == global::App.ResourceData.ReadInt32(2064)) return null; else {
                // The count of whole steps is (end - start) / step, rounded to a stored number of
                // decimals and then cut to an int. For example 25 / 10 = 2.5 becomes 2 after the
                // cast.
                double steps = System.Math.Round((end - start) / step, global::App.ResourceData.ReadInt32(2068));
                int stepCount = (int)steps;
                System.Collections.Generic.List<Cut> cuts = new System.Collections.Generic.List<Cut>();
                // The first cut always runs from start to start + step; its name joins two pool
                // texts with both bounds, formatted by double.ToString in the current culture.
                Cut cut = new Cut();
                cut.StartTemp = start;
                cut.EndTemp = start + step;
                cut.Name = global::App.StringPool.GetString(3983) + cut.StartTemp.ToString() + global::App.StringPool.GetString(4000) + cut.EndTemp.ToString();
                cuts.Add(cut);
                for (int index = global::App.ResourceData.ReadInt32(2072); index < stepCount + global::App.ResourceData.ReadInt32(2088); index += global::App.ResourceData.ReadInt32(2084)) {
                    cut = new Cut();
                    // Each later cut starts at the EndTemp of an earlier cut, picked by a stored
                    // offset, and not at start + n * step. Bounds therefore chain end to start,
                    // and any floating-point error in step builds up along the chain.
                    cut.StartTemp = cuts[index - global::App.ResourceData.ReadInt32(2076)].EndTemp;
                    cut.EndTemp = cut.StartTemp + step;
                    // If this branch is taken, the cut's end is clamped to end and generation
                    // stops. With start 0, end 25 and step 10, a third cut of 20 to 30 would be
                    // stored as 20 to 25.
                    if ((!(cut.EndTemp >= end) ? 1 : 0) == global::App.ResourceData.ReadInt32(2080)) {
                        cut.EndTemp = end;
                        cut.Name = global::App.StringPool.GetString(3983) + cut.StartTemp.ToString() + global::App.StringPool.GetString(4000) + cut.EndTemp.ToString();
                        cuts.Add(cut);
                        break;
                    }
                    cut.Name = global::App.StringPool.GetString(3983) + cut.StartTemp.ToString() + global::App.StringPool.GetString(4000) + cut.EndTemp.ToString();
                    cuts.Add(cut);
                }
                return cuts;
            }
        }
        /// <summary>
        /// Maps the flag to one of two unit names from the pool; IsUnitCelsius compares the units
        /// box against one of them.
        /// </summary>
        public string GetUnitName(bool celsius) {
            if (celsius) {
                return global::App.StringPool.GetString(4007);
            } else {
                return global::App.StringPool.GetString(4018);
            }
        }
        public bool HasInputErrors() {
            // Starts from a stored flag. Each box can only overwrite it with another stored flag,
            // so once set, later boxes write the same value again and cannot clear it.
            bool hasErrors = global::App.ResourceData.ReadInt32(2092) != 0;
            // For each box, an empty text yields a stored value directly; otherwise the result is
            // whether the box's error-provider text is longer than a stored length.
            if ((byte)(startTextBox.Text.Length == 0 ? global::App.ResourceData.ReadInt32(2100) : errorProvider.GetError((System.Windows.Forms.Control)startTextBox).Length > global::App.ResourceData.ReadInt32(2096) ? 1 : 0) != 0) hasErrors = global::App.ResourceData.ReadInt32(2104) != 0;
            if ((byte)(endTextBox.Text.Length == 0 ? global::App.ResourceData.ReadInt32(2112) : errorProvider.GetError((System.Windows.Forms.Control)endTextBox).Length > global::App.ResourceData.ReadInt32(2108) ? 1 : 0) != 0) hasErrors = global::App.ResourceData.ReadInt32(2116) != 0;
            if ((byte)(stepTextBox.Text.Length == 0 ? global::App.ResourceData.ReadInt32(2124) : errorProvider.GetError((System.Windows.Forms.Control)stepTextBox).Length > global::App.ResourceData.ReadInt32(2120) ? 1 : 0) != 0) hasErrors = global::App.ResourceData.ReadInt32(2128) != 0;
            return hasErrors;
        }
        public bool IsUnitCelsius() {
            // The units box must match the chosen unit name exactly; == is an ordinal,
            // case-sensitive comparison, so a differently cased text takes the other branch.
            string celsiusName = GetUnitName(global::App.ResourceData.ReadInt32(2132) != 0);
            if (unitsTextBox.Text == celsiusName) {
                return global::App.ResourceData.ReadInt32(2140) != 0;
            } else {
                return global::App.ResourceData.ReadInt32(2144) != 0;
            }
        }
        /// <summary>
        /// Returns a stored flag per column case. A null cell decides at once; otherwise the first
        /// column checks for an empty string and the second checks IsDoubleValue.
        /// </summary>
        private bool ValidateCell(int rowIndex, int columnIndex) {
            System.Windows.Forms.DataGridView grid = cutPointsGrid;
            if (columnIndex == global::App.ResourceData.ReadInt32(2148)) {
                if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2152)].Value == null) return global::App.ResourceData.ReadInt32(2156) != 0; else if (string.IsNullOrEmpty(grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2160)].Value.ToString())) return global::App.ResourceData.ReadInt32(2164) != 0; else return global::App.ResourceData.ReadInt32(2168) != 0;
            } else if (columnIndex == global::App.ResourceData.ReadInt32(2172)) {
                if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2176)].Value == null) return global::App.ResourceData.ReadInt32(2180) != 0; else if ((global::App.ApplicationHelpers.IsDoubleValue(grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2184)].Value.ToString()) ? 1 : 0) == global::App.ResourceData.ReadInt32(2188)) return global::App.ResourceData.ReadInt32(2192) != 0; else return global::App.ResourceData.ReadInt32(2196) != 0;
            } else if (columnIndex == global::App.ResourceData.ReadInt32(2200)) {
                // Operator precedence makes this "IsDoubleValue ? stored value : (IsNoneValue
                // compared with a stored flag)", so a number passes on its own and only
                // non-numeric text reaches the IsNoneValue check.
                if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2204)].Value == null) return global::App.ResourceData.ReadInt32(2208) != 0; else if ((byte)(global::App.ApplicationHelpers.IsDoubleValue(grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2212)].Value.ToString()) ? global::App.ResourceData.ReadInt32(2224) : (global::App.ApplicationHelpers.IsNoneValue(grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2216)].Value.ToString()) ? 1 : 0) == global::App.ResourceData.ReadInt32(2220) ? 1 : 0) != 0) return global::App.ResourceData.ReadInt32(2228) != 0; else return global::App.ResourceData.ReadInt32(2232) != 0;
            } else return global::App.ResourceData.ReadInt32(2236) != 0;
        }
        private bool IsRowEmpty(int rowIndex) {
            System.Windows.Forms.DataGridView grid = cutPointsGrid;
            // Checks three cells in order, and the first null cell decides the result; a row only
            // reaches the last return when all three cells hold values.
            if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2240)].Value == null) return global::App.ResourceData.ReadInt32(2244) != 0; else if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2248)].Value == null) return global::App.ResourceData.ReadInt32(2252) != 0; else if (grid.Rows[rowIndex].Cells[global::App.ResourceData.ReadInt32(2256)].Value == null) return global::App.ResourceData.ReadInt32(2260) != 0; else return global::App.ResourceData.ReadInt32(2264) != 0;
        }
        /// <summary>
        /// Always clears the labels and shows the merge temperatures. The remaining summary values
        /// are shown only for the one display field that matches a stored value.
        /// </summary>
        private void RefreshSummary(SettingsEnums.DisplayField field) {
            ClearSummaryLabels();
            ShowMergeTemperatures();
            if ((int)field != global::App.ResourceData.ReadInt32(2268)) return;
            ShowDhaEndWeight();
            ShowSimdisStartWeight();
            ShowStartGap();
            ShowTotalRecovery();
            ShowGradient();
        }
        /// <summary>
        /// Blanks every summary label and resets the two coloured ones, so a Show method that skips
        /// a NaN value leaves its label empty with the clean colour.
        /// </summary>
        private void ClearSummaryLabels() {
            this.dhaEndWeightLabel.Text = string.Empty;
            this.simdisStartWeightLabel.Text = string.Empty;
            this.startGapLabel.Text = string.Empty;
            this.startGapLabel.BackColor = global::App.AppTheme.CleanColor;
            this.totalRecoveryLabel.Text = string.Empty;
            this.totalRecoveryLabel.BackColor = global::App.AppTheme.CleanColor;
            this.mergeTemperatureFLabel.Text = string.Empty;
            this.mergeTemperatureCLabel.Text = string.Empty;
            gradientLabel.Text = string.Empty;
        }
        /// <summary>
        /// NaN leaves the label as ClearSummaryLabels left it. A real value is shown, and its
        /// comparison with the limit from MainController picks the good or the warning background.
        /// </summary>
        private void ShowStartGap() {
            double value = global::App.MainController.GetStartGap();
            double limit = global::App.MainController.GetDiffXLimit();
            if (double.IsNaN(value)) {
            } else {
                this.startGapLabel.Text = value.ToString();
                if ((!(value <= limit) ? 1 : 0) == global::App.ResourceData.ReadInt32(2272)) {
                    this.startGapLabel.BackColor = global::App.AppTheme.GoodTextBoxBackColor;
                } else {
                    this.startGapLabel.BackColor = global::App.AppTheme.WarningTextBoxBackColor;
                }
            }
        }
        /// <summary>
        /// Reads the shared merged session state; a NaN end weight keeps the label blank.
        /// </summary>
        private void ShowDhaEndWeight() {
            if (double.IsNaN(global::App.SessionState.Merged.PrimaryEndWeight)) {
            } else this.dhaEndWeightLabel.Text = global::App.SessionState.Merged.PrimaryEndWeight.ToString();
        }
        /// <summary>
        /// Same rule as the end weight: NaN skips the update, so the cleared text remains.
        /// </summary>
        private void ShowSimdisStartWeight() {
            if (double.IsNaN(global::App.SessionState.Merged.SecondaryStartWeight)) return;
            this.simdisStartWeightLabel.Text = global::App.SessionState.Merged.SecondaryStartWeight.ToString();
        }
        /// <summary>
        /// The limit is fetched before the NaN check, so it is read even when nothing is shown. The
        /// value is formatted with a pool format string, and the comparison picks the background
        /// colour as in ShowStartGap.
        /// </summary>
        private void ShowTotalRecovery() {
            double value = global::App.MainController.GetTotalRecovery();
            double limit = global::App.MainController.GetTotalNonNormalizedRecoveryLimit();
            if (double.IsNaN(value)) return;
            this.totalRecoveryLabel.Text = value.ToString(global::App.StringPool.GetString(4029));
            if ((!(value <= limit) ? 1 : 0) == global::App.ResourceData.ReadInt32(2276)) {
                this.totalRecoveryLabel.BackColor = global::App.AppTheme.GoodTextBoxBackColor;
            } else {
                this.totalRecoveryLabel.BackColor = global::App.AppTheme.WarningTextBoxBackColor;
            }
        }
        /// <summary>
        /// Writes the merge temperatures from Settings without any NaN check; RefreshSummary calls
        /// this for every display field.
        /// </summary>
        private void ShowMergeTemperatures() {
            this.mergeTemperatureFLabel.Text = global::App.Settings.MergeTemperatureF.ToString();
            this.mergeTemperatureCLabel.Text = global::App.Settings.MergeTemperatureC.ToString();
        }
        /// <summary>
        /// The gradient is shown with its own pool format string and skipped when NaN.
        /// </summary>
        private void ShowGradient() {
            if (double.IsNaN(global::App.SessionState.Merged.Gradient)) return;
            System.Windows.Forms.Label label = gradientLabel;
            double ratio = global::App.SessionState.Merged.Gradient;
            label.Text = ratio.ToString(global::App.StringPool.GetString(4034));
        }
        /// <summary>
        /// Maps the selected tab's name to a navigation target by exact string match. An empty name
        /// and an unmatched name each return their own stored target.
        /// </summary>
        private SettingsEnums.NavigationTarget GetSelectedHelpTarget() {
            string tabName = GetSelectedTabName();
            if (string.IsNullOrEmpty(tabName)) return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2280); else if (tabName == global::App.StringPool.GetString(4039)) return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2284); else if (tabName == global::App.StringPool.GetString(4066)) return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2288); else if (tabName == global::App.StringPool.GetString(4099)) return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2292); else if (tabName == global::App.StringPool.GetString(4132)) return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2296); else return (SettingsEnums.NavigationTarget)global::App.ResourceData.ReadInt32(2300);
        }
        protected override void Dispose(bool disposing) {
            // When disposing, the components container is disposed only if it exists; base.Dispose
            // runs in every case afterward.
            if ((byte)(!disposing ? global::App.ResourceData.ReadInt32(2304) : this.components != null ? 1 : 0) != 0) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
