namespace App 
{
    partial class ComponentLibraryForm
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponents()
        {
            this.glibMasterAdvanced = new System.Windows.Forms.DataGridView();
            this.buttonOxygenates = new System.Windows.Forms.Button();
            this.buttonAromatics = new System.Windows.Forms.Button();
            this.buttonNaphthenes = new System.Windows.Forms.Button();
            this.buttonOlefins = new System.Windows.Forms.Button();
            this.buttonIsoparaffins = new System.Windows.Forms.Button();
            this.buttonParaffins = new System.Windows.Forms.Button();
            this.buttonSaveChanges = new System.Windows.Forms.Button();
            this.buttonDeleteRecord = new System.Windows.Forms.Button();
            this.buttonUndoLast = new System.Windows.Forms.Button();
            this.buttonRestoreMasterComponentLibrary = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.GridVisibilityFrameWork = new System.Windows.Forms.GroupBox();
            this.labelGroup = new System.Windows.Forms.Label();
            this.checkBoxOnlyShowActive = new System.Windows.Forms.CheckBox();
            this.comboboxComponentGroup = new System.Windows.Forms.ComboBox();
            this.labelShowComponentGroup = new System.Windows.Forms.Label();
            this.buttonUpdateGridView = new System.Windows.Forms.Button();
            this.buttonEditMode = new System.Windows.Forms.Button();
            this.buttonNewRecord = new System.Windows.Forms.Button();
            this.labelDirections = new System.Windows.Forms.Label();
            this.labelFilePathGiven = new System.Windows.Forms.Label();
            this.labelColumnDescription = new System.Windows.Forms.Label();
            this.labelRowCountGiven = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.glibMasterAdvanced)).BeginInit();
            this.GridVisibilityFrameWork.SuspendLayout();
            this.SuspendLayout();
            // 
            // glibMasterAdvanced
            // 
            this.glibMasterAdvanced.AllowUserToAddRows = false;
            this.glibMasterAdvanced.AllowUserToDeleteRows = false;
            this.glibMasterAdvanced.AllowUserToResizeColumns = false;
            this.glibMasterAdvanced.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.glibMasterAdvanced.ColumnHeadersHeight = 46;
            this.glibMasterAdvanced.Location = new System.Drawing.Point(20, 100);
            this.glibMasterAdvanced.MinimumSize = new System.Drawing.Size(800, 400);
            this.glibMasterAdvanced.Name = "glibMasterAdvanced";
            this.glibMasterAdvanced.Size = new System.Drawing.Size(1240, 620);
            this.glibMasterAdvanced.TabIndex = 0;
            this.glibMasterAdvanced.TabStop = false;
            this.glibMasterAdvanced.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.OnEditingGrid);
            this.glibMasterAdvanced.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnTryAndCommitChanges);
            this.glibMasterAdvanced.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.BadDataInput);
            this.glibMasterAdvanced.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.CallEndEdit);
            this.glibMasterAdvanced.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.Glibmaster_Advanced_RowStateChanged);
            // 
            // buttonOxygenates
            // 
            this.buttonOxygenates.BackColor = System.Drawing.Color.LightGray;
            this.buttonOxygenates.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOxygenates.ForeColor = System.Drawing.Color.DarkTurquoise;
            this.buttonOxygenates.Location = new System.Drawing.Point(890, 28);
            this.buttonOxygenates.Name = "buttonOxygenates";
            this.buttonOxygenates.Size = new System.Drawing.Size(150, 34);
            this.buttonOxygenates.TabIndex = 7;
            this.buttonOxygenates.Text = "Oxygenates";
            this.buttonOxygenates.UseVisualStyleBackColor = false;
            this.buttonOxygenates.Click += new System.EventHandler(this.OnToggleShowOxygenates);
            // 
            // buttonAromatics
            // 
            this.buttonAromatics.BackColor = System.Drawing.Color.LightGray;
            this.buttonAromatics.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAromatics.ForeColor = System.Drawing.Color.DarkRed;
            this.buttonAromatics.Location = new System.Drawing.Point(570, 28);
            this.buttonAromatics.Name = "buttonAromatics";
            this.buttonAromatics.Size = new System.Drawing.Size(150, 34);
            this.buttonAromatics.TabIndex = 4;
            this.buttonAromatics.Text = "Aromatics";
            this.buttonAromatics.UseVisualStyleBackColor = false;
            this.buttonAromatics.Click += new System.EventHandler(this.OnToggleShowAromatics);
            // 
            // buttonNaphthenes
            // 
            this.buttonNaphthenes.BackColor = System.Drawing.Color.LightGray;
            this.buttonNaphthenes.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNaphthenes.ForeColor = System.Drawing.Color.DimGray;
            this.buttonNaphthenes.Location = new System.Drawing.Point(410, 28);
            this.buttonNaphthenes.Name = "buttonNaphthenes";
            this.buttonNaphthenes.Size = new System.Drawing.Size(150, 34);
            this.buttonNaphthenes.TabIndex = 3;
            this.buttonNaphthenes.Text = "Naphthenes";
            this.buttonNaphthenes.UseVisualStyleBackColor = false;
            this.buttonNaphthenes.Click += new System.EventHandler(this.OnToggleShowNaphthenes);
            // 
            // buttonOlefins
            // 
            this.buttonOlefins.BackColor = System.Drawing.Color.LightGray;
            this.buttonOlefins.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOlefins.ForeColor = System.Drawing.Color.OrangeRed;
            this.buttonOlefins.Location = new System.Drawing.Point(730, 28);
            this.buttonOlefins.Name = "buttonOlefins";
            this.buttonOlefins.Size = new System.Drawing.Size(150, 34);
            this.buttonOlefins.TabIndex = 5;
            this.buttonOlefins.Text = "Olefins";
            this.buttonOlefins.UseVisualStyleBackColor = false;
            this.buttonOlefins.Click += new System.EventHandler(this.OnToggleShowOlefins);
            // 
            // buttonIsoparaffins
            // 
            this.buttonIsoparaffins.BackColor = System.Drawing.Color.LightGray;
            this.buttonIsoparaffins.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonIsoparaffins.ForeColor = System.Drawing.Color.Green;
            this.buttonIsoparaffins.Location = new System.Drawing.Point(250, 28);
            this.buttonIsoparaffins.Name = "buttonIsoparaffins";
            this.buttonIsoparaffins.Size = new System.Drawing.Size(150, 34);
            this.buttonIsoparaffins.TabIndex = 2;
            this.buttonIsoparaffins.Text = "Iso-Paraffins";
            this.buttonIsoparaffins.UseVisualStyleBackColor = false;
            this.buttonIsoparaffins.Click += new System.EventHandler(this.OnToggleShowIsoParaffins);
            // 
            // buttonParaffins
            // 
            this.buttonParaffins.BackColor = System.Drawing.Color.LightGray;
            this.buttonParaffins.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonParaffins.ForeColor = System.Drawing.Color.Blue;
            this.buttonParaffins.Location = new System.Drawing.Point(90, 28);
            this.buttonParaffins.Name = "buttonParaffins";
            this.buttonParaffins.Size = new System.Drawing.Size(150, 34);
            this.buttonParaffins.TabIndex = 1;
            this.buttonParaffins.Text = "Paraffins";
            this.buttonParaffins.UseVisualStyleBackColor = false;
            this.buttonParaffins.Click += new System.EventHandler(this.OnToggleShowParaffins);
            // 
            // buttonSaveChanges
            // 
            this.buttonSaveChanges.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveChanges.BackColor = System.Drawing.Color.LightYellow;
            this.buttonSaveChanges.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSaveChanges.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonSaveChanges.Location = new System.Drawing.Point(710, 846);
            this.buttonSaveChanges.Name = "buttonSaveChanges";
            this.buttonSaveChanges.Size = new System.Drawing.Size(110, 36);
            this.buttonSaveChanges.TabIndex = 14;
            this.buttonSaveChanges.Text = "Save";
            this.buttonSaveChanges.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonSaveChanges.UseVisualStyleBackColor = false;
            this.buttonSaveChanges.Click += new System.EventHandler(this.OnWriteToMasterComponentLibrary);
            // 
            // buttonDeleteRecord
            // 
            this.buttonDeleteRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDeleteRecord.BackColor = System.Drawing.Color.LightYellow;
            this.buttonDeleteRecord.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonDeleteRecord.Location = new System.Drawing.Point(600, 846);
            this.buttonDeleteRecord.Name = "buttonDeleteRecord";
            this.buttonDeleteRecord.Size = new System.Drawing.Size(100, 36);
            this.buttonDeleteRecord.TabIndex = 17;
            this.buttonDeleteRecord.Text = "Delete";
            this.buttonDeleteRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonDeleteRecord.UseVisualStyleBackColor = false;
            this.buttonDeleteRecord.Click += new System.EventHandler(this.OnDeleteRecord);
            // 
            // buttonUndoLast
            // 
            this.buttonUndoLast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUndoLast.BackColor = System.Drawing.Color.LightYellow;
            this.buttonUndoLast.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUndoLast.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUndoLast.Location = new System.Drawing.Point(830, 846);
            this.buttonUndoLast.Name = "buttonUndoLast";
            this.buttonUndoLast.Size = new System.Drawing.Size(180, 36);
            this.buttonUndoLast.TabIndex = 15;
            this.buttonUndoLast.Text = "Undo Last Save";
            this.buttonUndoLast.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonUndoLast.UseVisualStyleBackColor = false;
            this.buttonUndoLast.Click += new System.EventHandler(this.OnUndoDelete);
            // 
            // buttonRestoreMasterComponentLibrary
            // 
            this.buttonRestoreMasterComponentLibrary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRestoreMasterComponentLibrary.BackColor = System.Drawing.Color.LightYellow;
            this.buttonRestoreMasterComponentLibrary.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonRestoreMasterComponentLibrary.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonRestoreMasterComponentLibrary.Location = new System.Drawing.Point(140, 846);
            this.buttonRestoreMasterComponentLibrary.Name = "buttonRestoreMasterComponentLibrary";
            this.buttonRestoreMasterComponentLibrary.Size = new System.Drawing.Size(340, 36);
            this.buttonRestoreMasterComponentLibrary.TabIndex = 24;
            this.buttonRestoreMasterComponentLibrary.Text = "Restore Master Component Library";
            this.buttonRestoreMasterComponentLibrary.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonRestoreMasterComponentLibrary.UseVisualStyleBackColor = false;
            this.buttonRestoreMasterComponentLibrary.Click += new System.EventHandler(this.OnRestoreMasterComponentLibrary);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.BackColor = System.Drawing.Color.LightYellow;
            this.buttonCancel.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(20, 846);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(110, 36);
            this.buttonCancel.TabIndex = 18;
            this.buttonCancel.Text = "Exit";
            this.buttonCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.OnExitWindow);
            // 
            // GridVisibilityFrameWork
            // 
            this.GridVisibilityFrameWork.Controls.Add(this.labelGroup);
            this.GridVisibilityFrameWork.Controls.Add(this.checkBoxOnlyShowActive);
            this.GridVisibilityFrameWork.Controls.Add(this.comboboxComponentGroup);
            this.GridVisibilityFrameWork.Controls.Add(this.labelShowComponentGroup);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonParaffins);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonIsoparaffins);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonOlefins);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonNaphthenes);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonAromatics);
            this.GridVisibilityFrameWork.Controls.Add(this.buttonOxygenates);
            this.GridVisibilityFrameWork.Location = new System.Drawing.Point(20, 728);
            this.GridVisibilityFrameWork.Name = "GridVisibilityFrameWork";
            this.GridVisibilityFrameWork.Size = new System.Drawing.Size(1240, 104);
            this.GridVisibilityFrameWork.TabIndex = 20;
            this.GridVisibilityFrameWork.TabStop = false;
            this.GridVisibilityFrameWork.Text = "Display Component Classes:";
            // 
            // labelGroup
            // 
            this.labelGroup.AutoSize = true;
            this.labelGroup.Location = new System.Drawing.Point(15, 34);
            this.labelGroup.Name = "labelGroup";
            this.labelGroup.Size = new System.Drawing.Size(70, 24);
            this.labelGroup.TabIndex = 10;
            this.labelGroup.Text = "Group";
            // 
            // checkBoxOnlyShowActive
            // 
            this.checkBoxOnlyShowActive.AutoSize = true;
            this.checkBoxOnlyShowActive.Location = new System.Drawing.Point(90, 68);
            this.checkBoxOnlyShowActive.Name = "checkBoxOnlyShowActive";
            this.checkBoxOnlyShowActive.Size = new System.Drawing.Size(200, 30);
            this.checkBoxOnlyShowActive.TabIndex = 8;
            this.checkBoxOnlyShowActive.Text = "Show Active Only";
            this.checkBoxOnlyShowActive.UseVisualStyleBackColor = true;
            this.checkBoxOnlyShowActive.CheckedChanged += new System.EventHandler(this.OnShowActiveCheckbox);
            // 
            // comboboxComponentGroup
            // 
            this.comboboxComponentGroup.FormattingEnabled = true;
            this.comboboxComponentGroup.Location = new System.Drawing.Point(580, 68);
            this.comboboxComponentGroup.Name = "comboboxComponentGroup";
            this.comboboxComponentGroup.Size = new System.Drawing.Size(100, 28);
            this.comboboxComponentGroup.TabIndex = 9;
            this.comboboxComponentGroup.SelectedIndexChanged += new System.EventHandler(this.OnComponentGroup);
            // 
            // labelShowComponentGroup
            // 
            this.labelShowComponentGroup.AutoSize = true;
            this.labelShowComponentGroup.Location = new System.Drawing.Point(330, 70);
            this.labelShowComponentGroup.Name = "labelShowComponentGroup";
            this.labelShowComponentGroup.Size = new System.Drawing.Size(240, 26);
            this.labelShowComponentGroup.TabIndex = 11;
            this.labelShowComponentGroup.Text = "Component Group Carbons:";
            // 
            // buttonUpdateGridView
            // 
            this.buttonUpdateGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonUpdateGridView.BackColor = System.Drawing.Color.LightYellow;
            this.buttonUpdateGridView.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonUpdateGridView.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonUpdateGridView.Location = new System.Drawing.Point(1020, 846);
            this.buttonUpdateGridView.Name = "buttonUpdateGridView";
            this.buttonUpdateGridView.Size = new System.Drawing.Size(110, 36);
            this.buttonUpdateGridView.TabIndex = 23;
            this.buttonUpdateGridView.Text = "Update";
            this.buttonUpdateGridView.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonUpdateGridView.UseVisualStyleBackColor = false;
            this.buttonUpdateGridView.Click += new System.EventHandler(this.OnUpdateGridView);
            // 
            // buttonEditMode
            // 
            this.buttonEditMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditMode.BackColor = System.Drawing.Color.LightYellow;
            this.buttonEditMode.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditMode.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonEditMode.Location = new System.Drawing.Point(1140, 846);
            this.buttonEditMode.Name = "buttonEditMode";
            this.buttonEditMode.Size = new System.Drawing.Size(100, 36);
            this.buttonEditMode.TabIndex = 25;
            this.buttonEditMode.Text = "Edit";
            this.buttonEditMode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonEditMode.UseVisualStyleBackColor = false;
            this.buttonEditMode.Click += new System.EventHandler(this.OnEditMode);
            // 
            // buttonNewRecord
            // 
            this.buttonNewRecord.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonNewRecord.BackColor = System.Drawing.Color.LightYellow;
            this.buttonNewRecord.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonNewRecord.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonNewRecord.Location = new System.Drawing.Point(490, 846);
            this.buttonNewRecord.Name = "buttonNewRecord";
            this.buttonNewRecord.Size = new System.Drawing.Size(100, 36);
            this.buttonNewRecord.TabIndex = 16;
            this.buttonNewRecord.Text = "New";
            this.buttonNewRecord.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.buttonNewRecord.UseVisualStyleBackColor = false;
            this.buttonNewRecord.Click += new System.EventHandler(this.OnAddNewRecord);
            // 
            // labelDirections
            // 
            this.labelDirections.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDirections.Location = new System.Drawing.Point(20, 68);
            this.labelDirections.Name = "labelDirections";
            this.labelDirections.Size = new System.Drawing.Size(1240, 28);
            this.labelDirections.TabIndex = 30;
            this.labelDirections.Text = "Directions: Add \'Yes\' for Active component; Enter value component data including: " +
    "Group, MW, SG, RF, B.P. (c), B.P. (f), RONC";
            this.labelDirections.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelFilePathGiven
            // 
            this.labelFilePathGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelFilePathGiven.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFilePathGiven.Location = new System.Drawing.Point(20, 8);
            this.labelFilePathGiven.Name = "labelFilePathGiven";
            this.labelFilePathGiven.Size = new System.Drawing.Size(1240, 28);
            this.labelFilePathGiven.TabIndex = 27;
            this.labelFilePathGiven.Text = "file path";
            this.labelFilePathGiven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelColumnDescription
            // 
            this.labelColumnDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelColumnDescription.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColumnDescription.Location = new System.Drawing.Point(230, 38);
            this.labelColumnDescription.Name = "labelColumnDescription";
            this.labelColumnDescription.Size = new System.Drawing.Size(1030, 28);
            this.labelColumnDescription.TabIndex = 28;
            this.labelColumnDescription.Text = "If this grid is empty confirm directories are correct and proper data is per MCL" +
    " Library specification.";
            this.labelColumnDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelRowCountGiven
            // 
            this.labelRowCountGiven.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRowCountGiven.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRowCountGiven.Location = new System.Drawing.Point(20, 38);
            this.labelRowCountGiven.Name = "labelRowCountGiven";
            this.labelRowCountGiven.Size = new System.Drawing.Size(200, 28);
            this.labelRowCountGiven.TabIndex = 29;
            this.labelRowCountGiven.Text = "Components:";
            this.labelRowCountGiven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ComponentLibraryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(1280, 896);
            this.Controls.Add(this.labelFilePathGiven);
            this.Controls.Add(this.labelColumnDescription);
            this.Controls.Add(this.labelRowCountGiven);
            this.Controls.Add(this.labelDirections);
            this.Controls.Add(this.buttonNewRecord);
            this.Controls.Add(this.buttonUpdateGridView);
            this.Controls.Add(this.GridVisibilityFrameWork);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSaveChanges);
            this.Controls.Add(this.buttonDeleteRecord);
            this.Controls.Add(this.buttonUndoLast);
            this.Controls.Add(this.buttonRestoreMasterComponentLibrary);
            this.Controls.Add(this.buttonEditMode);
            this.Controls.Add(this.glibMasterAdvanced);
            this.Font = new System.Drawing.Font("Times New Roman", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ComponentLibraryForm";
            this.Text = "Master Component Library";
            this.Load += new System.EventHandler(this.UI_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UI_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.glibMasterAdvanced)).EndInit();
            this.GridVisibilityFrameWork.ResumeLayout(false);
            this.GridVisibilityFrameWork.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private enum GridColumnPositions
        {
            Active = 0,
            ComponentName = 1,
            AverageRI = 2,
            Group = 3,
            MolecularWeight = 4,
            RelativeDensity = 5,
            RF = 6,
            BP_C = 7,
            BP_F = 8,
            Octane = 9
        }

        private enum GridSaveStates
        {
            View_Mode = 0,
            Edit_Mode = 1,
            ActiveRowSelected = 2,
            InactiveRowSelected = 3,
            ReadOnly_Mode = 4,
            New_Record = 5,
            RecordActivated = 6,
            RecordDeactivated = 7,
            DataChanged = 8,
            SortMode = 9
        }

        private System.Windows.Forms.DataGridView glibMasterAdvanced;
        internal System.Windows.Forms.Button buttonOxygenates;
        internal System.Windows.Forms.Button buttonAromatics;
        internal System.Windows.Forms.Button buttonNaphthenes;
        internal System.Windows.Forms.Button buttonOlefins;
        internal System.Windows.Forms.Button buttonIsoparaffins;
        private System.Windows.Forms.Button buttonSaveChanges;
        private System.Windows.Forms.Button buttonDeleteRecord;
        private System.Windows.Forms.Button buttonUndoLast;
        private System.Windows.Forms.Button buttonRestoreMasterComponentLibrary;
        private System.Windows.Forms.Button buttonCancel;
        public System.Windows.Forms.Button buttonParaffins;
        private System.Windows.Forms.GroupBox GridVisibilityFrameWork;
        private System.Windows.Forms.ComboBox comboboxComponentGroup;
        private System.Windows.Forms.Label labelShowComponentGroup;
        private System.Windows.Forms.Button buttonUpdateGridView;
        private System.Windows.Forms.Button buttonEditMode;
        private System.Windows.Forms.Button buttonNewRecord;
        private System.Windows.Forms.Label labelGroup;
        private System.Windows.Forms.CheckBox checkBoxOnlyShowActive;
        internal System.Windows.Forms.Label labelDirections;
        internal System.Windows.Forms.Label labelFilePathGiven;
        internal System.Windows.Forms.Label labelColumnDescription;
        internal System.Windows.Forms.Label labelRowCountGiven;
    }
}
