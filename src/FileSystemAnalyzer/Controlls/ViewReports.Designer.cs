namespace QUARENOR.Migration.SharePoint.FileAnalysis.Controlls
{
    partial class ViewReports
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelJob = new System.Windows.Forms.Panel();
            this.lblJob = new System.Windows.Forms.Label();
            this.cmbJob = new System.Windows.Forms.ComboBox();
            this.lblJobName = new System.Windows.Forms.Label();
            this.lblJobNameValue = new System.Windows.Forms.Label();
            this.lblDescription = new System.Windows.Forms.Label();
            this.lblDescriptionValue = new System.Windows.Forms.Label();
            this.lblScanTime = new System.Windows.Forms.Label();
            this.lblScanTimeValue = new System.Windows.Forms.Label();
            this.dgvScanPath = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabReports = new System.Windows.Forms.TabControl();
            this.tabExtension = new System.Windows.Forms.TabPage();
            this.tabSize = new System.Windows.Forms.TabPage();
            this.tabLastAccessed = new System.Windows.Forms.TabPage();
            this.tabHistory = new System.Windows.Forms.TabPage();
            this.tabLevel = new System.Windows.Forms.TabPage();
            this.tabUnableToMigrate = new System.Windows.Forms.TabPage();
            this.dgvExtension = new System.Windows.Forms.DataGridView();
            this.dgvSize = new System.Windows.Forms.DataGridView();
            this.dgvLastAccessed = new System.Windows.Forms.DataGridView();
            this.dgvHistory = new System.Windows.Forms.DataGridView();
            this.dgvLevel = new System.Windows.Forms.DataGridView();
            this.dgvUnableToMigrate = new System.Windows.Forms.DataGridView();
            this.panelJob.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanPath)).BeginInit();
            this.tabReports.SuspendLayout();
            this.tabExtension.SuspendLayout();
            this.tabSize.SuspendLayout();
            this.tabLastAccessed.SuspendLayout();
            this.tabHistory.SuspendLayout();
            this.tabLevel.SuspendLayout();
            this.tabUnableToMigrate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtension)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastAccessed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnableToMigrate)).BeginInit();
            this.SuspendLayout();
            // 
            // panelJob
            // 
            this.panelJob.Controls.Add(this.lblJob);
            this.panelJob.Controls.Add(this.cmbJob);
            this.panelJob.Controls.Add(this.lblJobName);
            this.panelJob.Controls.Add(this.lblJobNameValue);
            this.panelJob.Controls.Add(this.lblDescription);
            this.panelJob.Controls.Add(this.lblDescriptionValue);
            this.panelJob.Controls.Add(this.lblScanTime);
            this.panelJob.Controls.Add(this.lblScanTimeValue);
            this.panelJob.Controls.Add(this.dgvScanPath);
            this.panelJob.Controls.Add(this.btnClose);
            this.panelJob.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelJob.Location = new System.Drawing.Point(0, 0);
            this.panelJob.Name = "panelJob";
            this.panelJob.Size = new System.Drawing.Size(760, 130);
            this.panelJob.TabIndex = 0;
            // 
            // lblJob
            // 
            this.lblJob.AutoSize = true;
            this.lblJob.Location = new System.Drawing.Point(10, 13);
            this.lblJob.Name = "lblJob";
            this.lblJob.Size = new System.Drawing.Size(21, 13);
            this.lblJob.TabIndex = 0;
            this.lblJob.Text = "Job";
            // 
            // cmbJob
            // 
            this.cmbJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJob.FormattingEnabled = true;
            this.cmbJob.Location = new System.Drawing.Point(90, 10);
            this.cmbJob.Name = "cmbJob";
            this.cmbJob.Size = new System.Drawing.Size(250, 21);
            this.cmbJob.TabIndex = 1;
            this.cmbJob.SelectedIndexChanged += new System.EventHandler(this.cmbJob_SelectedIndexChanged);
            // 
            // lblJobName
            // 
            this.lblJobName.AutoSize = true;
            this.lblJobName.Location = new System.Drawing.Point(10, 43);
            this.lblJobName.Name = "lblJobName";
            this.lblJobName.Size = new System.Drawing.Size(56, 13);
            this.lblJobName.TabIndex = 2;
            this.lblJobName.Text = "Job Name";
            // 
            // lblJobNameValue
            // 
            this.lblJobNameValue.AutoEllipsis = true;
            this.lblJobNameValue.Location = new System.Drawing.Point(90, 43);
            this.lblJobNameValue.Name = "lblJobNameValue";
            this.lblJobNameValue.Size = new System.Drawing.Size(250, 13);
            this.lblJobNameValue.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.Location = new System.Drawing.Point(10, 68);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(77, 13);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description";
            // 
            // lblDescriptionValue
            // 
            this.lblDescriptionValue.AutoEllipsis = true;
            this.lblDescriptionValue.Location = new System.Drawing.Point(90, 68);
            this.lblDescriptionValue.Name = "lblDescriptionValue";
            this.lblDescriptionValue.Size = new System.Drawing.Size(250, 13);
            this.lblDescriptionValue.TabIndex = 5;
            // 
            // lblScanTime
            // 
            this.lblScanTime.AutoSize = true;
            this.lblScanTime.Location = new System.Drawing.Point(10, 93);
            this.lblScanTime.Name = "lblScanTime";
            this.lblScanTime.Size = new System.Drawing.Size(63, 13);
            this.lblScanTime.TabIndex = 6;
            this.lblScanTime.Text = "Scan Time";
            // 
            // lblScanTimeValue
            // 
            this.lblScanTimeValue.AutoEllipsis = true;
            this.lblScanTimeValue.Location = new System.Drawing.Point(90, 93);
            this.lblScanTimeValue.Name = "lblScanTimeValue";
            this.lblScanTimeValue.Size = new System.Drawing.Size(250, 13);
            this.lblScanTimeValue.TabIndex = 7;
            // 
            // dgvScanPath
            // 
            this.dgvScanPath.AllowUserToAddRows = false;
            this.dgvScanPath.AllowUserToDeleteRows = false;
            this.dgvScanPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvScanPath.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvScanPath.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvScanPath.Location = new System.Drawing.Point(350, 10);
            this.dgvScanPath.Name = "dgvScanPath";
            this.dgvScanPath.ReadOnly = true;
            this.dgvScanPath.RowHeadersVisible = false;
            this.dgvScanPath.Size = new System.Drawing.Size(310, 110);
            this.dgvScanPath.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(670, 10);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 23);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabReports
            // 
            this.tabReports.Controls.Add(this.tabExtension);
            this.tabReports.Controls.Add(this.tabSize);
            this.tabReports.Controls.Add(this.tabLastAccessed);
            this.tabReports.Controls.Add(this.tabHistory);
            this.tabReports.Controls.Add(this.tabLevel);
            this.tabReports.Controls.Add(this.tabUnableToMigrate);
            this.tabReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabReports.Location = new System.Drawing.Point(0, 130);
            this.tabReports.Name = "tabReports";
            this.tabReports.SelectedIndex = 0;
            this.tabReports.Size = new System.Drawing.Size(760, 270);
            this.tabReports.TabIndex = 1;
            // 
            // tabExtension
            // 
            this.tabExtension.Controls.Add(this.dgvExtension);
            this.tabExtension.Location = new System.Drawing.Point(4, 22);
            this.tabExtension.Name = "tabExtension";
            this.tabExtension.Size = new System.Drawing.Size(752, 244);
            this.tabExtension.TabIndex = 0;
            this.tabExtension.Text = "File Extension";
            this.tabExtension.UseVisualStyleBackColor = true;
            // 
            // tabSize
            // 
            this.tabSize.Controls.Add(this.dgvSize);
            this.tabSize.Location = new System.Drawing.Point(4, 22);
            this.tabSize.Name = "tabSize";
            this.tabSize.Size = new System.Drawing.Size(752, 244);
            this.tabSize.TabIndex = 1;
            this.tabSize.Text = "File Size";
            this.tabSize.UseVisualStyleBackColor = true;
            // 
            // tabLastAccessed
            // 
            this.tabLastAccessed.Controls.Add(this.dgvLastAccessed);
            this.tabLastAccessed.Location = new System.Drawing.Point(4, 22);
            this.tabLastAccessed.Name = "tabLastAccessed";
            this.tabLastAccessed.Size = new System.Drawing.Size(752, 244);
            this.tabLastAccessed.TabIndex = 2;
            this.tabLastAccessed.Text = "Last Accessed";
            this.tabLastAccessed.UseVisualStyleBackColor = true;
            // 
            // tabHistory
            // 
            this.tabHistory.Controls.Add(this.dgvHistory);
            this.tabHistory.Location = new System.Drawing.Point(4, 22);
            this.tabHistory.Name = "tabHistory";
            this.tabHistory.Size = new System.Drawing.Size(752, 244);
            this.tabHistory.TabIndex = 3;
            this.tabHistory.Text = "Last Modified";
            this.tabHistory.UseVisualStyleBackColor = true;
            // 
            // tabLevel
            // 
            this.tabLevel.Controls.Add(this.dgvLevel);
            this.tabLevel.Location = new System.Drawing.Point(4, 22);
            this.tabLevel.Name = "tabLevel";
            this.tabLevel.Size = new System.Drawing.Size(752, 244);
            this.tabLevel.TabIndex = 4;
            this.tabLevel.Text = "Hierarchy Level";
            this.tabLevel.UseVisualStyleBackColor = true;
            // 
            // tabUnableToMigrate
            // 
            this.tabUnableToMigrate.Controls.Add(this.dgvUnableToMigrate);
            this.tabUnableToMigrate.Location = new System.Drawing.Point(4, 22);
            this.tabUnableToMigrate.Name = "tabUnableToMigrate";
            this.tabUnableToMigrate.Size = new System.Drawing.Size(752, 244);
            this.tabUnableToMigrate.TabIndex = 5;
            this.tabUnableToMigrate.Text = "Unable to Migrate";
            this.tabUnableToMigrate.UseVisualStyleBackColor = true;
            // 
            // dgvExtension
            // 
            this.dgvExtension.AllowUserToAddRows = false;
            this.dgvExtension.AllowUserToDeleteRows = false;
            this.dgvExtension.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExtension.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExtension.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExtension.Location = new System.Drawing.Point(0, 0);
            this.dgvExtension.Name = "dgvExtension";
            this.dgvExtension.ReadOnly = true;
            this.dgvExtension.RowHeadersVisible = false;
            this.dgvExtension.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvExtension.Size = new System.Drawing.Size(752, 244);
            this.dgvExtension.TabIndex = 0;
            this.dgvExtension.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvExtension.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // dgvSize
            // 
            this.dgvSize.AllowUserToAddRows = false;
            this.dgvSize.AllowUserToDeleteRows = false;
            this.dgvSize.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSize.Location = new System.Drawing.Point(0, 0);
            this.dgvSize.Name = "dgvSize";
            this.dgvSize.ReadOnly = true;
            this.dgvSize.RowHeadersVisible = false;
            this.dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSize.Size = new System.Drawing.Size(752, 244);
            this.dgvSize.TabIndex = 0;
            this.dgvSize.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvSize.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // dgvLastAccessed
            // 
            this.dgvLastAccessed.AllowUserToAddRows = false;
            this.dgvLastAccessed.AllowUserToDeleteRows = false;
            this.dgvLastAccessed.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLastAccessed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLastAccessed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLastAccessed.Location = new System.Drawing.Point(0, 0);
            this.dgvLastAccessed.Name = "dgvLastAccessed";
            this.dgvLastAccessed.ReadOnly = true;
            this.dgvLastAccessed.RowHeadersVisible = false;
            this.dgvLastAccessed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLastAccessed.Size = new System.Drawing.Size(752, 244);
            this.dgvLastAccessed.TabIndex = 0;
            this.dgvLastAccessed.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvLastAccessed.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // dgvHistory
            // 
            this.dgvHistory.AllowUserToAddRows = false;
            this.dgvHistory.AllowUserToDeleteRows = false;
            this.dgvHistory.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHistory.Location = new System.Drawing.Point(0, 0);
            this.dgvHistory.Name = "dgvHistory";
            this.dgvHistory.ReadOnly = true;
            this.dgvHistory.RowHeadersVisible = false;
            this.dgvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistory.Size = new System.Drawing.Size(752, 244);
            this.dgvHistory.TabIndex = 0;
            this.dgvHistory.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvHistory.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // dgvLevel
            // 
            this.dgvLevel.AllowUserToAddRows = false;
            this.dgvLevel.AllowUserToDeleteRows = false;
            this.dgvLevel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvLevel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLevel.Location = new System.Drawing.Point(0, 0);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.ReadOnly = true;
            this.dgvLevel.RowHeadersVisible = false;
            this.dgvLevel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLevel.Size = new System.Drawing.Size(752, 244);
            this.dgvLevel.TabIndex = 0;
            this.dgvLevel.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvLevel.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // dgvUnableToMigrate
            // 
            this.dgvUnableToMigrate.AllowUserToAddRows = false;
            this.dgvUnableToMigrate.AllowUserToDeleteRows = false;
            this.dgvUnableToMigrate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUnableToMigrate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUnableToMigrate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvUnableToMigrate.Location = new System.Drawing.Point(0, 0);
            this.dgvUnableToMigrate.Name = "dgvUnableToMigrate";
            this.dgvUnableToMigrate.ReadOnly = true;
            this.dgvUnableToMigrate.RowHeadersVisible = false;
            this.dgvUnableToMigrate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUnableToMigrate.Size = new System.Drawing.Size(752, 244);
            this.dgvUnableToMigrate.TabIndex = 0;
            this.dgvUnableToMigrate.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvUnableToMigrate.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvReport_DataBindingComplete);
            // 
            // ViewReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabReports);
            this.Controls.Add(this.panelJob);
            this.Name = "ViewReports";
            this.Size = new System.Drawing.Size(760, 400);
            this.Load += new System.EventHandler(this.ViewReports_Load);
            this.panelJob.ResumeLayout(false);
            this.panelJob.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvScanPath)).EndInit();
            this.tabReports.ResumeLayout(false);
            this.tabExtension.ResumeLayout(false);
            this.tabSize.ResumeLayout(false);
            this.tabLastAccessed.ResumeLayout(false);
            this.tabHistory.ResumeLayout(false);
            this.tabLevel.ResumeLayout(false);
            this.tabUnableToMigrate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExtension)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLastAccessed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUnableToMigrate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelJob;
        private System.Windows.Forms.Label lblJob;
        private System.Windows.Forms.ComboBox cmbJob;
        private System.Windows.Forms.Label lblJobName;
        private System.Windows.Forms.Label lblJobNameValue;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblDescriptionValue;
        private System.Windows.Forms.Label lblScanTime;
        private System.Windows.Forms.Label lblScanTimeValue;
        private System.Windows.Forms.DataGridView dgvScanPath;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabReports;
        private System.Windows.Forms.TabPage tabExtension;
        private System.Windows.Forms.TabPage tabSize;
        private System.Windows.Forms.TabPage tabLastAccessed;
        private System.Windows.Forms.TabPage tabHistory;
        private System.Windows.Forms.TabPage tabLevel;
        private System.Windows.Forms.TabPage tabUnableToMigrate;
        private System.Windows.Forms.DataGridView dgvExtension;
        private System.Windows.Forms.DataGridView dgvSize;
        private System.Windows.Forms.DataGridView dgvLastAccessed;
        private System.Windows.Forms.DataGridView dgvHistory;
        private System.Windows.Forms.DataGridView dgvLevel;
        private System.Windows.Forms.DataGridView dgvUnableToMigrate;
    }
}
