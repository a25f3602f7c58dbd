/*
 * Drives the standalone application's windows in-process and reads their private controls by
 * reflection through Field. The tests check three things. The configuration dialog stores the
 * chosen default separator. Opening the changelog from the main menu shows only the unseen release
 * expanded and records the current version as seen. The main menu keeps at most one generator and
 * one uploader window open and closes them with itself. Settings a test changes are restored in
 * finally blocks because they are shared across tests.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationShared.Settings;
using Reader_CN_Generator.Views;
using Reader_CN_Upload.Views;
using StandaloneApplication.Controls;
using StandaloneApplication.Views;
using MainMenu = StandaloneApplication.Views.MainMenu;
using Xunit;

namespace Tests
{
    public class StandaloneTests
    {
        private static T Field<T>(object owner, string name)
        {
            // Finds only fields declared on the runtime type itself. A wrong name makes GetField
            // return null, and GetValue then throws NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ConfigurationStoresTheChosenSeparator()
        {
            var saved = ProgramSettings.DefaultSeparator;
            try
            {
                new Config.Settings().PutSetting("DefaultSeparator", "|");
                using (var configuration = new Configuration())
                {
                    var separators = Field<ComboBox>(configuration, "cbxDefaultSeparator");
                    // A stored pipe still shows as a comma in the combo box.
                    Assert.Equal(",", separators.Text);

                    // Button.PerformClick raises Click only when the button can be selected, and
                    // that needs the form to be visible.
                    configuration.Show();
                    separators.SelectedItem = ";";
                    Field<Button>(configuration, "btnxOk").PerformClick();
                }

                // After the dialog is disposed, a fresh Settings instance reads the stored value
                // back.
                Assert.Equal(";", new Config.Settings().GetSetting("DefaultSeparator", ""));
            }
            finally
            {
                ProgramSettings.DefaultSeparator = saved;
            }
        }

        [Fact]
        public void ClosingTheChangelogRecordsTheVersionAsSeen()
        {
            var saved = ProgramSettings.LastSeenChangelogVersion;
            try
            {
                // An empty last-seen version makes the current release count as unseen.
                ProgramSettings.LastSeenChangelogVersion = "";
                using (var menu = new MainMenu())
                {
                    var whatsNew = Field<ToolStripMenuItem>(menu, "btnChangelog");
                    // The title ends with the version. An unseen changelog is flagged by showing
                    // the button's image as well as its text.
                    Assert.EndsWith(" 1.2.2.3", menu.Text);
                    Assert.Equal(ToolStripItemDisplayStyle.ImageAndText, whatsNew.DisplayStyle);

                    string[] openReleases = null;
                    EventHandler closeChangelog = null;
                    // PerformClick returns only after the changelog closes, so the dialog is
                    // inspected from Application.Idle while its message loop runs. The handler
                    // unhooks itself, records the expanded items and closes the dialog.
                    closeChangelog = (s, e) =>
                    {
                        var changelog = Application.OpenForms.OfType<Changelog>().SingleOrDefault();
                        if (changelog == null)
                            return;
                        Application.Idle -= closeChangelog;
                        openReleases = Field<Panel>(changelog, "pnlBody").Controls.OfType<ChangelogItem>()
                            .Where(i => i.Height > 30).Select(i => i.VersionNumber).ToArray();
                        changelog.Close();
                    };
                    Application.Idle += closeChangelog;
                    whatsNew.PerformClick();

                    Assert.Equal(new[] { "1.2.2.3" }, openReleases);
                    // Once the changelog has been seen, the button drops its image.
                    Assert.Equal(ToolStripItemDisplayStyle.Text, whatsNew.DisplayStyle);
                }

                Assert.Equal("1.2.2.3", ProgramSettings.LastSeenChangelogVersion);
            }
            finally
            {
                ProgramSettings.LastSeenChangelogVersion = saved;
            }
        }

        [Fact]
        public void MainWindowOpensOneGeneratorAndOneUploaderAtATime()
        {
            using (var menu = new MainMenu())
            {
                menu.Show();
                var generatorButton = Field<Button>(menu, "btnGenerator");
                var uploaderButton = Field<Button>(menu, "btnCNUploader");

                // Each second click must reuse the window already open rather than open another.
                generatorButton.PerformClick();
                generatorButton.PerformClick();
                uploaderButton.PerformClick();
                uploaderButton.PerformClick();
                Assert.Single(Application.OpenForms.OfType<ReaderCNGenerator>());
                Assert.Single(Application.OpenForms.OfType<ReaderCNUploader>());

                Application.OpenForms.OfType<ReaderCNGenerator>().Single().Close();
                // After the generator closes, a click opens a new one.
                generatorButton.PerformClick();
                Assert.Single(Application.OpenForms.OfType<ReaderCNGenerator>());

                // Closing the menu must close both child windows.
                menu.Close();
                Assert.Empty(Application.OpenForms.OfType<ReaderCNGenerator>());
                Assert.Empty(Application.OpenForms.OfType<ReaderCNUploader>());
            }
        }
    }
}
