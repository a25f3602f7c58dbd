/*
 * Saves a custom name file through a save-file dialog. QuickSave uses the settings' override
 * separator and does not allow incomplete records. CustomSave first takes a separator and an
 * incomplete-record choice from a small options form. Both end in Save, which tries once with the
 * given choice. If the file reports itself invalid, Save asks the user and retries with incomplete
 * records allowed.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationShared.Settings;
using ApplicationShared.Views;
using Reader_CN_Processor.Exceptions;
using Reader_CN_Processor.Models;

namespace Reader_CN_Generator.Views
{
    /// <summary>
    /// Asks where to save a custom name file and saves it, asking first whether incomplete records
    /// may be saved.
    /// </summary>
    public static class SaveCNFileDialog
    {
        /// <summary>
        /// Saves with the override separator; unset it is "\0", which keeps the file's own.
        /// </summary>
        public static void QuickSave(CustomNameFileDTO file, Form owner)
        {
            Save(file, owner, ProgramSettings.OverrideSeparator[0], false);
        }

        /// <summary>
        /// First lets the user choose the separator and whether incomplete records may be saved.
        /// </summary>
        public static void CustomSave(CustomNameFileDTO file, Form owner)
        {
            // The options form is built in code. Disposing it at the end of the using block also
            // disposes the controls added to it.
            using (var options = new Form { Text = "Custom save", FormBorderStyle = FormBorderStyle.FixedToolWindow,
                StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(280, 110) })
            {
                var lblSeparator = new Label { Text = "Separator:", Location = new Point(10, 13), AutoSize = true };
                var cbxSeparator = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 10), Width = 60 };
                cbxSeparator.Items.AddRange(ProgramSettings.AllowedSeparators);
                // Preselects the file's current separator. When it isn't one of the allowed ones,
                // nothing is selected and the first allowed separator is used instead.
                cbxSeparator.SelectedItem = file.Separator.ToString();
                if (cbxSeparator.SelectedIndex < 0)
                    cbxSeparator.SelectedIndex = 0;
                var chkAllowIncomplete = new CheckBox { Text = "Save incomplete records", Location = new Point(10, 40), AutoSize = true };
                var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(110, 75) };
                var btnCancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(195, 75) };
                options.Controls.AddRange(new Control[] { lblSeparator, cbxSeparator, chkAllowIncomplete, btnOk, btnCancel });
                options.AcceptButton = btnOk;
                options.CancelButton = btnCancel;

                if (options.ShowDialog(owner) == DialogResult.OK)
                {
                    // Only the first character of the chosen item is passed as the separator.
                    Save(file, owner, ((string)cbxSeparator.SelectedItem)[0], chkAllowIncomplete.Checked);
                }
            }
        }

        private static void Save(CustomNameFileDTO file, Form owner, char separator, bool allowIncomplete)
        {
            using (var dialog = new SaveFileDialog { Filter = "CSV files|*.csv", DefaultExt = "csv", FileName = "custom_names.csv" })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return;

                // SaveToFile takes the folder and the file name separately, so the chosen path is
                // split into its directory and its file name.
                var location = Path.GetDirectoryName(dialog.FileName);
                var fileName = Path.GetFileName(dialog.FileName);
                try
                {
                    file.SaveToFile(location, fileName, separator, allowIncomplete);
                }
                catch (CustomNameFileInvalidException)
                {
                    // The invalid-file exception is taken to mean that incomplete records blocked
                    // the save, and the question reads, for example, "3 of 20 records are
                    // incomplete". Any other exception passes out of this method uncaught.
                    var question = string.Format("{0} of {1} records are incomplete. Save them anyway?", file.NumberOfRecordsIncomplete, file.CustomNameRecords.Count);
                    if (MessageBox.Show(owner, question, "Incomplete records", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        return;

                    // Only reached after Yes. No returns before the popup, so nothing is saved and
                    // no confirmation shows.
                    file.SaveToFile(location, fileName, separator, true);
                }

                PopupForm.ShowPopup("File saved.", owner);
            }
        }
    }
}
