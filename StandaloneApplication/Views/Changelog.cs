/*
 * Dialog listing changelog entries, which the constructor collapses after the designer builds them
 * so they start folded.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StandaloneApplication.Views
{
    public partial class Changelog : Office2007Form
    {
        #region Constructors
        public Changelog()
        {
            InitializeComponent();

            // The loop stops one short of the panel's control count and skips any control that is
            // not a changelog entry.
            for (int i = 0; i < pnlBody.Controls.Count - 1; i++)
            {
                if (pnlBody.Controls[i] is Controls.ChangelogItem)
                    (pnlBody.Controls[i] as Controls.ChangelogItem).Collapse();
            }
        }
        #endregion
    }
}
