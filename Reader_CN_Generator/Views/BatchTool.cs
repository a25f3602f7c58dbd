/*
 * Dialog that collects the start value, batch size, step size and name pattern for a batch. The
 * caller reads them through the four properties after ShowDialog returns.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Reader_CN_Generator.Views
{
    /// <summary>
    /// The "Start batch" dialog: the numbering and name pattern for the tags the reader reads
    /// next. OK and Cancel close it through their DialogResult values.
    /// </summary>
    public class BatchTool : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Panel pnlHeader;
        private PictureBox pbxIcon;
        private Label lblHeader;
        private Panel pnlBody;
        private Label lblStartValue;
        private NumericUpDown nudStartValue;
        private Label lblBatchSize;
        private NumericUpDown nudBatchSize;
        private Label lblStepSize;
        private NumericUpDown nudStepSize;
        private Label lblCustomNamePattern;
        private TextBox txtCustomNamePattern;
        private Label lblPatternInfo;
        private Panel pnlFooter;
        private Button btnCancel;
        private Button btnOk;

        /// <summary>
        /// NumericUpDown holds a decimal. The designer ranges (start 0 to 1000000, size and step 1
        /// to 100000) keep every value well inside int for these casts.
        /// </summary>
        public int StartValue => (int)nudStartValue.Value;
        public int BatchSize => (int)nudBatchSize.Value;
        public int StepSize => (int)nudStepSize.Value;
        public string CustomNamePattern => txtCustomNamePattern.Text;

        public BatchTool()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The body is added to Controls before the footer and header, and docking runs in reverse
        /// order of adding. The fill body therefore takes only the space the two bars leave.
        /// </summary>
        private void InitializeComponent()
        {
            pnlHeader = new Panel();
            lblHeader = new Label();
            pbxIcon = new PictureBox();
            pnlBody = new Panel();
            lblStartValue = new Label();
            nudStartValue = new NumericUpDown();
            lblBatchSize = new Label();
            nudBatchSize = new NumericUpDown();
            lblStepSize = new Label();
            nudStepSize = new NumericUpDown();
            lblCustomNamePattern = new Label();
            txtCustomNamePattern = new TextBox();
            lblPatternInfo = new Label();
            pnlFooter = new Panel();
            btnCancel = new Button();
            btnOk = new Button();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbxIcon).BeginInit();
            pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nudStartValue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudBatchSize).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudStepSize).BeginInit();
            pnlFooter.SuspendLayout();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.BackColor = Color.Silver;
            pnlHeader.Controls.Add(lblHeader);
            pnlHeader.Controls.Add(pbxIcon);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(386, 50);
            pnlHeader.TabIndex = 0;
            // 
            // lblHeader
            // 
            lblHeader.Dock = DockStyle.Fill;
            lblHeader.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Padding = new Padding(10, 0, 0, 0);
            lblHeader.Text = "Start batch";
            lblHeader.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pbxIcon
            // 
            pbxIcon.BackColor = Color.LightGray;
            pbxIcon.BackgroundImage = Properties.Resources.start_batch;
            pbxIcon.BackgroundImageLayout = ImageLayout.Center;
            pbxIcon.Dock = DockStyle.Left;
            pbxIcon.Name = "pbxIcon";
            pbxIcon.Size = new Size(50, 50);
            pbxIcon.TabStop = false;
            // 
            // pnlBody
            // 
            pnlBody.Controls.Add(lblStartValue);
            pnlBody.Controls.Add(nudStartValue);
            pnlBody.Controls.Add(lblBatchSize);
            pnlBody.Controls.Add(nudBatchSize);
            pnlBody.Controls.Add(lblStepSize);
            pnlBody.Controls.Add(nudStepSize);
            pnlBody.Controls.Add(lblCustomNamePattern);
            pnlBody.Controls.Add(txtCustomNamePattern);
            pnlBody.Controls.Add(lblPatternInfo);
            pnlBody.Dock = DockStyle.Fill;
            pnlBody.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, 0);
            pnlBody.Name = "pnlBody";
            pnlBody.TabIndex = 1;
            // 
            // lblStartValue
            // 
            lblStartValue.Location = new Point(10, 20);
            lblStartValue.Name = "lblStartValue";
            lblStartValue.Size = new Size(170, 20);
            lblStartValue.Text = "Start value:";
            // 
            // nudStartValue
            // 
            nudStartValue.Location = new Point(190, 18);
            nudStartValue.Maximum = 1000000;
            nudStartValue.Name = "nudStartValue";
            nudStartValue.Size = new Size(180, 23);
            nudStartValue.TabIndex = 0;
            nudStartValue.Value = 1;
            // 
            // lblBatchSize
            // 
            lblBatchSize.Location = new Point(10, 55);
            lblBatchSize.Name = "lblBatchSize";
            lblBatchSize.Size = new Size(170, 20);
            lblBatchSize.Text = "Batch size (tags):";
            // 
            // nudBatchSize
            // 
            nudBatchSize.Location = new Point(190, 53);
            nudBatchSize.Maximum = 100000;
            nudBatchSize.Minimum = 1;
            nudBatchSize.Name = "nudBatchSize";
            nudBatchSize.Size = new Size(180, 23);
            nudBatchSize.TabIndex = 1;
            nudBatchSize.Value = 10;
            // 
            // lblStepSize
            // 
            lblStepSize.Location = new Point(10, 90);
            lblStepSize.Name = "lblStepSize";
            lblStepSize.Size = new Size(170, 20);
            lblStepSize.Text = "Step size:";
            // 
            // nudStepSize
            // 
            nudStepSize.Location = new Point(190, 88);
            nudStepSize.Maximum = 100000;
            nudStepSize.Minimum = 1;
            nudStepSize.Name = "nudStepSize";
            nudStepSize.Size = new Size(180, 23);
            nudStepSize.TabIndex = 2;
            nudStepSize.Value = 1;
            // 
            // lblCustomNamePattern
            // 
            lblCustomNamePattern.Location = new Point(10, 125);
            lblCustomNamePattern.Name = "lblCustomNamePattern";
            lblCustomNamePattern.Size = new Size(170, 20);
            lblCustomNamePattern.Text = "Custom name pattern:";
            // 
            // txtCustomNamePattern
            // 
            txtCustomNamePattern.Location = new Point(190, 123);
            txtCustomNamePattern.Name = "txtCustomNamePattern";
            txtCustomNamePattern.Size = new Size(180, 23);
            txtCustomNamePattern.TabIndex = 3;
            txtCustomNamePattern.Text = "{0}";
            // 
            // lblPatternInfo
            // 
            lblPatternInfo.ForeColor = Color.Gray;
            lblPatternInfo.Location = new Point(10, 155);
            lblPatternInfo.Name = "lblPatternInfo";
            lblPatternInfo.Size = new Size(360, 40);
            lblPatternInfo.Text = "{0} in the pattern stands for the number: the start value, then one step size more for each new tag.";
            // 
            // pnlFooter
            // 
            pnlFooter.BackColor = Color.Silver;
            pnlFooter.Controls.Add(btnCancel);
            pnlFooter.Controls.Add(btnOk);
            pnlFooter.Dock = DockStyle.Bottom;
            pnlFooter.Name = "pnlFooter";
            pnlFooter.Size = new Size(386, 30);
            pnlFooter.TabIndex = 2;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(255, 192, 192);
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Dock = DockStyle.Left;
            btnCancel.FlatStyle = FlatStyle.Flat;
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
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 30);
            btnOk.TabIndex = 0;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            // 
            // BatchTool
            // 
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(386, 290);
            Controls.Add(pnlBody);
            Controls.Add(pnlFooter);
            Controls.Add(pnlHeader);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "BatchTool";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Start batch";
            pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbxIcon).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudStartValue).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudBatchSize).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudStepSize).EndInit();
            pnlBody.ResumeLayout(false);
            pnlBody.PerformLayout();
            pnlFooter.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
