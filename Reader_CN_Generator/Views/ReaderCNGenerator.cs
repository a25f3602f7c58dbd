/*
 * Shows a record file of custom names and a reader connection, both held by a view model, and
 * keeps the controls in step with that model. The constructor subscribes to the model's events so
 * that any change leads to Update, which rebuilds the status bar text and colour, shows or hides
 * the batch and import controls, and rebinds the grid. Button handlers open dialogs for batch
 * setup, file selection and single-name editing, then pass the results to the view model. Property
 * changes raised from another thread are marshalled onto the UI thread before the refresh runs.
 */
using ApplicationShared.Utilities;
using Reader_CN_Generator.ViewModels;
using Reader_CN_Processor.Models;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Reader_CN_Generator.Views
{
	public partial class ReaderCNGenerator : Form
	{
		/// <summary>
		/// Maps the four status keys built in UpdateStatus to label colours, so the names here and
		/// there must match exactly.
		/// </summary>
		private StatusStyling statusBarStyle;
		private MainFormViewModel viewmodel;

		public ReaderCNGenerator()
		{
			InitializeComponent();

			// The view model receives this form and is created before any event handler is
			// attached.
			viewmodel = new MainFormViewModel(this);

			viewmodel.NotificationSent += (m) => { MessageBox.Show(m); };
			viewmodel.PropertyChanged += ViewModel_PropertyChanged;
			viewmodel.ConnectionChanged += (s, e) => { Update(); };

			mainMenuStrip.SetModel(viewmodel);

			statusBarStyle = new StatusStyling(lblStatus);
			statusBarStyle.AddStyle("disconnected_no_batch", Color.Black, Color.WhiteSmoke);
			statusBarStyle.AddStyle("disconnected_batch", Color.Black, Color.FromArgb(255, 255, 63));
			statusBarStyle.AddStyle("connected_no_batch", Color.Black, Color.FromArgb(255, 255, 63));
			statusBarStyle.AddStyle("connected_batch", Color.Black, Color.FromArgb(127, 255, 127));

			// Refreshes once the styles exist; UpdateStatus uses a null-conditional call, so a
			// refresh before statusBarStyle is assigned skips the colouring.
			Update();
		}

		private void btnStartBatch_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog, and a batch starts only when the dialog closes
			// with OK.
			using (BatchTool bt = new BatchTool())
			{
				bt.ShowDialog();
				if (bt.DialogResult == DialogResult.OK)
				{
					viewmodel.StartBatch(bt.StartValue, bt.BatchSize, bt.CustomNamePattern, bt.StepSize);
				}
			}
		}

		/// <summary>
		/// Each label's Tag holds its format string, so a Tag of "/ {0}" with a batch size of 50
		/// displays "/ 50".
		/// </summary>
		private void UpdateBatchInfo()
		{
			btnStartBatch.Visible = !viewmodel.BatchInProgress;
			btnAbortBatch.Visible = viewmodel.BatchInProgress;
			// New file and Append from file are enabled only when the record file already has
			// records.
			btnNew.Enabled = viewmodel.CustomNameFile.HasAny;

			btnImportFromFile.Visible = !viewmodel.BatchInProgress;
			btnAppendFromFile.Visible = !viewmodel.BatchInProgress;
			btnAppendFromFile.Enabled = viewmodel.CustomNameFile.HasAny;

			lblBatchInProgress.Visible = viewmodel.BatchInProgress;
			lblCurrentBatch.Visible = viewmodel.BatchInProgress;
			lblCurrentBatchIndex.Visible = viewmodel.BatchInProgress;
			lblCurrentBatchSize.Visible = viewmodel.BatchInProgress;
			lblIncompleteCount.Visible = viewmodel.CustomNameFile.NumberOfRecordsIncomplete > 0;
			lblIncompleteCount.Text = string.Format(lblIncompleteCount.Tag.ToString(), viewmodel.CustomNameFile.NumberOfRecordsIncomplete);

			lblRecordCount.Text = string.Format(lblRecordCount.Tag.ToString(), viewmodel.CustomNameFile.CustomNameRecords.Count);

			// CurrentBatch is read only while a batch runs.
			if (viewmodel.BatchInProgress)
			{
				lblCurrentBatchIndex.Text = string.Format(lblCurrentBatchIndex.Tag.ToString(), viewmodel.CurrentBatch.CurrentIndex);
				lblCurrentBatchSize.Text = string.Format(lblCurrentBatchSize.Tag.ToString(), viewmodel.CurrentBatch.Size);
			}
		}

		private void btnAbortBatch_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to abort the current batch? All current records will be kept intact.", 
				"Abort batch", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				viewmodel.StopBatch();
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveCNFileDialog.QuickSave(viewmodel.CustomNameFile, this);
		}

		private void btnImportFromFile_Click(object sender, EventArgs e)
		{
			// The || short-circuits, so the discard warning appears only when records already
			// exist.
			if (!viewmodel.CustomNameFile.HasAny || MessageBox.Show("Are you sure you want to import a new file? All current records will be discarded!", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				if (openFileDialog.ShowDialog() == DialogResult.OK)
				{
					var path = openFileDialog.FileName;
					try
					{
						viewmodel.LoadFile(path);
					}
					catch (Exception ex)
					{
						MessageBox.Show("Could not import file: " + ex.Message);
					}
				}
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			viewmodel?.Dispose();
		}

		private void pnlStatusBar_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(Pens.Black, 0, 0, pnlStatusBar.Width, 0);
		}

		private void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Invoke re-runs this handler on the UI thread and returns, so Update never touches
			// controls from a worker thread.
			if (InvokeRequired)
			{
				Invoke(new PropertyChangedEventHandler(ViewModel_PropertyChanged), sender, e);
				return;
			}

			Update();
		}

		/// <summary>
		/// Hides Control.Update, and base.Update first repaints any pending invalid regions. The
		/// grid's DataSource is reassigned on every refresh.
		/// </summary>
		private new void Update()
		{
			base.Update();

			UpdateStatus();
			UpdateBatchInfo();

			dataGridView.DataSource = viewmodel.CustomNameFile.CustomNameRecords;
			dataGridView.Update();
		}

		private void UpdateStatus()
		{
			var connected = viewmodel.IsConnected();
			var fw = viewmodel.RfidFirmware;
			var hasChecksum = viewmodel.HasChecksum;
			var hasType = viewmodel.HasTagType;

			var sb = new StringBuilder();

			// With a batch of size 50 and no connection, the text becomes "Batch in progress (50)
			// |   Not connected".
			if (viewmodel.BatchInProgress)
			{
				sb.Append("Batch in progress (");
				sb.Append(viewmodel.CurrentBatch.Size);
				sb.Append(")   |   ");
			}

			if (connected)
			{
				sb.Append("Connected to ");
				sb.Append(viewmodel.GetPortName());
				sb.Append("   |   Unit firmware ver. ");
				sb.Append(fw);

				if (hasChecksum) sb.Append(" | Operating in Safe Mode (checksum)");
				else sb.Append(" | Operating in Unsafe Mode (no-checksum)");

				if (hasType) sb.Append(" | Using transp. type provided by reader");
				else sb.Append(" | Using default transp type (TROVAN UNIQUE)");
			}
			else
			{
				sb.Append("Not connected");
			}

			lblStatus.Text = sb.ToString();

			// Chooses one of the four registered keys from the batch state and the connection
			// state.
			var styleName = "";
			if (viewmodel.BatchInProgress)
			{
				if (connected) styleName = "connected_batch";
				else styleName = "disconnected_batch";
			}
			else
			{
				if (connected) styleName = "connected_no_batch";
				else styleName = "disconnected_no_batch";
			}

			statusBarStyle?.Update(styleName);
		}

		private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A double-click on the column header reports RowIndex -1 and is ignored.
			if (e.RowIndex < 0)
				return;

			var rec = dataGridView.Rows[e.RowIndex].DataBoundItem as CustomNameRecordDTO;

			var tagId = rec.TransponderID;
			var tagType = rec.TransponderType.ToString();
			var custName = rec.CustomName;

			// If the edit dialog is cancelled, custName keeps the record's current value, and that
			// value is still passed to SetCustomName.
			using (AddSingleCustomNameForm cnform = new AddSingleCustomNameForm(tagId, tagType, custName))
			{
				if (cnform.ShowDialog() == DialogResult.OK)
				{
					custName = cnform.CustomName;
				}
			}

			viewmodel.SetCustomName(tagId, custName);
			// Refresh redraws the grid so it shows the edited name without rebinding.
			dataGridView.Refresh();
		}

		private void btnSave_MouseEnter(object sender, EventArgs e)
		{
			if (viewmodel.CustomNameFile.NumberOfRecordsIncomplete > 0)
			{
				lblIncompleteCount.ForeColor = Color.DarkRed;
			}
		}

		private void btnSave_MouseLeave(object sender, EventArgs e)
		{
			if (lblIncompleteCount.ForeColor == Color.DarkRed)
			{
				lblIncompleteCount.ForeColor = Color.Gray;
			}
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to create a new file? Unsaved changes will be lost!", "Create new file",
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				viewmodel.NewFile();
			}
		}

		private void btnSave_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// Opens the menu up and to the left of the button, because the point is relative
				// to btnSave.
				saveContextMenu.Show(btnSave, new Point(-150, -20));
			}
		}

		private void customSaveContextMenuItem_Click(object sender, EventArgs e)
		{
			// Unlike QuickSave, this call passes null instead of the form as the second argument.
			SaveCNFileDialog.CustomSave(viewmodel.CustomNameFile, null);
		}

		private void btnAppendFromFile_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				var path = openFileDialog.FileName;
				try
				{
					// AppendFile returns how many records it skipped because their tag IDs already
					// existed; a count of 0 shows no message.
					var skipped = viewmodel.AppendFile(path);
					if (skipped == 1)
						MessageBox.Show("The appended file contains 1 tag ID that already exists; this record has been skipped.", "File appended succesfully.",
							MessageBoxButtons.OK, MessageBoxIcon.Information);
					else if (skipped > 1)
						MessageBox.Show(string.Format("The appended file contains {0} tag IDs that already exist; these records have been skipped.", skipped), "File appended succesfully.", 
							MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				catch (Exception ex)
				{
					MessageBox.Show("Could not append file: " + ex.Message);
				}
			}
		}
	}
}
