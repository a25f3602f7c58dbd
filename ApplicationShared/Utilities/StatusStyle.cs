/*
 * Holds a status name with a foreground and a background colour, and copies both onto any control
 * passed to ApplyStyle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationShared.Utilities
{
    /// <summary>
    /// The colours StatusStyling gives its control for one named status.
    /// </summary>
    public class StatusStyle
    {
        private Color foreColor;
        private Color backColor;

        public String StatusName { get; private set; }

        public StatusStyle(String statusName, Color foreColor, Color backColor)
        {
            StatusName = statusName;
            // Goes through SetStyle so the colours can later be changed the same way while the
            // name stays fixed.
            SetStyle(foreColor, backColor);
        }

        public void SetStyle(Color foreColor, Color backColor)
        {
            this.foreColor = foreColor;
            this.backColor = backColor;
        }

        public void ApplyStyle(Control control)
        {
            control.ForeColor = foreColor;
            control.BackColor = backColor;
        }
    }
}
