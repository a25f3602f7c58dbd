/*
 * Dialog for choosing the default separator kept in ProgramSettings: the constructor preselects
 * the stored value, and the choice is written back only when OK is clicked.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using ApplicationShared.Settings;

namespace StandaloneApplication.Views
{
    public partial class Configuration : Office2007Form
    {
        #region Constructors
        public Configuration()
        {
            InitializeComponent();

            var separator = ProgramSettings.DefaultSeparator;

            // A stored value missing from the resource-loaded items falls back to the first item,
            // because a DropDownList combo box cannot show text outside its items.
            if (cbxDefaultSeparator.Items.Contains(separator))
                cbxDefaultSeparator.Text = separator;
            else
                cbxDefaultSeparator.SelectedIndex = 0;
        }
        #endregion

        #region Events
        #region UI
        private void Ok_Click(object sender, EventArgs e)
        {
            // Saves the text of whichever item is selected.
            ProgramSettings.DefaultSeparator = cbxDefaultSeparator.Text;
        }
        #endregion
        #endregion
    }
}
