namespace StandaloneApplication.Views
{
    partial class Changelog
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Changelog));
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDisclaimer = new System.Windows.Forms.Label();
            this.pnlxHeader = new DevComponents.DotNetBar.PanelEx();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.pnlxFooter = new DevComponents.DotNetBar.PanelEx();
            this.btnxClose = new DevComponents.DotNetBar.ButtonX();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.pnlBody = new System.Windows.Forms.Panel();
            this.ChangelogV1200 = new StandaloneApplication.Controls.ChangelogItem();
            this.ChangelogV1210 = new StandaloneApplication.Controls.ChangelogItem();
            this.ChangelogV1220 = new StandaloneApplication.Controls.ChangelogItem();
            this.ChangelogV1221 = new StandaloneApplication.Controls.ChangelogItem();
            this.ChangelogV1222 = new StandaloneApplication.Controls.ChangelogItem();
            this.ChangelogV1223 = new StandaloneApplication.Controls.ChangelogItem();
            this.pnlxHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.pnlxFooter.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSubtitle
            // 
            resources.ApplyResources(this.lblSubtitle, "lblSubtitle");
            this.lblSubtitle.Name = "lblSubtitle";
            // 
            // lblTitle
            // 
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.Name = "lblTitle";
            // 
            // lblDisclaimer
            // 
            resources.ApplyResources(this.lblDisclaimer, "lblDisclaimer");
            this.lblDisclaimer.Name = "lblDisclaimer";
            // 
            // pnlxHeader
            // 
            resources.ApplyResources(this.pnlxHeader, "pnlxHeader");
            this.pnlxHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlxHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlxHeader.Controls.Add(this.lblSubtitle);
            this.pnlxHeader.Controls.Add(this.lblTitle);
            this.pnlxHeader.Controls.Add(this.pbxLogo);
            this.pnlxHeader.Name = "pnlxHeader";
            this.pnlxHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlxHeader.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlxHeader.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlxHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlxHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlxHeader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlxHeader.Style.GradientAngle = 90;
            // 
            // pbxLogo
            // 
            resources.ApplyResources(this.pbxLogo, "pbxLogo");
            this.pbxLogo.BackgroundImage = global::StandaloneApplication.Properties.Resources.Cysavex_ID_693x152_transparant;
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.TabStop = false;
            // 
            // pnlxFooter
            // 
            resources.ApplyResources(this.pnlxFooter, "pnlxFooter");
            this.pnlxFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlxFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlxFooter.Controls.Add(this.btnxClose);
            this.pnlxFooter.Name = "pnlxFooter";
            this.pnlxFooter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlxFooter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlxFooter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlxFooter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlxFooter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlxFooter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlxFooter.Style.GradientAngle = 90;
            // 
            // btnxClose
            // 
            resources.ApplyResources(this.btnxClose, "btnxClose");
            this.btnxClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnxClose.Name = "btnxClose";
            this.btnxClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // pnlBody
            // 
            resources.ApplyResources(this.pnlBody, "pnlBody");
            this.pnlBody.Controls.Add(this.ChangelogV1200);
            this.pnlBody.Controls.Add(this.ChangelogV1210);
            this.pnlBody.Controls.Add(this.ChangelogV1220);
            this.pnlBody.Controls.Add(this.ChangelogV1221);
            this.pnlBody.Controls.Add(this.ChangelogV1222);
            this.pnlBody.Controls.Add(this.ChangelogV1223);
            this.pnlBody.Name = "pnlBody";
            // 
            // ChangelogV1200
            // 
            resources.ApplyResources(this.ChangelogV1200, "ChangelogV1200");
            this.ChangelogV1200.Name = "ChangelogV1200";
            this.ChangelogV1200.VersionDate = new System.DateTime(2018, 9, 13, 0, 0, 0, 0);
            this.ChangelogV1200.VersionNumber = "1.2.0.0";
            // 
            // ChangelogV1210
            // 
            resources.ApplyResources(this.ChangelogV1210, "ChangelogV1210");
            this.ChangelogV1210.Name = "ChangelogV1210";
            this.ChangelogV1210.VersionDate = new System.DateTime(2018, 9, 20, 0, 0, 0, 0);
            this.ChangelogV1210.VersionNumber = "1.2.1.0";
            // 
            // ChangelogV1220
            // 
            resources.ApplyResources(this.ChangelogV1220, "ChangelogV1220");
            this.ChangelogV1220.Name = "ChangelogV1220";
            this.ChangelogV1220.VersionDate = new System.DateTime(2018, 9, 29, 0, 0, 0, 0);
            this.ChangelogV1220.VersionNumber = "1.2.2.0";
            // 
            // ChangelogV1221
            // 
            resources.ApplyResources(this.ChangelogV1221, "ChangelogV1221");
            this.ChangelogV1221.Name = "ChangelogV1221";
            this.ChangelogV1221.VersionDate = new System.DateTime(2018, 12, 3, 14, 37, 22, 0);
            this.ChangelogV1221.VersionNumber = "1.2.2.1";
            // 
            // ChangelogV1222
            // 
            resources.ApplyResources(this.ChangelogV1222, "ChangelogV1222");
            this.ChangelogV1222.Name = "ChangelogV1222";
            this.ChangelogV1222.VersionDate = new System.DateTime(2018, 12, 27, 14, 38, 41, 0);
            this.ChangelogV1222.VersionNumber = "1.2.2.2";
            // 
            // ChangelogV1223
            // 
            resources.ApplyResources(this.ChangelogV1223, "ChangelogV1223");
            this.ChangelogV1223.Name = "ChangelogV1223";
            this.ChangelogV1223.VersionDate = new System.DateTime(2019, 1, 26, 10, 51, 47, 0);
            this.ChangelogV1223.VersionNumber = "1.2.2.3";
            // 
            // Changelog
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.lblDisclaimer);
            this.Controls.Add(this.pnlxFooter);
            this.Controls.Add(this.pnlxHeader);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Changelog";
            this.pnlxHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.pnlxFooter.ResumeLayout(false);
            this.pnlBody.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbxLogo;
        private System.Windows.Forms.Label lblDisclaimer;
        private DevComponents.DotNetBar.PanelEx pnlxHeader;
        private DevComponents.DotNetBar.PanelEx pnlxFooter;
        private DevComponents.DotNetBar.ButtonX btnxClose;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private System.Windows.Forms.Panel pnlBody;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1200;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1210;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1220;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1221;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1222;
        private StandaloneApplication.Controls.ChangelogItem ChangelogV1223;
    }
}
