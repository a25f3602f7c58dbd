namespace StandaloneApplication.Views
{
    partial class Configuration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configuration));
            this.lblSubtitle = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.lblDefaultSeparatorInfo = new System.Windows.Forms.Label();
            this.lblDefaultSeparator = new System.Windows.Forms.Label();
            this.cbxDefaultSeparator = new System.Windows.Forms.ComboBox();
            this.pnlxFooter = new DevComponents.DotNetBar.PanelEx();
            this.btnxOk = new DevComponents.DotNetBar.ButtonX();
            this.pnlxHeader = new DevComponents.DotNetBar.PanelEx();
            this.pnlBody.SuspendLayout();
            this.pnlxFooter.SuspendLayout();
            this.pnlxHeader.SuspendLayout();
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
            // pnlBody
            // 
            resources.ApplyResources(this.pnlBody, "pnlBody");
            this.pnlBody.Controls.Add(this.lblDefaultSeparatorInfo);
            this.pnlBody.Controls.Add(this.lblDefaultSeparator);
            this.pnlBody.Controls.Add(this.cbxDefaultSeparator);
            this.pnlBody.Name = "pnlBody";
            // 
            // lblDefaultSeparatorInfo
            // 
            resources.ApplyResources(this.lblDefaultSeparatorInfo, "lblDefaultSeparatorInfo");
            this.lblDefaultSeparatorInfo.Name = "lblDefaultSeparatorInfo";
            // 
            // lblDefaultSeparator
            // 
            resources.ApplyResources(this.lblDefaultSeparator, "lblDefaultSeparator");
            this.lblDefaultSeparator.Name = "lblDefaultSeparator";
            // 
            // cbxDefaultSeparator
            // 
            resources.ApplyResources(this.cbxDefaultSeparator, "cbxDefaultSeparator");
            this.cbxDefaultSeparator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefaultSeparator.FormattingEnabled = true;
            this.cbxDefaultSeparator.Items.AddRange(new object[] {
            resources.GetString("cbxDefaultSeparator.Items"),
            resources.GetString("cbxDefaultSeparator.Items1")});
            this.cbxDefaultSeparator.Name = "cbxDefaultSeparator";
            // 
            // pnlxFooter
            // 
            resources.ApplyResources(this.pnlxFooter, "pnlxFooter");
            this.pnlxFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlxFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlxFooter.Controls.Add(this.btnxOk);
            this.pnlxFooter.Name = "pnlxFooter";
            this.pnlxFooter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlxFooter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlxFooter.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlxFooter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlxFooter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlxFooter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlxFooter.Style.GradientAngle = 90;
            // 
            // btnxOk
            // 
            resources.ApplyResources(this.btnxOk, "btnxOk");
            this.btnxOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnxOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnxOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnxOk.Name = "btnxOk";
            this.btnxOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnxOk.Click += new System.EventHandler(this.Ok_Click);
            // 
            // pnlxHeader
            // 
            resources.ApplyResources(this.pnlxHeader, "pnlxHeader");
            this.pnlxHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlxHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlxHeader.Controls.Add(this.lblSubtitle);
            this.pnlxHeader.Controls.Add(this.lblTitle);
            this.pnlxHeader.Name = "pnlxHeader";
            this.pnlxHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlxHeader.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlxHeader.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pnlxHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlxHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlxHeader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlxHeader.Style.GradientAngle = 90;
            // 
            // Configuration
            // 
            this.AcceptButton = this.btnxOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlxFooter);
            this.Controls.Add(this.pnlxHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Configuration";
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            this.pnlxFooter.ResumeLayout(false);
            this.pnlxHeader.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.Panel pnlBody;
        private System.Windows.Forms.Label lblSubtitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblDefaultSeparatorInfo;
        private System.Windows.Forms.Label lblDefaultSeparator;
        private System.Windows.Forms.ComboBox cbxDefaultSeparator;
        private DevComponents.DotNetBar.PanelEx pnlxFooter;
        private DevComponents.DotNetBar.ButtonX btnxOk;
        private DevComponents.DotNetBar.PanelEx pnlxHeader;
    }
}
