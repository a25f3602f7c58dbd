namespace StandaloneApplication.Views
{
    using System;

    partial class MainMenu
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Alle gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">true als beheerde resources moeten worden verwijderd; anders false.</param>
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
        /// Benodigde methode voor Designer-ondersteuning - wijzig de inhoud
        /// van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenu));
            this.pnlCustomerLogoWrapper = new System.Windows.Forms.Panel();
            this.pbxCustomerLogo = new System.Windows.Forms.PictureBox();
            this.pnlBackground = new System.Windows.Forms.Panel();
            this.pnlBottomBar = new System.Windows.Forms.Panel();
            this.pnlTopBar = new System.Windows.Forms.Panel();
            this.pnlHome = new System.Windows.Forms.Panel();
            this.styleManager = new DevComponents.DotNetBar.StyleManager(this.components);
            this.ribbonControl = new CysavexIdTemplate.Controls.CysavexIdRibbonControl();
            this.ribbonPanel = new DevComponents.DotNetBar.RibbonPanel();
            this.mainRibbonBar = new DevComponents.DotNetBar.RibbonBar();
            this.btnChangelog = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonTabItem = new DevComponents.DotNetBar.RibbonTabItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.metroTilePanel = new DevComponents.DotNetBar.Metro.MetroTilePanel();
            this.itemContainer = new DevComponents.DotNetBar.ItemContainer();
            this.labelItem = new DevComponents.DotNetBar.LabelItem();
            this.tileGenerator = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.tileCNUploader = new DevComponents.DotNetBar.Metro.MetroTileItem();
            this.pnlCustomerLogoWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerLogo)).BeginInit();
            this.pnlBackground.SuspendLayout();
            this.ribbonControl.SuspendLayout();
            this.ribbonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCustomerLogoWrapper
            // 
            this.pnlCustomerLogoWrapper.Controls.Add(this.pbxCustomerLogo);
            resources.ApplyResources(this.pnlCustomerLogoWrapper, "pnlCustomerLogoWrapper");
            this.pnlCustomerLogoWrapper.Name = "pnlCustomerLogoWrapper";
            // 
            // pbxCustomerLogo
            // 
            resources.ApplyResources(this.pbxCustomerLogo, "pbxCustomerLogo");
            this.pbxCustomerLogo.Name = "pbxCustomerLogo";
            this.pbxCustomerLogo.TabStop = false;
            // 
            // pnlBackground
            // 
            this.pnlBackground.BackColor = System.Drawing.Color.Silver;
            this.pnlBackground.Controls.Add(this.pnlBottomBar);
            this.pnlBackground.Controls.Add(this.pnlTopBar);
            resources.ApplyResources(this.pnlBackground, "pnlBackground");
            this.pnlBackground.Name = "pnlBackground";
            // 
            // pnlBottomBar
            // 
            resources.ApplyResources(this.pnlBottomBar, "pnlBottomBar");
            this.pnlBottomBar.Name = "pnlBottomBar";
            // 
            // pnlTopBar
            // 
            this.pnlTopBar.BackColor = System.Drawing.Color.Silver;
            resources.ApplyResources(this.pnlTopBar, "pnlTopBar");
            this.pnlTopBar.Name = "pnlTopBar";
            // 
            // pnlHome
            // 
            resources.ApplyResources(this.pnlHome, "pnlHome");
            this.pnlHome.Name = "pnlHome";
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Windows7Blue;
            this.styleManager.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.Gainsboro, System.Drawing.Color.FromArgb(((int)(((byte)(43)))), ((int)(((byte)(87)))), ((int)(((byte)(154))))));
            // 
            // ribbonControl
            // 
            // 
            // 
            // 
            this.ribbonControl.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl.CaptionVisible = true;
            this.ribbonControl.Controls.Add(this.ribbonPanel);
            resources.ApplyResources(this.ribbonControl, "ribbonControl");
            this.ribbonControl.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ribbonTabItem});
            this.ribbonControl.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.ribbonControl.Languages = new string[] {
        "en-GB",
        "nl-NL"};
            this.ribbonControl.Name = "ribbonControl";
            // 
            // 
            // 
            this.ribbonControl.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.qatCustomizeItem1});
            this.ribbonControl.ShowLogo = true;
            this.ribbonControl.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.ribbonControl.SystemText.MaximizeRibbonText = resources.GetString("ribbonControl.SystemText.MaximizeRibbonText");
            this.ribbonControl.SystemText.MinimizeRibbonText = resources.GetString("ribbonControl.SystemText.MinimizeRibbonText");
            this.ribbonControl.SystemText.QatAddItemText = resources.GetString("ribbonControl.SystemText.QatAddItemText");
            this.ribbonControl.SystemText.QatCustomizeMenuLabel = resources.GetString("ribbonControl.SystemText.QatCustomizeMenuLabel");
            this.ribbonControl.SystemText.QatCustomizeText = resources.GetString("ribbonControl.SystemText.QatCustomizeText");
            this.ribbonControl.SystemText.QatDialogAddButton = resources.GetString("ribbonControl.SystemText.QatDialogAddButton");
            this.ribbonControl.SystemText.QatDialogCancelButton = resources.GetString("ribbonControl.SystemText.QatDialogCancelButton");
            this.ribbonControl.SystemText.QatDialogCaption = resources.GetString("ribbonControl.SystemText.QatDialogCaption");
            this.ribbonControl.SystemText.QatDialogCategoriesLabel = resources.GetString("ribbonControl.SystemText.QatDialogCategoriesLabel");
            this.ribbonControl.SystemText.QatDialogOkButton = resources.GetString("ribbonControl.SystemText.QatDialogOkButton");
            this.ribbonControl.SystemText.QatDialogPlacementCheckbox = resources.GetString("ribbonControl.SystemText.QatDialogPlacementCheckbox");
            this.ribbonControl.SystemText.QatDialogRemoveButton = resources.GetString("ribbonControl.SystemText.QatDialogRemoveButton");
            this.ribbonControl.SystemText.QatPlaceAboveRibbonText = resources.GetString("ribbonControl.SystemText.QatPlaceAboveRibbonText");
            this.ribbonControl.SystemText.QatPlaceBelowRibbonText = resources.GetString("ribbonControl.SystemText.QatPlaceBelowRibbonText");
            this.ribbonControl.SystemText.QatRemoveItemText = resources.GetString("ribbonControl.SystemText.QatRemoveItemText");
            this.ribbonControl.TabGroupHeight = 14;
            // 
            // ribbonPanel
            // 
            this.ribbonPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            this.ribbonPanel.Controls.Add(this.mainRibbonBar);
            resources.ApplyResources(this.ribbonPanel, "ribbonPanel");
            this.ribbonPanel.Name = "ribbonPanel";
            this.ribbonPanel.StretchLastRibbonBar = true;
            // 
            // 
            // 
            this.ribbonPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonPanel.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // mainRibbonBar
            // 
            this.mainRibbonBar.AutoOverflowEnabled = true;
            // 
            // 
            // 
            this.mainRibbonBar.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.mainRibbonBar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mainRibbonBar.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.mainRibbonBar, "mainRibbonBar");
            this.mainRibbonBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnChangelog,
            this.buttonItem1});
            this.mainRibbonBar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.mainRibbonBar.Name = "mainRibbonBar";
            this.mainRibbonBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2013;
            // 
            // 
            // 
            this.mainRibbonBar.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.mainRibbonBar.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnChangelog
            // 
            this.btnChangelog.FixedSize = new System.Drawing.Size(100, 90);
            this.btnChangelog.Image = global::StandaloneApplication.Properties.Resources.attention_off;
            this.btnChangelog.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnChangelog.Name = "btnChangelog";
            this.btnChangelog.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnChangelog, "btnChangelog");
            this.btnChangelog.Click += new System.EventHandler(this.Changelog_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.FixedSize = new System.Drawing.Size(100, 80);
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.buttonItem1, "buttonItem1");
            this.buttonItem1.Click += new System.EventHandler(this.ConfigurationToolStripMenuItem_Click);
            // 
            // ribbonTabItem
            // 
            this.ribbonTabItem.Checked = true;
            this.ribbonTabItem.Name = "ribbonTabItem";
            this.ribbonTabItem.Panel = this.ribbonPanel;
            resources.ApplyResources(this.ribbonTabItem, "ribbonTabItem");
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            // 
            // metroTilePanel
            // 
            // 
            // 
            // 
            this.metroTilePanel.BackgroundStyle.BackColor = System.Drawing.Color.Gainsboro;
            this.metroTilePanel.BackgroundStyle.BackColor2 = System.Drawing.Color.Gainsboro;
            this.metroTilePanel.BackgroundStyle.Class = "MetroTilePanel";
            this.metroTilePanel.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTilePanel.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.metroTilePanel, "metroTilePanel");
            this.metroTilePanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer});
            this.metroTilePanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroTilePanel.Name = "metroTilePanel";
            // 
            // itemContainer
            // 
            // 
            // 
            // 
            this.itemContainer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer.FixedSize = new System.Drawing.Size(540, 0);
            this.itemContainer.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Center;
            this.itemContainer.MultiLine = true;
            this.itemContainer.Name = "itemContainer";
            this.itemContainer.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem,
            this.tileGenerator,
            this.tileCNUploader});
            // 
            // 
            // 
            this.itemContainer.TitleStyle.Class = "MetroTileGroupTitle";
            this.itemContainer.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemContainer.TitleStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.itemContainer.TitleStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(130)))), ((int)(((byte)(132)))));
            this.itemContainer.TitleText = "Soft57x.NET Custom Names";
            // 
            // labelItem
            // 
            this.labelItem.ContainerNewLineAfter = true;
            this.labelItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelItem.Name = "labelItem";
            this.labelItem.PaddingBottom = 20;
            resources.ApplyResources(this.labelItem, "labelItem");
            // 
            // tileGenerator
            // 
            this.tileGenerator.Image = global::StandaloneApplication.Properties.Resources.edit_file_large;
            this.tileGenerator.ImageIndent = new System.Drawing.Point(2, 10);
            this.tileGenerator.Name = "tileGenerator";
            this.tileGenerator.SymbolColor = System.Drawing.Color.Empty;
            this.tileGenerator.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.DeepBlue;
            this.tileGenerator.TileSize = new System.Drawing.Size(256, 192);
            // 
            // 
            // 
            this.tileGenerator.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tileGenerator.TileStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileGenerator.TileStyle.PaddingBottom = 20;
            this.tileGenerator.TitleText = "Custom Name Generator";
            this.tileGenerator.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.tileGenerator.Click += new System.EventHandler(this.Generator_Click);
            this.tileGenerator.MouseEnter += new System.EventHandler(this.Highlight);
            this.tileGenerator.MouseLeave += new System.EventHandler(this.UnHighlight);
            // 
            // tileCNUploader
            // 
            this.tileCNUploader.Image = global::StandaloneApplication.Properties.Resources.file_to_reader;
            this.tileCNUploader.ImageIndent = new System.Drawing.Point(2, 10);
            this.tileCNUploader.Name = "tileCNUploader";
            this.tileCNUploader.SymbolColor = System.Drawing.Color.Empty;
            this.tileCNUploader.TileColor = DevComponents.DotNetBar.Metro.eMetroTileColor.DarkGreen;
            this.tileCNUploader.TileSize = new System.Drawing.Size(256, 192);
            // 
            // 
            // 
            this.tileCNUploader.TileStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tileCNUploader.TileStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileCNUploader.TileStyle.PaddingBottom = 20;
            this.tileCNUploader.TitleText = "Custom Name Uploader";
            this.tileCNUploader.TitleTextAlignment = System.Drawing.ContentAlignment.BottomCenter;
            this.tileCNUploader.Click += new System.EventHandler(this.CNUploader_Click);
            this.tileCNUploader.MouseEnter += new System.EventHandler(this.Highlight);
            this.tileCNUploader.MouseLeave += new System.EventHandler(this.UnHighlight);
            // 
            // MainMenu
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.metroTilePanel);
            this.Controls.Add(this.pnlCustomerLogoWrapper);
            this.Controls.Add(this.ribbonControl);
            this.Controls.Add(this.pnlBackground);
            this.Controls.Add(this.pnlHome);
            this.EnableGlass = false;
            this.Name = "MainMenu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainMenu_FormClosing);
            this.pnlCustomerLogoWrapper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxCustomerLogo)).EndInit();
            this.pnlBackground.ResumeLayout(false);
            this.ribbonControl.ResumeLayout(false);
            this.ribbonControl.PerformLayout();
            this.ribbonPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.PictureBox pbxCustomerLogo;
        private System.Windows.Forms.Panel pnlHome;
        private System.Windows.Forms.Panel pnlBackground;
        private System.Windows.Forms.Panel pnlBottomBar;
        private System.Windows.Forms.Panel pnlTopBar;
        private System.Windows.Forms.Panel pnlCustomerLogoWrapper;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private CysavexIdTemplate.Controls.CysavexIdRibbonControl ribbonControl;
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel;
        private DevComponents.DotNetBar.RibbonTabItem ribbonTabItem;
        private DevComponents.DotNetBar.Metro.MetroTilePanel metroTilePanel;
        private DevComponents.DotNetBar.ItemContainer itemContainer;
        private DevComponents.DotNetBar.Metro.MetroTileItem tileCNUploader;
        private DevComponents.DotNetBar.Metro.MetroTileItem tileGenerator;
        private DevComponents.DotNetBar.RibbonBar mainRibbonBar;
        private DevComponents.DotNetBar.ButtonItem btnChangelog;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.LabelItem labelItem;
    }
}
