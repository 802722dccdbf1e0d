/*
 * Backs the cut-point temperature editor. On Load it fills the grid from the cut-point INI path
 * through YieldCalculator.LoadCuts in the chosen units, fills the title list, and sets which
 * controls are enabled through SetMode. Editing a cell paints the apply button with the dirty
 * colour. ApplyChanges validates the rows and counts the ones carrying error text, and writes the
 * unit choice and each row back to that same path through ResultFile only when the count stays
 * within a stored limit. The suppressEvents field, shared with the radio handlers, decides whether
 * checking a radio reloads the grid.
 */
using System;

namespace App {

	/// <summary>
	///   本 MainForm2 類別為切割點溫度編輯頁面。
	/// </summary>
	public sealed partial class MainForm2 : System.Windows.Forms.Form {

		/// <summary>
		///  發生編輯動作。
		/// </summary>
		public enum EditMode {
			Idle = 0,
			Reading = 1,
			Writing = 2
		}

		public enum ResultCode {
			Ok = 0,
			Warning = 1,
			Error = 2,
			Info = 3,
			Pending = 4,
			Timeout = 5
		}

		/// <summary>
		///   本 MainForm2 類別的建構方法。
		/// </summary>
		public MainForm2() {
			// Builds every control and wires its handlers; the handlers below read these fields,
			// so this must run before Load.
			this.InitializeComponent();
		} // End of MainForm2


		private void MainForm2_Load(object sender, EventArgs e) {
			// The guard is set from a stored value before any radio is checked below, so it
			// decides whether those Checked assignments reach SetUnits during setup.
			this.suppressEvents = ( ResourceData.ReadInt32( 15424 ) != 0 );
			MainController.HighlightControls( this );

			// The unit choice starts from one stored value and is replaced by another stored value
			// when the settings flag is on.
			bool primaryUnits = ( ResourceData.ReadInt32( 15428 ) != 0 );

			if ( Settings.SimdisResultsInDegF )
				primaryUnits = ( ResourceData.ReadInt32( 15432 ) != 0 );

			// The grid is loaded in the chosen units before the matching radio is checked, so with
			// the guard set that check does not reload the rows a second time.
			this.SetUnits( primaryUnits );
			this.FillTitleList();
			this.InitializeExtras();

			// 設定模態單位(英/公)
			if ( primaryUnits )
				this.PrimaryRadio.Checked = ( ResourceData.ReadInt32( 15436 ) != 0 );
			else
				this.SecondaryRadio.Checked = ( ResourceData.ReadInt32( 15440 ) != 0 );

			// The initial enable state comes from a stored value cast to the export-format enum; a
			// value outside the four cases in SetMode leaves the controls as the designer set
			// them.
			this.SetMode( (SettingsEnums.ExportFormat) ResourceData.ReadInt32( 15444 ) );

			this.applyButton.BackColor = this.cleanColor;
			this.editRowButton.BackColor = this.cleanColor;

			// The width is pinned to the loaded size; only the height can grow, up to a stored
			// limit, and it never shrinks below the starting size.
			this.MinimumSize = base.Size;
			this.MaximumSize = new System.Drawing.Size(
				base.Size.Width , ResourceData.ReadInt32( 15448 )
			);

			RegistryLicense.ApplyApplicationIcon( this );

			// The guard is set again once setup is done, and this value governs the radio clicks
			// made by the user afterwards.
			this.suppressEvents = ( ResourceData.ReadInt32( 15452 ) != 0 );
		} // End of MainForm2_Load


		private void EditRowButton_Click(object sender, EventArgs e) {
			this.SetMode( (SettingsEnums.ExportFormat) ResourceData.ReadInt32( 15456 ) );
		} // End of choose


		private void ApplyButton_Click(object sender, EventArgs e) {
			this.ApplyChanges();
		} // End of OK_Click


		private void ReloadButton_Click(object sender, EventArgs e) {
			this.ResetTable();
		} // End of Reset


		private void CloseButton_Click(object sender, EventArgs e) {
			this.Close();
			base.Dispose();
		} // End of Cancel


		/// <summary>
		/// The dialog's buttons and icon are stored values; when the returned DialogResult equals a
		/// stored value, refreshAll is replaced before LoadCarbonNumberCuts runs.
		/// </summary>
		private void ConfirmButton_Click(object sender, EventArgs e) {
			bool refreshAll = ( ResourceData.ReadInt32( 15460 ) != 0 );

			string text = StringPool.GetString( 14727 );
			System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show( 
				text , AppTheme.MessageBoxTitle ,
				(System.Windows.Forms.MessageBoxButtons) ResourceData.ReadInt32( 15464 ) ,
				(System.Windows.Forms.MessageBoxIcon) ResourceData.ReadInt32( 15468 ) );

			if ( (int) dr == ResourceData.ReadInt32( 15472 ) )
				refreshAll = ( ResourceData.ReadInt32( 15476 ) != 0 );

			MainController.LoadCarbonNumberCuts( refreshAll );
			System.Windows.Forms.MessageBox.Show( StringPool.GetString( 1399 ) );
		} // End of ConfirmButton_Click


		/// <summary>
		/// A parseable value clears the row's error text whatever the column. A non-parseable value
		/// sets error text and the Cancel flag only for the two stored column indexes, which
		/// ValidateRows also checks, so other columns pass unchecked.
		/// </summary>
		private void TemperatureGrid_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e) {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;
			bool isValid = ApplicationHelpers.IsDoubleValue(
				e.FormattedValue.ToString()
			);

			if ( isValid ) {
				// Clearing matters because CountErrors reads only ErrorText, so a fixed cell stops
				// counting as an error.
				grid.Rows[ e.RowIndex ].ErrorText = string.Empty;
			} else {
				if ( e.ColumnIndex == ResourceData.ReadInt32( 15480 ) ) {
					grid.Rows[ e.RowIndex ].ErrorText = StringPool.GetString( 14937 );
					e.Cancel = ( ResourceData.ReadInt32( 15484 ) != 0 );
				} else if ( e.ColumnIndex == ResourceData.ReadInt32( 15488 ) ) {
					grid.Rows[ e.RowIndex ].ErrorText = StringPool.GetString( 15071 );
					e.Cancel = ( ResourceData.ReadInt32( 15492 ) != 0 );
				} // END IF
			} // END IF
		} // End of 儲存格驗證事件


		/// <summary>
		/// Marks unsaved edits; ApplyChanges and ResetTable set the button back to the clean
		/// colour.
		/// </summary>
		private void TemperatureGrid_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
			this.applyButton.BackColor = this.dirtyColor;
		} // End of TemperatureGrid_CellEndEdit


		private void TitleComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		} // End of 選擇


		/// <summary>
		/// CheckedChanged fires both when a radio is checked and when it is unchecked; returning
		/// when Checked equals a stored value drops one of those two transitions.
		/// </summary>
		private void SecondaryRadio_CheckedChanged(object sender, EventArgs e) {
			if ( this.suppressEvents )
				return;
			if ( this.SecondaryRadio.Checked == ( ResourceData.ReadInt32( 15600 ) != 0 ) )
				return;

			this.SetUnits( ResourceData.ReadInt32( 15604 ) != 0 );
		} // End of 公制


		/// <summary>
		/// This handler uses the same filter as the other radio, so one switch between the radios
		/// reaches SetUnits through only the transitions each handler lets pass.
		/// </summary>
		private void PrimaryRadio_CheckedChanged(object sender, EventArgs e) {
			if ( this.suppressEvents )
				return;
			if ( this.PrimaryRadio.Checked == ( ResourceData.ReadInt32( 15608 ) != 0 ) )
				return;

			this.SetUnits( ResourceData.ReadInt32( 15612 ) != 0 );
		} // End of 英制


		/// <summary>
		/// Any unsaved grid edits are discarded here, because the rows are cleared and reread from
		/// the file.
		/// </summary>
		private void SetUnits(bool primaryUnits) {
			this.TemperatureGrid.Rows.Clear();
			this.LoadCutPoints( primaryUnits );
		} // End of 設定單位


		/// <summary>
		/// When the list is null or its count equals a stored value, the grid stays empty, since it
		/// was cleared first. Each cut adds one row and fills that new row, found at Rows.Count
		/// minus a stored offset, with its name, start and end.
		/// </summary>
		private void LoadCutPoints(bool primaryUnits) {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;
			grid.Rows.Clear();

			string path = ApplicationHelpers.GetCarbonNumberCutPointsIniPath();
			System.Collections.Generic.List<Cut> cuts = YieldCalculator.LoadCuts( primaryUnits , path );

			if ( cuts == null )
				return;

			if ( cuts.Count == ResourceData.ReadInt32( 15616 ) )
				return;

			foreach ( Cut cut in cuts ) {
				grid.Rows.Add();
				grid.Rows[ grid.Rows.Count - ResourceData.ReadInt32( 15620 ) ]
					.Cells[ ResourceData.ReadInt32( 15624 ) ].Value = cut.Name;

				grid.Rows[ grid.Rows.Count - ResourceData.ReadInt32( 15628 ) ]
					.Cells[ ResourceData.ReadInt32( 15632 ) ].Value = cut.StartTemp.ToString();

				grid.Rows[ grid.Rows.Count - ResourceData.ReadInt32( 15636 ) ]
					.Cells[ ResourceData.ReadInt32( 15640 ) ].Value = cut.EndTemp.ToString();
			} // NEXT cut
		} // End of LoadCutPoints


		/// <summary>
		/// One fixed entry comes first, then one entry per number across a stored range and step,
		/// each made of a prefix plus the number; SaveCutPoints builds names with the same prefix.
		/// </summary>
		private void FillTitleList() {
			this.titleComboBox.Items.Clear();
			this.titleComboBox.Items.Add(
				StringPool.GetString( 15353 )
			);

			for ( int number = ResourceData.ReadInt32( 15644 ) ;
				number < ResourceData.ReadInt32( 15652 ) ; number += ResourceData.ReadInt32( 15648 ) ) {

				this.titleComboBox.Items.Add(
					StringPool.GetString( 15362 ) + number.ToString()
				);
			} // NEXT number
		} // End of FillTitleList


		private void InitializeExtras() {} // End of InitializeExtras


		/// <summary>
		///   啟用/停用按下按鈕
		/// </summary>
		/// <param name="mode">待選模式</param>
		private void SetMode(SettingsEnums.ExportFormat mode) {
			// First, Third and Fourth share one set of enable states and Second has its own; any
			// other value changes nothing.
			switch ( mode ) {
				case SettingsEnums.ExportFormat.First:
				case SettingsEnums.ExportFormat.Third:
				case SettingsEnums.ExportFormat.Fourth:
					this.applyButton.Enabled = ( ResourceData.ReadInt32( 15656 ) != 0 );
					this.editRowButton.Enabled = ( ResourceData.ReadInt32( 15660 ) != 0 );
					this.closeButton.Enabled = ( ResourceData.ReadInt32( 15664 ) != 0 );
					this.reloadButton.Enabled = ( ResourceData.ReadInt32( 15668 ) != 0 );
					this.confirmButton.Enabled = ( ResourceData.ReadInt32( 15672 ) != 0 );
					this.SecondaryRadio.Enabled = ( ResourceData.ReadInt32( 15676 ) != 0 );
					this.PrimaryRadio.Enabled = ( ResourceData.ReadInt32( 15680 ) != 0 );
					this.titleComboBox.Enabled = ( ResourceData.ReadInt32( 15684 ) != 0 );
					this.SetGridEditable( ResourceData.ReadInt32( 15688 ) != 0 );
				break;

				case SettingsEnums.ExportFormat.Second:
					this.applyButton.Enabled = ( ResourceData.ReadInt32( 15692 ) != 0 );
					this.editRowButton.Enabled = ( ResourceData.ReadInt32( 15696 ) != 0 );
					this.closeButton.Enabled = ( ResourceData.ReadInt32( 15700 ) != 0 );
					this.reloadButton.Enabled = ( ResourceData.ReadInt32( 15704 ) != 0 );
					this.confirmButton.Enabled = ( ResourceData.ReadInt32( 15708 ) != 0 );
					this.SecondaryRadio.Enabled = ( ResourceData.ReadInt32( 15712 ) != 0 );
					this.PrimaryRadio.Enabled = ( ResourceData.ReadInt32( 15716 ) != 0 );
					this.titleComboBox.Enabled = ( ResourceData.ReadInt32( 15720 ) != 0 );
					this.SetGridEditable( ResourceData.ReadInt32( 15724 ) != 0 );
				break;
			} // END SELECT
		} // End of SetMode


		/// <summary>
		/// Three columns' ReadOnly flags are set from stored values and rows get the read-only
		/// colour on every call. When editable is true, two columns get new flags and the editable
		/// colour replaces it. Running the base pass each time lets a later false call undo an
		/// earlier true one.
		/// </summary>
		private void SetGridEditable(bool editable) {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;
			grid.Columns[ ResourceData.ReadInt32( 15728 ) ].ReadOnly
				= ( ResourceData.ReadInt32( 15732 ) != 0 );

			grid.Columns[ ResourceData.ReadInt32( 15736 ) ].ReadOnly
				= ( ResourceData.ReadInt32( 15740 ) != 0 );

			grid.Columns[ ResourceData.ReadInt32( 15744 ) ].ReadOnly
				= ( ResourceData.ReadInt32( 15748 ) != 0 );

			grid.RowsDefaultCellStyle.BackColor = this.readOnlyColor;

			if ( editable ) {
				grid.Columns[ ResourceData.ReadInt32( 15752 ) ].ReadOnly
					= ( ResourceData.ReadInt32( 15756 ) != 0 );

				grid.Columns[ ResourceData.ReadInt32( 15760 ) ].ReadOnly
					= ( ResourceData.ReadInt32( 15764 ) != 0 );

				grid.RowsDefaultCellStyle.BackColor = this.editableColor;
			} // END IF
		} // End of 設置


		private void ApplyChanges() {
			// ValidateRows must run first, because CountErrors only reads the error text it sets.
			this.ValidateRows();
			int errorCount = this.CountErrors();

			// More errors than the stored limit shows a message and writes nothing. Otherwise the
			// primary radio's state is written to the file first, then every row.
			if ( errorCount > ResourceData.ReadInt32( 15768 ) ) {
				Logger.ShowMessage( 
					StringPool.GetString( 15365 ) ,
					AppTheme.MessageBoxTitle ,
					(System.Windows.Forms.MessageBoxButtons) ResourceData.ReadInt32( 15772 ) ,
					(System.Windows.Forms.MessageBoxIcon) ResourceData.ReadInt32( 15776 ) ,
					( ResourceData.ReadInt32( 15780 ) != 0 ) );
			} else {
				string path = ApplicationHelpers.GetCarbonNumberCutPointsIniPath();
				ResultFile.WriteInDegC(
					this.PrimaryRadio.Checked ,
					path
				);

				this.SaveCutPoints();
				// After a save the controls return to a stored mode and the dirty colour is
				// cleared.
				this.SetMode( (SettingsEnums.ExportFormat) ResourceData.ReadInt32( 15784 ) );
				this.applyButton.BackColor = this.cleanColor;

				System.Windows.Forms.MessageBox.Show( 
					StringPool.GetString( 1399 ) , AppTheme.MessageBoxTitle ,
					(System.Windows.Forms.MessageBoxButtons) ResourceData.ReadInt32( 15788 ) ,
					(System.Windows.Forms.MessageBoxIcon) ResourceData.ReadInt32( 15792 ) );

			} // END IF
		} // End of ApplyChanges


		/// <summary>
		///   結束編輯後檢查每一列的起始/結束溫度，無法解析者設定列錯誤文字。
		/// </summary>
		private void ValidateRows() {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;
			// EndEdit commits the cell being edited so its value is checked too; committing can
			// raise CellValidating.
			grid.EndEdit();

			// Only the first failing temperature column sets the text. This loop never clears
			// error text; clearing happens only in CellValidating.
			foreach ( System.Windows.Forms.DataGridViewRow row in grid.Rows ) {
				if ( !ApplicationHelpers.IsDoubleValue( Convert.ToString( row.Cells[ ResourceData.ReadInt32( 15480 ) ].Value ) ) )
					row.ErrorText = StringPool.GetString( 14937 );
				else if ( !ApplicationHelpers.IsDoubleValue( Convert.ToString( row.Cells[ ResourceData.ReadInt32( 15488 ) ].Value ) ) )
					row.ErrorText = StringPool.GetString( 15071 );
			} // NEXT row
		} // End of ValidateRows


		/// <summary>
		/// Each row is written under the number taken from its name. Rows with a null cell, an
		/// empty name, a number outside a stored range, or a NaN temperature are skipped.
		/// </summary>
		private void SaveCutPoints() {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;

			if ( grid.Rows.Count == ResourceData.ReadInt32( 15908 ) )
				return;

			string path = ApplicationHelpers.GetCarbonNumberCutPointsIniPath();

			int row;
			for ( row = ResourceData.ReadInt32( 15912 ) ; row < grid.RowCount ; row += ResourceData.ReadInt32( 15968 ) ) {
				if ( grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15916 ) ] == null )
					continue;

				if ( grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15920 ) ] == null )
					continue;

				if ( grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15924 ) ] == null )
					continue;

				string name = grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15928 ) ].Value.ToString();

				if ( string.IsNullOrEmpty( name ) )
					continue;

				int number = YieldCalculator.ExtractNumber( name );

				if ( number < ResourceData.ReadInt32( 15932 ) || number > ResourceData.ReadInt32( 15936 ) )
					continue;

				double startTemp = ResourceData.ReadDouble( 15944 );
				// double.TryParse sets the out value to 0 when parsing fails, replacing the stored
				// default, so only text that itself parses to NaN is skipped below.
				double.TryParse(
					grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15952 ) ].Value.ToString() , out startTemp
				);

				if ( double.IsNaN( startTemp ) )
					continue;

				double endTemp = ResourceData.ReadDouble( 15956 );
				double.TryParse(
					grid.Rows[ row ].Cells[ ResourceData.ReadInt32( 15964 ) ].Value.ToString() , out endTemp
				);
			
				if ( double.IsNaN( endTemp ) )
					continue;

				// The written name is rebuilt from the FillTitleList prefix and the number, not
				// copied from the cell; all three writes go to the same path under the same
				// number.
				ResultFile.WriteName(
					number , StringPool.GetString( 15362 ) + number.ToString() , path
				);

				ResultFile.WriteStartTemp( number , startTemp , path );
				ResultFile.WriteEndTemp( number , endTemp , path );
			} // END FOR
		} // End of 更新


		private void ResetTable() {
			// Reloads in the units the primary radio currently shows, dropping unsaved edits, then
			// restores the stored mode and the clean colour.
			bool primaryUnits = this.PrimaryRadio.Checked;
			this.SetUnits( primaryUnits );

			this.SetMode( (SettingsEnums.ExportFormat) ResourceData.ReadInt32( 15972 ) );
			this.applyButton.BackColor = this.cleanColor;
		} // End of ResetTable


		/// <summary>
		/// An empty grid returns a stored value without looping. Otherwise the count grows by a
		/// stored step for each row whose ErrorText emptiness matches a stored flag.
		/// </summary>
		private int CountErrors() {
			System.Windows.Forms.DataGridView grid = this.TemperatureGrid;

			if ( grid.RowCount == ResourceData.ReadInt32( 15976 ) )
				return ResourceData.ReadInt32( 15980 );

			int count = ResourceData.ReadInt32( 15984 );
			for ( int row = ResourceData.ReadInt32( 15988 ) ;
				row < grid.Rows.Count ; row += ResourceData.ReadInt32( 16000 ) ) {

				if ( string.IsNullOrEmpty( grid.Rows[ row ].ErrorText )
					== ( ResourceData.ReadInt32( 15992 ) != 0 ) )
					count += ResourceData.ReadInt32( 15996 );
			} // NEXT row

			return count;
		} // End of CountErrors
	} // End of Class
} // End of Namespace
