namespace StandaloneApplication.Views
{
    partial class MainMenu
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.tableHomeLayout = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCysavexLogoWrapper = new System.Windows.Forms.Panel();
            this.pnlCenterbar = new System.Windows.Forms.Panel();
            this.tableLayoutCenterbar = new System.Windows.Forms.TableLayoutPanel();
            this.pnlCenterBarBody = new System.Windows.Forms.Panel();
            this.pnlCenterBarButtons = new System.Windows.Forms.Panel();
            this.pnlCustomerLogoWrapper = new System.Windows.Forms.Panel();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlBottomBar = new System.Windows.Forms.Panel();
            this.pnlTopBar = new System.Windows.Forms.Panel();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbxCysavexLogo = new System.Windows.Forms.PictureBox();
            this.btnGenerator = new System.Windows.Forms.Button();
            this.btnCNUploader = new System.Windows.Forms.Button();
            this.pbxSoftwareLogo = new System.Windows.Forms.PictureBox();
            this.pbxCustomerLogo = new System.Windows.Forms.PictureBox();
            this.btnChangelog = new System.Windows.Forms.ToolStripMenuItem();
            this.tableHomeLayout.SuspendLayout();
            this.pnlCysavexLogoWrapper.SuspendLayout();
            this.pnlCenterbar.SuspendLayout();
            this.tableLayoutCenterbar.SuspendLayout();
            this.pnlCenterBarBody.SuspendLayout();
            this.pnlCenterBarButtons.SuspendLayout();
            this.pnlCustomerLogoWrapper.SuspendLayout();
            this.pnlBackground.SuspendLayout();
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCysavexLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSoftwareLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // tableHomeLayout
            // 
            this.tableHomeLayout.BackColor = System.Drawing.Color.Silver;
            this.tableHomeLayout.ColumnCount = 1;
            this.tableHomeLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableHomeLayout.Controls.Add(this.pnlCysavexLogoWrapper, 0, 0);
            this.tableHomeLayout.Controls.Add(this.pnlCenterbar, 0, 1);
            this.tableHomeLayout.Controls.Add(this.pnlCustomerLogoWrapper, 0, 2);
            this.tableHomeLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableHomeLayout.Location = new System.Drawing.Point(0, 28);
            this.tableHomeLayout.Name = "tableHomeLayout";
            this.tableHomeLayout.RowCount = 3;
            this.tableHomeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableHomeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableHomeLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableHomeLayout.Size = new System.Drawing.Size(504, 553);
            this.tableHomeLayout.TabIndex = 10;
            // 
            // pnlCysavexLogoWrapper
            // 
            this.pnlCysavexLogoWrapper.Controls.Add(this.pbxCysavexLogo);
            this.pnlCysavexLogoWrapper.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCysavexLogoWrapper.Location = new System.Drawing.Point(3, 3);
            this.pnlCysavexLogoWrapper.Name = "pnlCysavexLogoWrapper";
            this.pnlCysavexLogoWrapper.Padding = new System.Windows.Forms.Padding(10);
            this.pnlCysavexLogoWrapper.Size = new System.Drawing.Size(386, 84);
            this.pnlCysavexLogoWrapper.TabIndex = 2;
            // 
            // pnlCenterbar
            // 
            this.pnlCenterbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlCenterbar.Controls.Add(this.tableLayoutCenterbar);
            this.pnlCenterbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenterbar.Location = new System.Drawing.Point(3, 93);
            this.pnlCenterbar.Name = "pnlCenterbar";
            this.pnlCenterbar.Padding = new System.Windows.Forms.Padding(0, 10, 0, 10);
            this.pnlCenterbar.Size = new System.Drawing.Size(498, 244);
            this.pnlCenterbar.TabIndex = 0;
            // 
            // tableLayoutCenterbar
            // 
            this.tableLayoutCenterbar.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutCenterbar.ColumnCount = 3;
            this.tableLayoutCenterbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutCenterbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 500F));
            this.tableLayoutCenterbar.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutCenterbar.Controls.Add(this.pnlCenterBarBody, 1, 0);
            this.tableLayoutCenterbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutCenterbar.Location = new System.Drawing.Point(0, 10);
            this.tableLayoutCenterbar.Name = "tableLayoutCenterbar";
            this.tableLayoutCenterbar.RowCount = 1;
            this.tableLayoutCenterbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutCenterbar.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutCenterbar.Size = new System.Drawing.Size(498, 224);
            this.tableLayoutCenterbar.TabIndex = 4;
            // 
            // pnlCenterBarBody
            // 
            this.pnlCenterBarBody.BackColor = System.Drawing.SystemColors.Control;
            this.pnlCenterBarBody.Controls.Add(this.pnlCenterBarButtons);
            this.pnlCenterBarBody.Controls.Add(this.pbxSoftwareLogo);
            this.pnlCenterBarBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenterBarBody.Location = new System.Drawing.Point(2, 3);
            this.pnlCenterBarBody.MinimumSize = new System.Drawing.Size(500, 0);
            this.pnlCenterBarBody.Name = "pnlCenterBarBody";
            this.pnlCenterBarBody.Size = new System.Drawing.Size(500, 218);
            this.pnlCenterBarBody.TabIndex = 1;
            // 
            // pnlCenterBarButtons
            // 
            this.pnlCenterBarButtons.Controls.Add(this.btnGenerator);
            this.pnlCenterBarButtons.Controls.Add(this.btnCNUploader);
            this.pnlCenterBarButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenterBarButtons.Location = new System.Drawing.Point(180, 0);
            this.pnlCenterBarButtons.Name = "pnlCenterBarButtons";
            this.pnlCenterBarButtons.Padding = new System.Windows.Forms.Padding(100, 10, 10, 10);
            this.pnlCenterBarButtons.Size = new System.Drawing.Size(320, 218);
            this.pnlCenterBarButtons.TabIndex = 3;
            // 
            // pnlCustomerLogoWrapper
            // 
            this.pnlCustomerLogoWrapper.Controls.Add(this.pbxCustomerLogo);
            this.pnlCustomerLogoWrapper.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCustomerLogoWrapper.Location = new System.Drawing.Point(114, 360);
            this.pnlCustomerLogoWrapper.Margin = new System.Windows.Forms.Padding(20);
            this.pnlCustomerLogoWrapper.Name = "pnlCustomerLogoWrapper";
            this.pnlCustomerLogoWrapper.Size = new System.Drawing.Size(370, 173);
            this.pnlCustomerLogoWrapper.TabIndex = 2;
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.Silver;
            this.pnlBackground.Controls.Add(this.pnlBottomBar);
            this.pnlBackground.Controls.Add(this.pnlTopBar);
            this.pnlBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBackground.Location = new System.Drawing.Point(0, 28);
            this.pnlBackground.Name = "pnlBackground";
            this.pnlBackground.Size = new System.Drawing.Size(504, 553);
            this.pnlBackground.TabIndex = 15;
            // 
            // pnlBottomBar
            // 
            this.pnlBottomBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBottomBar.Location = new System.Drawing.Point(0, 146);
            this.pnlBottomBar.Name = "pnlBottomBar";
            this.pnlBottomBar.Size = new System.Drawing.Size(504, 407);
            this.pnlBottomBar.TabIndex = 2;
            // 
            // pnlTopBar
            // 
            this.pnlTopBar.BackColor = System.Drawing.Color.Silver;
            this.pnlTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBar.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBar.Name = "pnlTopBar";
            this.pnlTopBar.Size = new System.Drawing.Size(504, 146);
            this.pnlTopBar.TabIndex = 1;
            // 
            // pnlHome
            // 
            this.pnlHome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlHome.Location = new System.Drawing.Point(0, 28);
            this.pnlHome.MaximumSize = new System.Drawing.Size(500, 600);
            this.pnlHome.Name = "pnlHome";
            this.pnlHome.Size = new System.Drawing.Size(500, 553);
            this.pnlHome.TabIndex = 11;
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.btnChangelog});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(504, 28);
            this.mainMenuStrip.TabIndex = 2;
            this.mainMenuStrip.Text = "menuStrip1";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(112, 24);
            this.configurationToolStripMenuItem.Text = "Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // pbxCysavexLogo
            // 
            this.pbxCysavexLogo.BackgroundImage = global::StandaloneApplication.Properties.Resources.Cysavex_ID_693x152_transparant;
            this.pbxCysavexLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxCysavexLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxCysavexLogo.Location = new System.Drawing.Point(10, 10);
            this.pbxCysavexLogo.Name = "pbxCysavexLogo";
            this.pbxCysavexLogo.Size = new System.Drawing.Size(366, 64);
            this.pbxCysavexLogo.TabIndex = 10;
            this.pbxCysavexLogo.TabStop = false;
            // 
            // btnGenerator
            // 
            this.btnGenerator.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerator.Image = global::StandaloneApplication.Properties.Resources.start_batch;
            this.btnGenerator.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGenerator.Location = new System.Drawing.Point(100, 10);
            this.btnGenerator.Name = "btnGenerator";
            this.btnGenerator.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnGenerator.Size = new System.Drawing.Size(210, 93);
            this.btnGenerator.TabIndex = 1;
            this.btnGenerator.Text = "Custom Name \r\nGenerator";
            this.btnGenerator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGenerator.UseVisualStyleBackColor = true;
            this.btnGenerator.Click += new System.EventHandler(this.btnGenerator_Click);
            // 
            // btnCNUploader
            // 
            this.btnCNUploader.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCNUploader.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCNUploader.Image = global::StandaloneApplication.Properties.Resources.import;
            this.btnCNUploader.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCNUploader.Location = new System.Drawing.Point(100, 118);
            this.btnCNUploader.Name = "btnCNUploader";
            this.btnCNUploader.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
            this.btnCNUploader.Size = new System.Drawing.Size(210, 90);
            this.btnCNUploader.TabIndex = 2;
            this.btnCNUploader.Text = "Custom Name \r\nUploader";
            this.btnCNUploader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCNUploader.UseVisualStyleBackColor = true;
            this.btnCNUploader.Click += new System.EventHandler(this.btnCNUploader_Click);
            // 
            // pbxSoftwareLogo
            // 
            this.pbxSoftwareLogo.BackgroundImage = global::StandaloneApplication.Properties.Resources.Software_logo_large;
            this.pbxSoftwareLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxSoftwareLogo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbxSoftwareLogo.Location = new System.Drawing.Point(0, 0);
            this.pbxSoftwareLogo.Name = "pbxSoftwareLogo";
            this.pbxSoftwareLogo.Size = new System.Drawing.Size(180, 218);
            this.pbxSoftwareLogo.TabIndex = 2;
            this.pbxSoftwareLogo.TabStop = false;
            // 
            // pbxCustomerLogo
            // 
            this.pbxCustomerLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbxCustomerLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbxCustomerLogo.Location = new System.Drawing.Point(0, 0);
            this.pbxCustomerLogo.Name = "pbxCustomerLogo";
            this.pbxCustomerLogo.Size = new System.Drawing.Size(370, 173);
            this.pbxCustomerLogo.TabIndex = 9;
            this.pbxCustomerLogo.TabStop = false;
            // 
            // btnChangelog
            // 
            this.btnChangelog.Image = global::StandaloneApplication.Properties.Resources.attention;
            this.btnChangelog.Name = "btnChangelog";
            this.btnChangelog.Size = new System.Drawing.Size(119, 24);
            this.btnChangelog.Text = "What's new?";
            this.btnChangelog.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChangelog.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnChangelog.Click += new System.EventHandler(this.btnChangelog_Click);
            // 
            // MainMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(504, 581);
            this.Controls.Add(this.tableHomeLayout);
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.pnlHome);
            this.Controls.Add(this.mainMenuStrip);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.MinimumSize = new System.Drawing.Size(520, 620);
            this.Name = "MainMenu";
            this.Text = "Soft57x.NET Custom Names";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMenu_FormClosing);
            this.Resize += new System.EventHandler(this.MainMenu_Resize);
            this.tableHomeLayout.ResumeLayout(false);
            this.pnlCysavexLogoWrapper.ResumeLayout(false);
            this.pnlCenterbar.ResumeLayout(false);
            this.tableLayoutCenterbar.ResumeLayout(false);
            this.pnlCenterBarBody.ResumeLayout(false);
            this.pnlCenterBarButtons.ResumeLayout(false);
            this.pnlCustomerLogoWrapper.ResumeLayout(false);
            this.pnlBackground.ResumeLayout(false);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCysavexLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSoftwareLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbxSoftwareLogo;
        private System.Windows.Forms.PictureBox pbxCysavexLogo;
        private System.Windows.Forms.PictureBox pbxCustomerLogo;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Button btnCNUploader;
        private System.Windows.Forms.Button btnGenerator;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Panel pnlCenterbar;
        private System.Windows.Forms.Panel pnlCenterBarBody;
        private System.Windows.Forms.Panel pnlCenterBarButtons;
        private System.Windows.Forms.Panel pnlBottomBar;
        private System.Windows.Forms.Panel pnlTopBar;
        private System.Windows.Forms.TableLayoutPanel tableLayoutCenterbar;
        private System.Windows.Forms.TableLayoutPanel tableHomeLayout;
        private System.Windows.Forms.Panel pnlCustomerLogoWrapper;
        private System.Windows.Forms.Panel pnlCysavexLogoWrapper;
        private System.Windows.Forms.MenuStrip mainMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btnChangelog;
    }
}
