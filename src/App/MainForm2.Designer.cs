using System;

namespace App {

	public sealed partial class MainForm2 {

		/// <summary>
		///  解構方法。
		/// </summary>
		/// <param name="disposing">
		/// 要解構受管理的資源則為 true，否則為 false。</param>
		protected override void Dispose(bool disposing) {
			if ( disposing && components != null ) {
				components.Dispose();
			} // END IF

			base.Dispose( disposing );
		} // End of Dispose


		/// <summary>
		///  設計工具支援所需的方法- 
		///  這個方法的內容不可使用程式碼編輯器修改。
		/// </summary>
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			this.applyButton = new System.Windows.Forms.Button();
			this.editRowButton = new System.Windows.Forms.Button();
			this.TemperatureGrid = new System.Windows.Forms.DataGridView();
			this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.startTempColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.endTempColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ModeGroup = new System.Windows.Forms.GroupBox();
			this.PrimaryRadio = new System.Windows.Forms.RadioButton();
			this.SecondaryRadio = new System.Windows.Forms.RadioButton();
			this.reloadButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.titleComboBox = new System.Windows.Forms.ComboBox();
			this.titleLabel = new System.Windows.Forms.Label();
			this.confirmButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.TemperatureGrid)).BeginInit();
			this.ModeGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// applyButton
			// 
			this.applyButton.BackColor = System.Drawing.Color.LightGray;
			this.applyButton.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16008 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16020 ))));
			this.applyButton.Image = global::App.ImageResources.ExportTableToFile_16x;
			this.applyButton.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16024 ), ResourceData.ReadInt32( 16028 ));
			this.applyButton.Name = StringPool.GetString( 15832 );
			this.applyButton.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16032 ), ResourceData.ReadInt32( 16036 ));
			this.applyButton.TabIndex = ResourceData.ReadInt32( 16040 );
			this.applyButton.Text = StringPool.GetString( 15847 );
			this.applyButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.applyButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.applyButton.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16052 ) != 0) ;
			this.applyButton.Click += new System.EventHandler(this.ApplyButton_Click);
			// 
			// editRowButton
			// 
			this.editRowButton.BackColor = System.Drawing.Color.LightGray;
			this.editRowButton.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16056 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16068 ))));
			this.editRowButton.Image = global::App.ImageResources.EditTableRow_16x;
			this.editRowButton.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16072 ), ResourceData.ReadInt32( 16076 ));
			this.editRowButton.Name = StringPool.GetString( 15856 );
			this.editRowButton.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16080 ), ResourceData.ReadInt32( 16084 ));
			this.editRowButton.TabIndex = ResourceData.ReadInt32( 16088 );
			this.editRowButton.Text = StringPool.GetString( 15871 );
			this.editRowButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.editRowButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.editRowButton.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16100 ) != 0) ;
			this.editRowButton.Click += new System.EventHandler(this.EditRowButton_Click);
			// 
			// TemperatureGrid
			// 
			this.TemperatureGrid.AllowUserToAddRows = (ResourceData.ReadInt32( 16104 ) != 0) ;
			this.TemperatureGrid.AllowUserToDeleteRows = (ResourceData.ReadInt32( 16108 ) != 0) ;
			this.TemperatureGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16120 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16132 ))));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.TemperatureGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.TemperatureGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.TemperatureGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameColumn,
            this.startTempColumn,
            this.endTempColumn});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16164 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16176 ))));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.TemperatureGrid.DefaultCellStyle = dataGridViewCellStyle2;
			this.TemperatureGrid.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16184 ), ResourceData.ReadInt32( 16188 ));
			this.TemperatureGrid.Name = StringPool.GetString( 11493 );
			this.TemperatureGrid.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16192 ), ResourceData.ReadInt32( 16196 ));
			this.TemperatureGrid.TabIndex = ResourceData.ReadInt32( 16200 );
			this.TemperatureGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.TemperatureGrid_CellEndEdit);
			this.TemperatureGrid.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.TemperatureGrid_CellValidating);
			// 
			// nameColumn
			// 
			this.nameColumn.HeaderText = StringPool.GetString( 15880 );
			this.nameColumn.MaxInputLength = ResourceData.ReadInt32( 16204 );
			this.nameColumn.Name = StringPool.GetString( 15885 );
			this.nameColumn.ReadOnly = (ResourceData.ReadInt32( 16208 ) != 0) ;
			this.nameColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.nameColumn.Width = ResourceData.ReadInt32( 16216 );
			// 
			// startTempColumn
			// 
			this.startTempColumn.HeaderText = StringPool.GetString( 11613 );
			this.startTempColumn.MaxInputLength = ResourceData.ReadInt32( 16220 );
			this.startTempColumn.Name = StringPool.GetString( 15916 );
			this.startTempColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// endTempColumn
			// 
			this.endTempColumn.HeaderText = StringPool.GetString( 11750 );
			this.endTempColumn.MaxInputLength = ResourceData.ReadInt32( 16228 );
			this.endTempColumn.Name = StringPool.GetString( 15941 );
			this.endTempColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// ModeGroup
			// 
			this.ModeGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.ModeGroup.Controls.Add(this.PrimaryRadio);
			this.ModeGroup.Controls.Add(this.SecondaryRadio);
			this.ModeGroup.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16240 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16252 ))));
			this.ModeGroup.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16256 ), ResourceData.ReadInt32( 16260 ));
			this.ModeGroup.Name = StringPool.GetString( 15962 );
			this.ModeGroup.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16264 ), ResourceData.ReadInt32( 16268 ));
			this.ModeGroup.TabIndex = ResourceData.ReadInt32( 16272 );
			this.ModeGroup.TabStop = (ResourceData.ReadInt32( 16276 ) != 0) ;
			this.ModeGroup.Text = StringPool.GetString( 16001 );
			// 
			// PrimaryRadio
			// 
			this.PrimaryRadio.AutoSize = (ResourceData.ReadInt32( 16280 ) != 0) ;
			this.PrimaryRadio.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16284 ), ResourceData.ReadInt32( 16288 ));
			this.PrimaryRadio.Name = StringPool.GetString( 16036 );
			this.PrimaryRadio.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16292 ), ResourceData.ReadInt32( 16296 ));
			this.PrimaryRadio.TabIndex = ResourceData.ReadInt32( 16300 );
			this.PrimaryRadio.TabStop = (ResourceData.ReadInt32( 16304 ) != 0) ;
			this.PrimaryRadio.Text = StringPool.GetString( 7552 );
			this.PrimaryRadio.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16308 ) != 0) ;
			this.PrimaryRadio.CheckedChanged += new System.EventHandler(this.PrimaryRadio_CheckedChanged);
			// 
			// SecondaryRadio
			// 
			this.SecondaryRadio.AutoSize = (ResourceData.ReadInt32( 16312 ) != 0) ;
			this.SecondaryRadio.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16316 ), ResourceData.ReadInt32( 16320 ));
			this.SecondaryRadio.Name = StringPool.GetString( 16051 );
			this.SecondaryRadio.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16324 ), ResourceData.ReadInt32( 16328 ));
			this.SecondaryRadio.TabIndex = ResourceData.ReadInt32( 16332 );
			this.SecondaryRadio.TabStop = (ResourceData.ReadInt32( 16336 ) != 0) ;
			this.SecondaryRadio.Text = StringPool.GetString( 7584 );
			this.SecondaryRadio.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16340 ) != 0) ;
			this.SecondaryRadio.CheckedChanged += new System.EventHandler(this.SecondaryRadio_CheckedChanged);
			// 
			// reloadButton
			// 
			this.reloadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.reloadButton.Font = new System.Drawing.Font(StringPool.GetString( 16066 ), ResourceData.ReadSingle( 16348 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16360 ))));
			this.reloadButton.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16364 ), ResourceData.ReadInt32( 16368 ));
			this.reloadButton.Name = StringPool.GetString( 16107 );
			this.reloadButton.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16372 ), ResourceData.ReadInt32( 16376 ));
			this.reloadButton.TabIndex = ResourceData.ReadInt32( 16380 );
			this.reloadButton.Text = StringPool.GetString( 16126 );
			this.reloadButton.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16384 ) != 0) ;
			this.reloadButton.Click += new System.EventHandler(this.ReloadButton_Click);
			// 
			// closeButton
			// 
			this.closeButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Font = new System.Drawing.Font(StringPool.GetString( 16066 ), ResourceData.ReadSingle( 16396 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16408 ))));
			this.closeButton.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16412 ), ResourceData.ReadInt32( 16416 ));
			this.closeButton.Name = StringPool.GetString( 16139 );
			this.closeButton.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16420 ), ResourceData.ReadInt32( 16424 ));
			this.closeButton.TabIndex = ResourceData.ReadInt32( 16428 );
			this.closeButton.Text = StringPool.GetString( 16156 );
			this.closeButton.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16432 ) != 0) ;
			this.closeButton.Click += new System.EventHandler(this.CloseButton_Click);
			// 
			// titleComboBox
			// 
			this.titleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.titleComboBox.Font = new System.Drawing.Font(StringPool.GetString( 5488 ), ResourceData.ReadSingle( 16440 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16452 ))));
			this.titleComboBox.FormattingEnabled = (ResourceData.ReadInt32( 16456 ) != 0) ;
			this.titleComboBox.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16460 ), ResourceData.ReadInt32( 16464 ));
			this.titleComboBox.Name = StringPool.GetString( 16167 );
			this.titleComboBox.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16468 ), ResourceData.ReadInt32( 16472 ));
			this.titleComboBox.TabIndex = ResourceData.ReadInt32( 16476 );
			this.titleComboBox.Visible = (ResourceData.ReadInt32( 16480 ) != 0) ;
			this.titleComboBox.SelectedIndexChanged += new System.EventHandler(this.TitleComboBox_SelectedIndexChanged);
			// 
			// titleLabel
			// 
			this.titleLabel.AutoSize = (ResourceData.ReadInt32( 16484 ) != 0) ;
			this.titleLabel.ForeColor = System.Drawing.Color.Black;
			this.titleLabel.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16488 ), ResourceData.ReadInt32( 16492 ));
			this.titleLabel.Name = StringPool.GetString( 10210 );
			this.titleLabel.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16496 ), ResourceData.ReadInt32( 16500 ));
			this.titleLabel.TabIndex = ResourceData.ReadInt32( 16504 );
			this.titleLabel.Text = StringPool.GetString( 16200 );
			this.titleLabel.Visible = (ResourceData.ReadInt32( 16508 ) != 0) ;
			// 
			// confirmButton
			// 
			this.confirmButton.Font = new System.Drawing.Font(StringPool.GetString( 16066 ), ResourceData.ReadSingle( 16512 ), System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(ResourceData.ReadInt32( 16524 ))));
			this.confirmButton.Location = new System.Drawing.Point(ResourceData.ReadInt32( 16528 ), ResourceData.ReadInt32( 16532 ));
			this.confirmButton.Name = StringPool.GetString( 16229 );
			this.confirmButton.Size = new System.Drawing.Size(ResourceData.ReadInt32( 16536 ), ResourceData.ReadInt32( 16540 ));
			this.confirmButton.TabIndex = ResourceData.ReadInt32( 16544 );
			this.confirmButton.Text = StringPool.GetString( 16284 );
			this.confirmButton.UseVisualStyleBackColor = (ResourceData.ReadInt32( 16548 ) != 0) ;
			this.confirmButton.Click += new System.EventHandler(this.ConfirmButton_Click);
			// 
			// MainForm2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(ResourceData.ReadSingle( 16552 ), ResourceData.ReadSingle( 16556 ));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightYellow;
			this.ClientSize = new System.Drawing.Size(ResourceData.ReadInt32( 16564 ), ResourceData.ReadInt32( 16568 ));
			this.ControlBox = (ResourceData.ReadInt32( 16572 ) != 0) ;
			this.Controls.Add(this.confirmButton);
			this.Controls.Add(this.titleLabel);
			this.Controls.Add(this.titleComboBox);
			this.Controls.Add(this.reloadButton);
			this.Controls.Add(this.closeButton);
			this.Controls.Add(this.ModeGroup);
			this.Controls.Add(this.TemperatureGrid);
			this.Controls.Add(this.applyButton);
			this.Controls.Add(this.editRowButton);
			this.KeyPreview = (ResourceData.ReadInt32( 16576 ) != 0) ;
			this.MaximizeBox = (ResourceData.ReadInt32( 16580 ) != 0) ;
			this.MinimizeBox = (ResourceData.ReadInt32( 16584 ) != 0) ;
			this.Name = StringPool.GetString( 16337 );
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringPool.GetString( 16376 );
			this.Load += new System.EventHandler(this.MainForm2_Load);
			((System.ComponentModel.ISupportInitialize)(this.TemperatureGrid)).EndInit();
			this.ModeGroup.ResumeLayout(false);
			this.ModeGroup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		} // End of InitializeComponent

		// 本類別的色彩欄位
		private System.Drawing.Color readOnlyColor =
			System.Drawing.Color.LightGray;

		private System.Drawing.Color editableColor =
			System.Drawing.Color.White;

		private System.Drawing.Color dirtyColor = AppTheme.DirtyColor;
		private System.Drawing.Color cleanColor = AppTheme.CleanColor;

		private bool suppressEvents; // 停用事件驅動功能
		private System.ComponentModel.IContainer components = null;

		internal System.Windows.Forms.Button applyButton;
		internal System.Windows.Forms.Button editRowButton;
		internal System.Windows.Forms.DataGridView TemperatureGrid;
		internal System.Windows.Forms.GroupBox ModeGroup;
		internal System.Windows.Forms.RadioButton PrimaryRadio;
		internal System.Windows.Forms.RadioButton SecondaryRadio;
		internal System.Windows.Forms.Button reloadButton;
		internal System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.DataGridViewTextBoxColumn nameColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn startTempColumn;
		private System.Windows.Forms.DataGridViewTextBoxColumn endTempColumn;
		private System.Windows.Forms.ComboBox titleComboBox;
		private System.Windows.Forms.Label titleLabel;
		internal System.Windows.Forms.Button confirmButton;
	} // End of Class
} // End of Namespace
