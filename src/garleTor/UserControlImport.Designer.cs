namespace garleTor {
    partial class UserControlImport {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlImport));
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageImport = new System.Windows.Forms.TabPage();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.pictureBoxDeselectAll = new System.Windows.Forms.PictureBox();
            this.checkedListBoxColumns = new System.Windows.Forms.CheckedListBox();
            this.pictureBoxSelectAll = new System.Windows.Forms.PictureBox();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonSaveAs = new System.Windows.Forms.Button();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.buttonExcelNext = new System.Windows.Forms.Button();
            this.buttonSaveAsNext = new System.Windows.Forms.Button();
            this.textBoxFilter = new System.Windows.Forms.TextBox();
            this.numericUpDownRowSkip = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownRowCount = new System.Windows.Forms.NumericUpDown();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.checkBoxAddSheet = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.textBoxInfo = new System.Windows.Forms.TextBox();
            this.tabControl.SuspendLayout();
            this.tabPageImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeselectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelectAll)).BeginInit();
            this.tabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowSkip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowCount)).BeginInit();
            this.tabPageInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.Filter = "CSV-Dateien|*.csv|Alle Dateien|*.*";
            this.saveFileDialog.Title = "ERP Daten speichern";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageImport);
            this.tabControl.Controls.Add(this.tabPageSettings);
            this.tabControl.Controls.Add(this.tabPageInfo);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(276, 385);
            this.tabControl.TabIndex = 3;
            // 
            // tabPageImport
            // 
            this.tabPageImport.Controls.Add(label4);
            this.tabPageImport.Controls.Add(this.pictureBoxDeselectAll);
            this.tabPageImport.Controls.Add(this.checkedListBoxColumns);
            this.tabPageImport.Controls.Add(this.pictureBoxSelectAll);
            this.tabPageImport.Controls.Add(this.buttonExcel);
            this.tabPageImport.Controls.Add(this.buttonSaveAs);
            this.tabPageImport.Location = new System.Drawing.Point(4, 25);
            this.tabPageImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageImport.Name = "tabPageImport";
            this.tabPageImport.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageImport.Size = new System.Drawing.Size(268, 356);
            this.tabPageImport.TabIndex = 0;
            this.tabPageImport.Text = "Auswahl";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 7);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(56, 17);
            label4.TabIndex = 1;
            label4.Text = "Spalten";
            // 
            // pictureBoxDeselectAll
            // 
            this.pictureBoxDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxDeselectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxDeselectAll.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDeselectAll.Image")));
            this.pictureBoxDeselectAll.Location = new System.Drawing.Point(247, 9);
            this.pictureBoxDeselectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxDeselectAll.Name = "pictureBoxDeselectAll";
            this.pictureBoxDeselectAll.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxDeselectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxDeselectAll.TabIndex = 6;
            this.pictureBoxDeselectAll.TabStop = false;
            this.pictureBoxDeselectAll.Click += new System.EventHandler(this.pictureBoxDeselectAll_Click);
            // 
            // checkedListBoxColumns
            // 
            this.checkedListBoxColumns.FormattingEnabled = true;
            this.checkedListBoxColumns.Location = new System.Drawing.Point(1, 32);
            this.checkedListBoxColumns.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkedListBoxColumns.Name = "checkedListBoxColumns";
            this.checkedListBoxColumns.Size = new System.Drawing.Size(264, 242);
            this.checkedListBoxColumns.TabIndex = 4;
            // 
            // pictureBoxSelectAll
            // 
            this.pictureBoxSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBoxSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSelectAll.Image")));
            this.pictureBoxSelectAll.Location = new System.Drawing.Point(228, 9);
            this.pictureBoxSelectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBoxSelectAll.Name = "pictureBoxSelectAll";
            this.pictureBoxSelectAll.Size = new System.Drawing.Size(15, 15);
            this.pictureBoxSelectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBoxSelectAll.TabIndex = 6;
            this.pictureBoxSelectAll.TabStop = false;
            this.pictureBoxSelectAll.Click += new System.EventHandler(this.pictureBoxSelectAll_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExcel.Location = new System.Drawing.Point(3, 308);
            this.buttonExcel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(262, 23);
            this.buttonExcel.TabIndex = 5;
            this.buttonExcel.Text = "in Excel laden";
            this.buttonExcel.UseVisualStyleBackColor = true;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonSaveAs
            // 
            this.buttonSaveAs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSaveAs.Location = new System.Drawing.Point(3, 331);
            this.buttonSaveAs.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSaveAs.Name = "buttonSaveAs";
            this.buttonSaveAs.Size = new System.Drawing.Size(262, 23);
            this.buttonSaveAs.TabIndex = 6;
            this.buttonSaveAs.Text = "Speichern unter...";
            this.buttonSaveAs.UseVisualStyleBackColor = true;
            this.buttonSaveAs.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.buttonExcelNext);
            this.tabPageSettings.Controls.Add(this.buttonSaveAsNext);
            this.tabPageSettings.Controls.Add(this.textBoxFilter);
            this.tabPageSettings.Controls.Add(this.numericUpDownRowSkip);
            this.tabPageSettings.Controls.Add(this.numericUpDownRowCount);
            this.tabPageSettings.Controls.Add(label3);
            this.tabPageSettings.Controls.Add(label2);
            this.tabPageSettings.Controls.Add(this.checkBoxAddSheet);
            this.tabPageSettings.Controls.Add(label1);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 25);
            this.tabPageSettings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageSettings.Size = new System.Drawing.Size(268, 356);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "Einstellungen";
            // 
            // buttonExcelNext
            // 
            this.buttonExcelNext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonExcelNext.Location = new System.Drawing.Point(3, 308);
            this.buttonExcelNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonExcelNext.Name = "buttonExcelNext";
            this.buttonExcelNext.Size = new System.Drawing.Size(262, 23);
            this.buttonExcelNext.TabIndex = 14;
            this.buttonExcelNext.Text = "in Excel laden";
            this.buttonExcelNext.UseVisualStyleBackColor = true;
            this.buttonExcelNext.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonSaveAsNext
            // 
            this.buttonSaveAsNext.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonSaveAsNext.Location = new System.Drawing.Point(3, 331);
            this.buttonSaveAsNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.buttonSaveAsNext.Name = "buttonSaveAsNext";
            this.buttonSaveAsNext.Size = new System.Drawing.Size(262, 23);
            this.buttonSaveAsNext.TabIndex = 13;
            this.buttonSaveAsNext.Text = "Speichern unter...";
            this.buttonSaveAsNext.UseVisualStyleBackColor = true;
            this.buttonSaveAsNext.Click += new System.EventHandler(this.buttonSaveAs_Click);
            // 
            // textBoxFilter
            // 
            this.textBoxFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxFilter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxFilter.Location = new System.Drawing.Point(5, 25);
            this.textBoxFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxFilter.Multiline = true;
            this.textBoxFilter.Name = "textBoxFilter";
            this.textBoxFilter.Size = new System.Drawing.Size(259, 89);
            this.textBoxFilter.TabIndex = 7;
            // 
            // numericUpDownRowSkip
            // 
            this.numericUpDownRowSkip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownRowSkip.Increment = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownRowSkip.Location = new System.Drawing.Point(183, 156);
            this.numericUpDownRowSkip.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownRowSkip.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownRowSkip.Name = "numericUpDownRowSkip";
            this.numericUpDownRowSkip.Size = new System.Drawing.Size(81, 22);
            this.numericUpDownRowSkip.TabIndex = 9;
            // 
            // numericUpDownRowCount
            // 
            this.numericUpDownRowCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numericUpDownRowCount.Increment = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownRowCount.Location = new System.Drawing.Point(183, 130);
            this.numericUpDownRowCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numericUpDownRowCount.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numericUpDownRowCount.Name = "numericUpDownRowCount";
            this.numericUpDownRowCount.Size = new System.Drawing.Size(81, 22);
            this.numericUpDownRowCount.TabIndex = 8;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(2, 6);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 17);
            label3.TabIndex = 1;
            label3.Text = "Filter";
            // 
            // label2
            // 
            label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(2, 156);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(168, 17);
            label2.TabIndex = 1;
            label2.Text = "Datensätze überspringen";
            // 
            // checkBoxAddSheet
            // 
            this.checkBoxAddSheet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxAddSheet.AutoSize = true;
            this.checkBoxAddSheet.Checked = true;
            this.checkBoxAddSheet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxAddSheet.Location = new System.Drawing.Point(5, 196);
            this.checkBoxAddSheet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBoxAddSheet.Name = "checkBoxAddSheet";
            this.checkBoxAddSheet.Size = new System.Drawing.Size(203, 21);
            this.checkBoxAddSheet.TabIndex = 10;
            this.checkBoxAddSheet.Text = "Autom. neues Tabellenblatt";
            this.checkBoxAddSheet.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(2, 130);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(119, 17);
            label1.TabIndex = 1;
            label1.Text = "Datensätze laden";
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.Controls.Add(this.textBoxInfo);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 25);
            this.tabPageInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPageInfo.Size = new System.Drawing.Size(268, 356);
            this.tabPageInfo.TabIndex = 2;
            this.tabPageInfo.Text = "Tabelleninfo";
            this.tabPageInfo.UseVisualStyleBackColor = true;
            // 
            // textBoxInfo
            // 
            this.textBoxInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxInfo.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxInfo.Location = new System.Drawing.Point(3, 2);
            this.textBoxInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.textBoxInfo.Multiline = true;
            this.textBoxInfo.Name = "textBoxInfo";
            this.textBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxInfo.Size = new System.Drawing.Size(262, 352);
            this.textBoxInfo.TabIndex = 11;
            // 
            // UserControlImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "UserControlImport";
            this.Size = new System.Drawing.Size(276, 385);
            this.tabControl.ResumeLayout(false);
            this.tabPageImport.ResumeLayout(false);
            this.tabPageImport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxDeselectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSelectAll)).EndInit();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowSkip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRowCount)).EndInit();
            this.tabPageInfo.ResumeLayout(false);
            this.tabPageInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageImport;
        private System.Windows.Forms.PictureBox pictureBoxDeselectAll;
        private System.Windows.Forms.CheckedListBox checkedListBoxColumns;
        private System.Windows.Forms.PictureBox pictureBoxSelectAll;
        private System.Windows.Forms.Button buttonExcel;
        private System.Windows.Forms.Button buttonSaveAs;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.TextBox textBoxFilter;
        private System.Windows.Forms.NumericUpDown numericUpDownRowSkip;
        private System.Windows.Forms.NumericUpDown numericUpDownRowCount;
        private System.Windows.Forms.CheckBox checkBoxAddSheet;
        private System.Windows.Forms.TabPage tabPageInfo;
        private System.Windows.Forms.TextBox textBoxInfo;
        private System.Windows.Forms.Button buttonExcelNext;
        private System.Windows.Forms.Button buttonSaveAsNext;
    }
}
