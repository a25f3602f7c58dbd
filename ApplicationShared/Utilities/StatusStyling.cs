/*
 * Maps status names to foreground and background color pairs and applies the matching pair to one
 * control. Names are compared case-insensitively through ToLower. The constructor registers a
 * "default" style from the control's current colors, so lookups always have a fallback.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace ApplicationShared.Utilities
{
    public class StatusStyling
    {
        private List<StatusStyle> styles;
        private Control theControl;

        #region Constructor
        public StatusStyling(Control theControl)
        {
            this.theControl = theControl;
            this.styles = new List<StatusStyle>();
            SetDefaultStyle(theControl.ForeColor, theControl.BackColor);
        }
        #endregion

        #region Public Methods
        public void AddStyle(String status, Color foreColor, Color backColor)
        {
            // Duplicate names are ignored, ignoring case, and the first colors win. For example,
            // AddStyle("Error") followed by AddStyle("ERROR") keeps the first pair. Calling
            // AddStyle("default") after construction therefore does nothing; use SetDefaultStyle
            // instead.
            if(!styles.Any(s => s.StatusName.ToLower() == status.ToLower()))
            {
                styles.Add(new StatusStyle(status, foreColor, backColor));
            }
        }

        public void SetDefaultStyle(Color foreColor, Color backColor)
        {
            var defaultStyle = styles.FirstOrDefault(s => s.StatusName.ToLower() == "default");

            if(defaultStyle == null)
            {
                AddStyle("default", foreColor, backColor);
            } else
            {
                defaultStyle.SetStyle(foreColor, backColor);
            }
        }

        public void Update(String status)
        {
            StatusStyle style = styles.FirstOrDefault(s => s.StatusName.ToLower() == status.ToLower());

            if (style == null)
            {
                // First cannot fail, because the constructor always adds "default". An unknown
                // status such as "busy" falls back to it.
                style = styles.First(s => s.StatusName.ToLower() == "default");
            }

            style.ApplyStyle(theControl);
            theControl.Refresh();
        }

        /// <summary>
        /// Applies the default colors without forcing a Refresh, unlike Update(status).
        /// </summary>
        public void Update()
        {
            StatusStyle style = styles.First(s => s.StatusName.ToLower() == "default");
            style.ApplyStyle(theControl);
        }
        #endregion
    }
}
