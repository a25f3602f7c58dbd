/*
 * Main window that opens the generator and uploader windows and flags an unseen changelog. The
 * constructor adds the assembly version to the title and shows the changelog icon only when that
 * version differs from the stored last-seen version. Viewing the changelog stores the version and
 * hides the icon. At most one generator and one uploader window exist at a time, and closing this
 * form closes any that are still open.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ApplicationShared.Settings;
using Reader_CN_Generator.Views;
using Reader_CN_Upload.Views;

namespace StandaloneApplication.Views
{
    public partial class MainMenu : Form
    {
        /// <summary>
        /// Null when no generator window is open; its FormClosed handler resets it so the next
        /// click creates a new window.
        /// </summary>
        private ReaderCNGenerator generator;
        private ReaderCNUploader uploader;
        /// <summary>
        /// Saved as the last-seen version once the changelog has been viewed.
        /// </summary>
        private string assemblyVersion = "";

        public MainMenu()
        {
            InitializeComponent();
            var v = Assembly.GetAssembly(GetType()).GetName().Version;
            assemblyVersion = v.ToString();
            Text += " " + v;

            if (v.ToString() != ProgramSettings.LastSeenChangelogVersion)
            {
                btnChangelog.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                btnChangelog.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }

            pbxCustomerLogo.Visible = false;
            pnlCysavexLogoWrapper.Dock = DockStyle.Bottom;
        }

        private void MainMenu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Either window may never have been opened or may already be closed, so both calls are
            // null-conditional.
            generator?.Close();
            uploader?.Close();
        }

        private void tabControlWindows_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void InitializeTabGenerator()
        {
            // While a generator window is open, another click creates nothing new.
            if (generator == null)
            {
                generator = new ReaderCNGenerator();
                generator.Dock = DockStyle.Fill;
                generator.FormClosed += (s, e) =>
                {
                    generator = null;
                };
                generator.Show();
            }
        }

        private void InitializeTabUploader()
        {
            if (uploader == null)
            {
                uploader = new ReaderCNUploader();
                uploader.Dock = DockStyle.Fill;
                uploader.FormClosed += (s, e) =>
                {
                    uploader = null;
                };
                uploader.Show();
            }
        }

        private void btnGenerator_Click(object sender, EventArgs e)
        {
            InitializeTabGenerator();
        }

        private void btnCNUploader_Click(object sender, EventArgs e)
        {
            InitializeTabUploader();
        }

        private void MainMenu_Resize(object sender, EventArgs e)
        {
        }

        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var c = new Configuration())
            {
                // Cancel doesn't matter, only the save
                c.ShowDialog();
            }
        }

        private void btnChangelog_Click(object sender, EventArgs e)
        {
            using (var c = new Changelog())
            {
                c.ShowDialog();
                // This runs after the dialog returns, however it was closed.
                ProgramSettings.LastSeenChangelogVersion = assemblyVersion;
                btnChangelog.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
        }
    }
}
