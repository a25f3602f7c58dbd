namespace Reader_CN_Upload.Views
{
	partial class ReaderCNUploader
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
			this.mainMenuStrip = new ApplicationShared.Controls.ComportMenuStrip();
			this.pnlHeader = new System.Windows.Forms.Panel();
			this.lblRecordCount = new System.Windows.Forms.Label();
			this.btnOpenFile = new System.Windows.Forms.Button();
			this.pnlBody = new System.Windows.Forms.Panel();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.pnlStatusBar = new System.Windows.Forms.Panel();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pnlFooter = new System.Windows.Forms.Panel();
			this.lblIncompleteCount = new System.Windows.Forms.Label();
			this.btnUpload = new System.Windows.Forms.Button();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.pnlHeader.SuspendLayout();
			this.pnlBody.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.pnlStatusBar.SuspendLayout();
			this.pnlFooter.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenuStrip
			// 
			this.mainMenuStrip.Font = new System.Drawing.Font("Segoe UI", 11F);
			this.mainMenuStrip.Name = "mainMenuStrip";
			this.mainMenuStrip.TabIndex = 0;
			// 
			// pnlHeader
			// 
			this.pnlHeader.BackColor = System.Drawing.Color.Silver;
			this.pnlHeader.Controls.Add(this.lblRecordCount);
			this.pnlHeader.Controls.Add(this.btnOpenFile);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(800, 70);
			this.pnlHeader.TabIndex = 1;
			// 
			// lblRecordCount
			// 
			this.lblRecordCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblRecordCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRecordCount.Name = "lblRecordCount";
			this.lblRecordCount.Padding = new System.Windows.Forms.Padding(13, 0, 0, 0);
			this.lblRecordCount.Tag = "Total record count: {0}";
			this.lblRecordCount.Text = "Total record count: 0";
			this.lblRecordCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnOpenFile
			// 
			this.btnOpenFile.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnOpenFile.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOpenFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOpenFile.Name = "btnOpenFile";
			this.btnOpenFile.Size = new System.Drawing.Size(131, 70);
			this.btnOpenFile.TabIndex = 0;
			this.btnOpenFile.Text = "Open file";
			this.btnOpenFile.UseVisualStyleBackColor = false;
			this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.dataGridView);
			this.pnlBody.Controls.Add(this.pnlStatusBar);
			this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBody.Name = "pnlBody";
			this.pnlBody.TabIndex = 2;
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
			this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.TabIndex = 0;
			// 
			// pnlStatusBar
			// 
			this.pnlStatusBar.Controls.Add(this.lblStatus);
			this.pnlStatusBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlStatusBar.Name = "pnlStatusBar";
			this.pnlStatusBar.Size = new System.Drawing.Size(800, 30);
			this.pnlStatusBar.TabIndex = 1;
			this.pnlStatusBar.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlStatusBar_Paint);
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.Gainsboro;
			this.lblStatus.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.Black;
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnlFooter
			// 
			this.pnlFooter.BackColor = System.Drawing.Color.Silver;
			this.pnlFooter.Controls.Add(this.lblIncompleteCount);
			this.pnlFooter.Controls.Add(this.btnUpload);
			this.pnlFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFooter.Name = "pnlFooter";
			this.pnlFooter.Size = new System.Drawing.Size(800, 73);
			this.pnlFooter.TabIndex = 3;
			// 
			// lblIncompleteCount
			// 
			this.lblIncompleteCount.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblIncompleteCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblIncompleteCount.ForeColor = System.Drawing.Color.Gray;
			this.lblIncompleteCount.Name = "lblIncompleteCount";
			this.lblIncompleteCount.Tag = "{0} incomplete records will be skipped";
			this.lblIncompleteCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblIncompleteCount.Visible = false;
			// 
			// btnUpload
			// 
			this.btnUpload.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.btnUpload.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnUpload.Enabled = false;
			this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnUpload.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(106, 73);
			this.btnUpload.TabIndex = 0;
			this.btnUpload.Text = "Upload";
			this.btnUpload.UseVisualStyleBackColor = false;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// openFileDialog
			// 
			this.openFileDialog.FileName = "custom_names.csv";
			this.openFileDialog.Filter = "CSV files|*.csv|Text files|*.txt";
			// 
			// ReaderCNUploader
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.pnlBody);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.pnlFooter);
			this.Controls.Add(this.mainMenuStrip);
			this.DoubleBuffered = true;
			this.MainMenuStrip = this.mainMenuStrip;
			this.MinimumSize = new System.Drawing.Size(600, 400);
			this.Name = "ReaderCNUploader";
			this.Text = "Custom Name Uploader";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReaderCNUploader_FormClosing);
			this.pnlHeader.ResumeLayout(false);
			this.pnlBody.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.pnlStatusBar.ResumeLayout(false);
			this.pnlFooter.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private ApplicationShared.Controls.ComportMenuStrip mainMenuStrip;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.Label lblRecordCount;
		private System.Windows.Forms.Button btnOpenFile;
		private System.Windows.Forms.Panel pnlBody;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.Panel pnlStatusBar;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Panel pnlFooter;
		private System.Windows.Forms.Label lblIncompleteCount;
		private System.Windows.Forms.Button btnUpload;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
	}
}
