/*
 * Sets up the main window's behaviour. The constructor adds the assembly version to the title and
 * picks the changelog button icon by comparing that version with the one saved in settings.
 * Viewing the changelog saves the current version and switches the icon off. Each tile click opens
 * its window only if none is open. Closing that window resets its field to null, and closing the
 * main form closes any window still open. Mouse enter and leave swap a tile's colour, keeping the
 * old one in Tag.
 */
using ApplicationShared.Settings;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using Reader_CN_Generator.Views;
using Reader_CN_Upload.Views;
using StandaloneApplication.Properties;
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Drawing;
using System.Threading;

namespace StandaloneApplication.Views
{
    public partial class MainMenu : Office2007RibbonForm
    {
        /// <summary>
        /// Holds the open generator window, or null when none is open, so the next click creates a
        /// new one.
        /// </summary>
        private ReaderCNGenerator generator;
        private ReaderCNUploader uploader;
        /// <summary>
        /// Version text captured in the constructor and written to settings when the changelog is
        /// viewed.
        /// </summary>
        private string assemblyVersion = "";

        public MainMenu()
        {
            InitializeComponent();
            Version v = Assembly.GetAssembly(this.GetType()).GetName().Version;
            assemblyVersion = v.ToString();
            this.Text = this.Text + " " + v.ToString();
            // Uses plain string equality: any difference from the saved version shows the
            // attention icon.
            if(v.ToString() != ProgramSettings.LastSeenChangelogVersion)
            {
                this.btnChangelog.Image = Resources.attention;
            }
            else
            {
                this.btnChangelog.Image = Resources.attention_off;
            }
        }
        
        private void MainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Windows closed earlier have already reset their field to null, so only open ones are
            // closed here.
            generator?.Close();
            uploader?.Close();
        }
        
        private void InitializeTabGenerator()
        {
            if(generator == null)
            {
                this.generator = new ReaderCNGenerator { Dock = DockStyle.Fill };
                // Clearing the field lets a later click open a fresh window instead of reusing the
                // closed one.
                this.generator.FormClosed += new FormClosedEventHandler((s, e) => 
                {
                    this.generator = null;
                });
                this.generator.Show();
            }
        }

        private void InitializeTabUploader()
        {
            if(uploader == null)
            {
                this.uploader = new ReaderCNUploader { Dock = DockStyle.Fill };
                this.uploader.FormClosed += new FormClosedEventHandler((s, e) => 
                {
                    this.uploader = null;
                });
                this.uploader.Show();
            }
        }

        #region on click

        private void Generator_Click(object sender, EventArgs e)
        {
            InitializeTabGenerator();
        }

        private void CNUploader_Click(object sender, EventArgs e)
        {
            InitializeTabUploader();
        }

        private void ConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (Configuration configuration = new Configuration())
            {
                configuration.ShowDialog();
            }
        }

        private void Changelog_Click(object sender, EventArgs e)
        {
            using (var changelog = new Changelog())
            {
                changelog.ShowDialog();
                // Saved only after the dialog returns, so the attention icon stays until the
                // changelog has been viewed.
                ProgramSettings.LastSeenChangelogVersion = assemblyVersion;
                this.btnChangelog.Image = Resources.attention_off;
            }
        }

        private void Dorsetlogo_Click(object sender, EventArgs e)
        {
            if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName == "nl")
            {
                // go to dutch website
                Process.Start("www.vendor.example/nl");
            }
            else
            {
                // go to english website
                Process.Start("www.vendor.example/en");
            }
        }
        #endregion

        private void Highlight(object sender, EventArgs e)
        {
            if (sender.GetType() == typeof(MetroTileItem))
            {
                var tile = (MetroTileItem)sender;
                // Stores the original colour so UnHighlight can restore it, e.g. DeepBlue turns
                // Teal on enter and back to DeepBlue on leave.
                tile.Tag = tile.TileColor;
                tile.TileColor = eMetroTileColor.Teal;
            }
               
        }
        private void UnHighlight(object sender, EventArgs e)
        {
            // Reads the Tag that Highlight set on mouse enter; the exact type check skips other
            // senders.
            if (sender.GetType() == typeof(MetroTileItem))
            {
                var tile = (MetroTileItem)sender;
                tile.TileColor = (eMetroTileColor)tile.Tag;
            }
        }
    }
}
