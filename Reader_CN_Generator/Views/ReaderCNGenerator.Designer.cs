namespace Reader_CN_Generator.Views
{
	partial class ReaderCNGenerator
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReaderCNGenerator));
			this.lblBatchInProgress = new System.Windows.Forms.Label();
			this.btnAbortBatch = new System.Windows.Forms.Button();
			this.lblCurrentBatchIndex = new System.Windows.Forms.Label();
			this.lblCurrentBatchSize = new System.Windows.Forms.Label();
			this.lblCurrentBatch = new System.Windows.Forms.Label();
			this.btnStartBatch = new System.Windows.Forms.Button();
			this.btnImportFromReader = new System.Windows.Forms.Button();
			this.btnImportFromFile = new System.Windows.Forms.Button();
			this.lblRecordCount = new System.Windows.Forms.Label();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.lblIncompleteCount = new System.Windows.Forms.Label();
			this.btnSave = new System.Windows.Forms.Button();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.mainMenuStrip = new ApplicationShared.Controls.ComportMenuStrip();
			this.pnlStatusBar = new System.Windows.Forms.Panel();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.pnlBatchInfo = new System.Windows.Forms.Panel();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnAppendFromFile = new System.Windows.Forms.Button();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.saveContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.customSaveContextMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.pnlFooter.SuspendLayout();
			this.pnlStatusBar.SuspendLayout();
			this.pnlHeader.SuspendLayout();
			this.pnlBatchInfo.SuspendLayout();
			this.pnlBody.SuspendLayout();
			this.saveContextMenu.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblBatchInProgress
			// 
			this.lblBatchInProgress.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblBatchInProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBatchInProgress.ForeColor = System.Drawing.Color.Gray;
			this.lblBatchInProgress.Location = new System.Drawing.Point(56, 0);
			this.lblBatchInProgress.Name = "lblBatchInProgress";
			this.lblBatchInProgress.Size = new System.Drawing.Size(291, 70);
			this.lblBatchInProgress.TabIndex = 8;
			this.lblBatchInProgress.Text = "Batch in progress";
			this.lblBatchInProgress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBatchInProgress.Visible = false;
			// 
			// btnAbortBatch
			// 
			this.btnAbortBatch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnAbortBatch.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAbortBatch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnAbortBatch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnAbortBatch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnAbortBatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAbortBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAbortBatch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAbortBatch.Location = new System.Drawing.Point(900, 0);
			this.btnAbortBatch.Name = "btnAbortBatch";
			this.btnAbortBatch.Size = new System.Drawing.Size(104, 70);
			this.btnAbortBatch.TabIndex = 7;
			this.btnAbortBatch.Text = "Abort batch";
			this.btnAbortBatch.UseVisualStyleBackColor = false;
			this.btnAbortBatch.Visible = false;
			this.btnAbortBatch.Click += new System.EventHandler(this.btnAbortBatch_Click);
			// 
			// lblCurrentBatchIndex
			// 
			this.lblCurrentBatchIndex.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentBatchIndex.ForeColor = System.Drawing.Color.DarkRed;
			this.lblCurrentBatchIndex.Location = new System.Drawing.Point(143, 3);
			this.lblCurrentBatchIndex.Name = "lblCurrentBatchIndex";
			this.lblCurrentBatchIndex.Size = new System.Drawing.Size(78, 31);
			this.lblCurrentBatchIndex.TabIndex = 1;
			this.lblCurrentBatchIndex.Tag = "{0}";
			this.lblCurrentBatchIndex.Text = "0";
			this.lblCurrentBatchIndex.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblCurrentBatchIndex.Visible = false;
			// 
			// lblCurrentBatchSize
			// 
			this.lblCurrentBatchSize.AutoSize = true;
			this.lblCurrentBatchSize.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentBatchSize.Location = new System.Drawing.Point(217, 9);
			this.lblCurrentBatchSize.Name = "lblCurrentBatchSize";
			this.lblCurrentBatchSize.Size = new System.Drawing.Size(34, 25);
			this.lblCurrentBatchSize.TabIndex = 6;
			this.lblCurrentBatchSize.Tag = "/ {0}";
			this.lblCurrentBatchSize.Text = "/ 0";
			this.lblCurrentBatchSize.Visible = false;
			// 
			// lblCurrentBatch
			// 
			this.lblCurrentBatch.AutoSize = true;
			this.lblCurrentBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCurrentBatch.Location = new System.Drawing.Point(12, 9);
			this.lblCurrentBatch.Name = "lblCurrentBatch";
			this.lblCurrentBatch.Size = new System.Drawing.Size(141, 25);
			this.lblCurrentBatch.TabIndex = 5;
			this.lblCurrentBatch.Text = "Current batch: ";
			this.lblCurrentBatch.Visible = false;
			// 
			// btnStartBatch
			// 
			this.btnStartBatch.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnStartBatch.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnStartBatch.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnStartBatch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnStartBatch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnStartBatch.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnStartBatch.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStartBatch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnStartBatch.Location = new System.Drawing.Point(1004, 0);
			this.btnStartBatch.Name = "btnStartBatch";
			this.btnStartBatch.Size = new System.Drawing.Size(106, 70);
			this.btnStartBatch.TabIndex = 4;
			this.btnStartBatch.Text = "Start batch";
			this.btnStartBatch.UseVisualStyleBackColor = false;
			this.btnStartBatch.Click += new System.EventHandler(this.btnStartBatch_Click);
			// 
			// btnImportFromReader
			// 
			this.btnImportFromReader.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnImportFromReader.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnImportFromReader.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnImportFromReader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnImportFromReader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnImportFromReader.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnImportFromReader.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImportFromReader.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImportFromReader.Location = new System.Drawing.Point(740, 0);
			this.btnImportFromReader.Name = "btnImportFromReader";
			this.btnImportFromReader.Size = new System.Drawing.Size(160, 70);
			this.btnImportFromReader.TabIndex = 3;
			this.btnImportFromReader.Text = "Import from reader";
			this.btnImportFromReader.UseVisualStyleBackColor = false;
			this.btnImportFromReader.Visible = false;
			// 
			// btnImportFromFile
			// 
			this.btnImportFromFile.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnImportFromFile.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnImportFromFile.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnImportFromFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnImportFromFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnImportFromFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnImportFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnImportFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnImportFromFile.Location = new System.Drawing.Point(478, 0);
			this.btnImportFromFile.Name = "btnImportFromFile";
			this.btnImportFromFile.Size = new System.Drawing.Size(131, 70);
			this.btnImportFromFile.TabIndex = 2;
			this.btnImportFromFile.Text = "Import from file";
			this.btnImportFromFile.UseVisualStyleBackColor = false;
			this.btnImportFromFile.Click += new System.EventHandler(this.btnImportFromFile_Click);
			// 
			// lblRecordCount
			// 
			this.lblRecordCount.AutoSize = true;
			this.lblRecordCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecordCount.Location = new System.Drawing.Point(13, 40);
			this.lblRecordCount.Name = "lblRecordCount";
			this.lblRecordCount.Size = new System.Drawing.Size(154, 20);
			this.lblRecordCount.TabIndex = 0;
			this.lblRecordCount.Tag = "Total record count: {0}";
			this.lblRecordCount.Text = "Total record count: 0";
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeColumns = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Location = new System.Drawing.Point(0, 0);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.Size = new System.Drawing.Size(1110, 436);
			this.dataGridView.TabIndex = 1;
			this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
			// 
			// pnlFooter
			// 
			this.pnlFooter.BackColor = System.Drawing.Color.Silver;
			this.pnlFooter.Controls.Add(this.lblIncompleteCount);
			this.pnlFooter.Controls.Add(this.btnSave);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Location = new System.Drawing.Point(0, 564);
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(1110, 73);
			this.pnlFooter.TabIndex = 2;
			// 
			// lblIncompleteCount
			// 
			this.lblIncompleteCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblIncompleteCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIncompleteCount.ForeColor = System.Drawing.Color.Gray;
			this.lblIncompleteCount.Location = new System.Drawing.Point(0, 0);
			this.lblIncompleteCount.Name = "lblIncompleteCount";
			this.lblIncompleteCount.Size = new System.Drawing.Size(1004, 73);
			this.lblIncompleteCount.TabIndex = 8;
			this.lblIncompleteCount.Tag = "{0} records incomplete";
			this.lblIncompleteCount.Text = "0 records incomplete";
			this.lblIncompleteCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIncompleteCount.Visible = false;
			// 
			// btnSave
			// 
			this.btnSave.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnSave.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.Location = new System.Drawing.Point(1004, 0);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(106, 73);
			this.btnSave.TabIndex = 5;
			this.btnSave.Text = "Save file";
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnSave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSave_MouseDown);
			this.btnSave.MouseEnter += new System.EventHandler(this.btnSave_MouseEnter);
			this.btnSave.MouseLeave += new System.EventHandler(this.btnSave_MouseLeave);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "CSV files|*.csv";
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "custom_names.csv";
			this.openFileDialog.Filter = "CSV files|*.csv|Text files|*.txt";
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.Size = new System.Drawing.Size(1110, 28);
			this.mainMenuStrip.TabIndex = 9;
			this.mainMenuStrip.Text = "menuStrip1";
			// 
			// pnlStatusBar
			// 
			this.pnlStatusBar.Controls.Add(this.lblStatus);
			this.pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlStatusBar.Location = new System.Drawing.Point(0, 436);
			this.pnlStatusBar.Name = "pnlStatusBar";
			this.pnlStatusBar.Size = new System.Drawing.Size(1110, 30);
			this.pnlStatusBar.TabIndex = 10;
			this.pnlStatusBar.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatusBar_Paint);
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Gainsboro;
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Location = new System.Drawing.Point(0, 0);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblStatus.Size = new System.Drawing.Size(1110, 30);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlHeader
			// 
			this.pnlHeader.BackColor = System.Drawing.Color.Silver;
			this.pnlHeader.Controls.Add(this.lblBatchInProgress);
			this.pnlHeader.Controls.Add(this.pnlBatchInfo);
			this.pnlHeader.Controls.Add(this.btnNew);
			this.pnlHeader.Controls.Add(this.btnImportFromFile);
			this.pnlHeader.Controls.Add(this.btnAppendFromFile);
			this.pnlHeader.Controls.Add(this.btnImportFromReader);
			this.pnlHeader.Controls.Add(this.btnAbortBatch);
			this.pnlHeader.Controls.Add(this.btnStartBatch);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 28);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(1110, 70);
			this.pnlHeader.TabIndex = 11;
			// 
			// pnlBatchInfo
			// 
			this.pnlBatchInfo.Controls.Add(this.lblCurrentBatchIndex);
			this.pnlBatchInfo.Controls.Add(this.lblCurrentBatchSize);
			this.pnlBatchInfo.Controls.Add(this.lblRecordCount);
			this.pnlBatchInfo.Controls.Add(this.lblCurrentBatch);
			this.pnlBatchInfo.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlBatchInfo.Location = new System.Drawing.Point(0, 0);
			this.pnlBatchInfo.Name = "pnlBatchInfo";
			this.pnlBatchInfo.Size = new System.Drawing.Size(262, 70);
			this.pnlBatchInfo.TabIndex = 9;
			// 
			// btnNew
			// 
			this.btnNew.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnNew.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnNew.Enabled = false;
			this.btnNew.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnNew.Location = new System.Drawing.Point(347, 0);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(131, 70);
			this.btnNew.TabIndex = 10;
			this.btnNew.Text = "New file";
			this.btnNew.UseVisualStyleBackColor = false;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnAppendFromFile
			// 
			this.btnAppendFromFile.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnAppendFromFile.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnAppendFromFile.Enabled = false;
			this.btnAppendFromFile.FlatAppearance.BorderColor = System.Drawing.Color.Silver;
			this.btnAppendFromFile.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
			this.btnAppendFromFile.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
			this.btnAppendFromFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnAppendFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAppendFromFile.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAppendFromFile.Location = new System.Drawing.Point(609, 0);
			this.btnAppendFromFile.Name = "btnAppendFromFile";
			this.btnAppendFromFile.Size = new System.Drawing.Size(131, 70);
			this.btnAppendFromFile.TabIndex = 11;
			this.btnAppendFromFile.Text = "Append from file";
			this.btnAppendFromFile.UseVisualStyleBackColor = false;
			this.btnAppendFromFile.Click += new System.EventHandler(this.btnAppendFromFile_Click);
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.dataGridView);
			this.pnlBody.Controls.Add(this.pnlStatusBar);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Location = new System.Drawing.Point(0, 98);
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.Size = new System.Drawing.Size(1110, 466);
			this.pnlBody.TabIndex = 12;
			// 
			// saveContextMenu
			// 
			this.saveContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.customSaveContextMenuItem});
			this.saveContextMenu.Name = "saveContextMenu";
			this.saveContextMenu.Size = new System.Drawing.Size(253, 26);
			// 
			// customSaveContextMenuItem
			// 
			this.customSaveContextMenuItem.Name = "customSaveContextMenuItem";
			this.customSaveContextMenuItem.Size = new System.Drawing.Size(252, 22);
			this.customSaveContextMenuItem.Text = "Custom save (show extra options)";
			this.customSaveContextMenuItem.Click += new System.EventHandler(this.customSaveContextMenuItem_Click);
			// 
			// ReaderCNGenerator
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(1110, 637);
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.pnlFooter);
			this.Controls.Add(this.mainMenuStrip);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.mainMenuStrip;
			this.MinimumSize = new System.Drawing.Size(800, 500);
			this.Name = "ReaderCNGenerator";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Tag = "";
			this.Text = "Custom Name Generator ";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.pnlFooter.ResumeLayout(false);
			this.pnlStatusBar.ResumeLayout(false);
			this.pnlHeader.ResumeLayout(false);
			this.pnlBatchInfo.ResumeLayout(false);
			this.pnlBatchInfo.PerformLayout();
			this.pnlBody.ResumeLayout(false);
			this.saveContextMenu.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnImportFromFile;
		private System.Windows.Forms.Label lblCurrentBatchIndex;
		private System.Windows.Forms.Label lblRecordCount;
		private System.Windows.Forms.Button btnStartBatch;
		private System.Windows.Forms.Button btnImportFromReader;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Label lblCurrentBatchSize;
		private System.Windows.Forms.Label lblCurrentBatch;
		private System.Windows.Forms.Button btnAbortBatch;
		private System.Windows.Forms.Label lblBatchInProgress;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private ApplicationShared.Controls.ComportMenuStrip mainMenuStrip;
		private System.Windows.Forms.Panel pnlStatusBar;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Panel pnlBatchInfo;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.Label lblIncompleteCount;
		private System.Windows.Forms.Button btnNew;
		private System.Windows.Forms.ContextMenuStrip saveContextMenu;
		private System.Windows.Forms.ToolStripMenuItem customSaveContextMenuItem;
		private System.Windows.Forms.Button btnAppendFromFile;
	}
}
