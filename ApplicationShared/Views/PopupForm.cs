/*
 * Shows a borderless message popup that slides open by growing its height, stays for a delay, then
 * slides shut and closes. ShowPopup creates it, optionally embeds it as a child control of a
 * parent form, starts it, and on close removes it from the parent and disposes it. tmrSlide
 * changes the height by SLIDE_STEP_SIZE on each tick, tmrCloseDelay switches the direction to
 * closing, and every resize re-centers the popup.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ApplicationShared.Views
{
    public partial class PopupForm : Form
    {
        private string message = "";
        private Form parent = null;
        /// <summary>
        /// This is true while the popup grows; tmrCloseDelay sets it to false to start shrinking.
        /// </summary>
        private bool opening = true;
        const int SLIDE_STEP_SIZE = 5; 

        public PopupForm(String message)
        {
            InitializeComponent();
            this.message = message;
            lblMessage.Text = message;
        }

        public static void ShowPopup(string message, Form parent = null)
        {
            PopupForm popup = new PopupForm(message);

            if (parent != null)
            {
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls.
                popup.TopLevel = false;
                popup.TopMost = true;
                parent.Controls.Add(popup);
                popup.BringToFront();
                popup.parent = parent;
            }

            popup.StartPopup();

            popup.FormClosed += (s, e) =>
            {
                if(popup.parent != null )
                {
                    popup.parent.Controls.Remove(popup);
                }
                popup.Dispose();
            };
        }

        public void StartPopup()
        {

            Show();

            // The height is collapsed only after Show, so the popup appears empty and grows from
            // there.
            this.Height = 0;

            Center();

            tmrCloseDelay.Start();
            tmrSlide.Start();
        }

        private void tmrCloseDelay_Tick(object sender, EventArgs e)
        {
            opening = false;
            tmrSlide.Start();
        }

        private void tmrSlide_Tick(object sender, EventArgs e)
        {
            if(opening)
            {
                
                if (Height < MaximumSize.Height)
                {
                    // With the maximum at 121 and a step of 5, the height goes 0, 5, … 120, then
                    // snaps to 121. After that, ticks change nothing.
                    if (Height > MaximumSize.Height - SLIDE_STEP_SIZE)
                    {
                        Height = MaximumSize.Height;
                    }
                    else
                    {
                        Height += SLIDE_STEP_SIZE;
                        tmrSlide.Start();
                    }
                }
            }
            else if(!opening)
            {
                // Closing.
                if (Height > 0)
                {
                    // While closing from 121, the height goes 116, … 6, 1. At 1, which is below
                    // the step, it becomes 0 and the form closes.
                    if (Height < SLIDE_STEP_SIZE)
                    {
                        Height = 0;
                        Close();
                    }
                    else
                    {
                        Height -= SLIDE_STEP_SIZE;
                        tmrSlide.Start();
                    }
                }
            }
        }

        private void PopupForm_Resize(object sender, EventArgs e)
        {
            Center();
        }

        private void Center()
        {
            if(parent != null )
            {
                // The popup is centered within the parent's outer size using integer halves, and
                // this is recomputed on each height change through Resize.
                this.Location = new Point(parent.Width / 2 - this.Width / 2, parent.Height / 2 - this.Height / 2);
            } else
            {
                this.CenterToScreen();
            }
        }
    }
}
