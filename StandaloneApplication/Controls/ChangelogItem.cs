/*
 * A user control that shows one changelog release as a clickable header label docked above a date
 * label, which fills the rest. Collapse records the current height, hides the date and shrinks the
 * control to the header's 28 pixels. A click on the header calls Expand, which restores the
 * recorded height. The collapsed flag makes both calls do nothing when repeated, so a second
 * Collapse cannot overwrite the saved height with the shrunken one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StandaloneApplication.Controls
{
    /// <summary>
    /// One release in the changelog: a header with its version and, below it, its date. A
    /// collapsed item shows only the header and opens again when the header is clicked.
    /// </summary>
    public class ChangelogItem : UserControl
    {
        private readonly Label lblHeader = new Label();
        private readonly Label lblDate = new Label();
        private string versionNumber = "";
        private DateTime versionDate;
        private int expandedHeight;
        private bool collapsed;

        public string VersionNumber
        {
            get { return versionNumber; }
            set
            {
                versionNumber = value;
                lblHeader.Text = "Version " + value;
            }
        }

        public DateTime VersionDate
        {
            get { return versionDate; }
            set
            {
                versionDate = value;
                // Formats as day, full month name and four-digit year in the current culture, e.g.
                // a date of 5 March 2021 gives "Released 5 March 2021".
                lblDate.Text = "Released " + value.ToString("d MMMM yyyy");
            }
        }

        public ChangelogItem()
        {
            lblHeader.BackColor = Color.Gainsboro;
            lblHeader.Cursor = Cursors.Hand;
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            lblHeader.Height = 28;
            lblHeader.Padding = new Padding(10, 0, 0, 0);
            lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            lblHeader.Click += (s, e) => { Expand(); };

            lblDate.Dock = DockStyle.Fill;
            lblDate.Padding = new Padding(20, 5, 0, 0);

            // The date is added first and the header last. Docking lays out the last-added control
            // first, so the header takes the top strip and the Fill label gets what remains
            // beneath it.
            Controls.Add(lblDate);
            Controls.Add(lblHeader);
            // A starting height of 60 leaves 32 pixels under the 28-pixel header for the date.
            Height = 60;
        }

        public void Collapse()
        {
            if (!collapsed)
            {
                collapsed = true;
                // Saved only when moving from expanded to collapsed, so Expand returns to the
                // height the item really had, even if it was resized from 60.
                expandedHeight = Height;
                lblDate.Visible = false;
                Height = lblHeader.Height;
            }
        }

        private void Expand()
        {
            if (collapsed)
            {
                collapsed = false;
                lblDate.Visible = true;
                Height = expandedHeight;
            }
        }
    }
}
