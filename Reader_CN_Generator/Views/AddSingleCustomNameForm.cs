/*
 * Dialog that shows a tag's ID and type and lets the user edit its custom name. The caller passes
 * the three values to the constructor and reads CustomName once the dialog closes. OK and Cancel
 * close it with the matching DialogResult, and Enter and Escape do the same.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Reader_CN_Generator.Views
{
    public class AddSingleCustomNameForm : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private PictureBox pbxIcon;
        private Label lblSubHeader;
        private Label lblHeader;
        private Label lblTagID;
        private GroupBox groupTagInfo;
        private Label lblTagType;
        private Label lblCustomName;
        private Panel pnlBody;
        private TextBox txtCustomName;
        private Panel pnlFooter;
        private Button btnCancel;
        private Button btnOk;

        /// <summary>
        /// Reads the text box directly, so it returns the edited text whichever button closed the
        /// dialog.
        /// </summary>
        public string CustomName => txtCustomName.Text;

        public AddSingleCustomNameForm(string tagID, string tagType, string customname)
        {
            // Must run first, because it creates the labels and sets the format strings they keep
            // in Tag.
            InitializeComponent();

            // Tag holds the pattern "Tag ID: {0}", so a tagID of "A1" shows "Tag ID: A1".
            lblTagID.Text = string.Format(lblTagID.Tag.ToString(), tagID);
            lblTagType.Text = string.Format(lblTagType.Tag.ToString(), tagType);
            txtCustomName.Text = customname;
        }

        private void pnlHeader_Paint(object sender, PaintEventArgs e)
        {
            // Height - 1 is the panel's last visible pixel row, so this draws a gray line along
            // its bottom edge.
            e.Graphics.DrawLine(Pens.Gray, 0, pnlHeader.Height - 1, pnlHeader.Width, pnlHeader.Height - 1);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new Panel();
            lblSubHeader = new Label();
            lblHeader = new Label();
            pbxIcon = new PictureBox();
            lblTagID = new Label();
            groupTagInfo = new GroupBox();
            lblTagType = new Label();
            lblCustomName = new Label();
            pnlBody = new Panel();
            txtCustomName = new TextBox();
            pnlFooter = new Panel();
            btnCancel = new Button();
            btnOk = new Button();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxIcon).BeginInit();
            groupTagInfo.SuspendLayout();
            pnlBody.SuspendLayout();
            pnlFooter.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.Silver;
            pnlHeader.Controls.Add(lblSubHeader);
            pnlHeader.Controls.Add(lblHeader);
            pnlHeader.Controls.Add(pbxIcon);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(386, 50);
            pnlHeader.TabIndex = 0;
            pnlHeader.Paint += pnlHeader_Paint;
            // 
            // lblSubHeader
            // 
            lblSubHeader.Dock = DockStyle.Top;
            lblSubHeader.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSubHeader.Location = new Point(50, 27);
            lblSubHeader.Name = "lblSubHeader";
            lblSubHeader.Padding = new Padding(10, 2, 0, 0);
            lblSubHeader.Size = new Size(336, 23);
            lblSubHeader.TabIndex = 2;
            lblSubHeader.Text = "Change tag custom name";
            // 
            // lblHeader
            // 
            lblHeader.Dock = DockStyle.Top;
            lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHeader.Location = new Point(50, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Padding = new Padding(10, 5, 0, 0);
            lblHeader.Size = new Size(336, 27);
            lblHeader.TabIndex = 1;
            lblHeader.Text = "Quick edit";
            // 
            // pbxIcon
            // 
            pbxIcon.BackColor = Color.LightGray;
            pbxIcon.BackgroundImage = Properties.Resources.start_batch;
            pbxIcon.BackgroundImageLayout = ImageLayout.Center;
            pbxIcon.Dock = DockStyle.Left;
            pbxIcon.Location = new Point(0, 0);
            pbxIcon.Name = "pbxIcon";
            pbxIcon.Size = new Size(50, 50);
            pbxIcon.TabIndex = 0;
            pbxIcon.TabStop = false;
            // 
            // lblTagID
            // 
            lblTagID.AutoSize = true;
            lblTagID.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTagID.Location = new Point(10, 26);
            lblTagID.Name = "lblTagID";
            lblTagID.Size = new Size(58, 17);
            lblTagID.TabIndex = 1;
            lblTagID.Tag = "Tag ID: {0}";
            lblTagID.Text = "Tag ID: ";
            // 
            // groupTagInfo
            // 
            groupTagInfo.Controls.Add(lblTagType);
            groupTagInfo.Controls.Add(lblTagID);
            groupTagInfo.Dock = DockStyle.Top;
            groupTagInfo.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            groupTagInfo.Location = new Point(10, 20);
            groupTagInfo.Name = "groupTagInfo";
            groupTagInfo.Padding = new Padding(10);
            groupTagInfo.Size = new Size(366, 74);
            groupTagInfo.TabIndex = 2;
            groupTagInfo.TabStop = false;
            groupTagInfo.Text = "Tag info";
            // 
            // lblTagType
            // 
            lblTagType.AutoSize = true;
            lblTagType.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTagType.Location = new Point(10, 47);
            lblTagType.Name = "lblTagType";
            lblTagType.Size = new Size(72, 17);
            lblTagType.TabIndex = 2;
            lblTagType.Tag = "Tag type: {0}";
            lblTagType.Text = "Tag type: ";
            // 
            // lblCustomName
            // 
            lblCustomName.Dock = DockStyle.Top;
            lblCustomName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCustomName.Location = new Point(10, 94);
            lblCustomName.Name = "lblCustomName";
            lblCustomName.Padding = new Padding(10, 5, 0, 5);
            lblCustomName.Size = new Size(366, 40);
            lblCustomName.TabIndex = 3;
            lblCustomName.Text = "Tag custom name:";
            lblCustomName.TextAlign = ContentAlignment.BottomLeft;
            // 
            // pnlBody
            // 
            pnlBody.Controls.Add(txtCustomName);
            pnlBody.Controls.Add(lblCustomName);
            pnlBody.Controls.Add(groupTagInfo);
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Location = new Point(0, 50);
            pnlBody.Name = "pnlBody";
            pnlBody.Padding = new Padding(10, 20, 10, 10);
            pnlBody.Size = new Size(386, 169);
            pnlBody.TabIndex = 4;
            // 
            // txtCustomName
            // 
            txtCustomName.Dock = DockStyle.Top;
            txtCustomName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCustomName.Location = new Point(10, 134);
            txtCustomName.Name = "txtCustomName";
            txtCustomName.Size = new Size(366, 23);
            txtCustomName.TabIndex = 4;
            // 
            // pnlFooter
            // 
            pnlFooter.BackColor = Color.Silver;
            pnlFooter.Controls.Add(btnCancel);
            pnlFooter.Controls.Add(btnOk);
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Location = new Point(0, 219);
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(386, 30);
            pnlFooter.TabIndex = 5;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(255, 192, 192);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Left;
            btnCancel.FlatAppearance.BorderColor = Color.FromArgb(255, 128, 128);
            btnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(255, 128, 128);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(255, 128, 128);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCancel.Location = new Point(0, 0);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 30);
            btnCancel.TabIndex = 1;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(192, 255, 192);
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Dock = DockStyle.Right;
            btnOk.FlatAppearance.BorderColor = Color.DarkSeaGreen;
            btnOk.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 255, 128);
            btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(128, 255, 128);
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnOk.Location = new Point(311, 0);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 30);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // AddSingleCustomNameForm
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(386, 249);
            Controls.Add(pnlBody);
            Controls.Add(pnlFooter);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "AddSingleCustomNameForm";
            Text = "AddSingleCustomNameForm";
            pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbxIcon).EndInit();
            groupTagInfo.ResumeLayout(false);
            groupTagInfo.PerformLayout();
            pnlBody.ResumeLayout(false);
            pnlBody.PerformLayout();
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
