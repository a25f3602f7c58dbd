/*
 * A window that lets the user open a custom name file and send its records to a connected reader
 * through UploaderViewModel. The constructor hooks the view model's notification, property and
 * connection events before anything else. Property and connection changes both redraw the window
 * through the private Update, which rebuilds the status text and colour, the record counts, the
 * upload button and the grid from the view model. Closing the window disposes the view model.
 */
using ApplicationShared.Utilities;
using Reader_CN_Upload.ViewModels;
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace Reader_CN_Upload.Views
{
	/// <summary>
	/// Opens a custom name file and sends its records to the connected reader.
	/// </summary>
	public partial class ReaderCNUploader : Form
	{
		private StatusStyling statusBarStyle;
		private UploaderViewModel viewmodel;

		public ReaderCNUploader()
		{
			InitializeComponent();

			viewmodel = new UploaderViewModel();

			viewmodel.NotificationSent += (m) => { MessageBox.Show(m); };
			viewmodel.PropertyChanged += (s, e) => { Update(); };
			viewmodel.ConnectionChanged += (s, e) => { Update(); };

			mainMenuStrip.SetModel(viewmodel);

			statusBarStyle = new StatusStyling(lblStatus);
			statusBarStyle.AddStyle("disconnected", Color.Black, Color.WhiteSmoke);
			statusBarStyle.AddStyle("connected", Color.Black, Color.FromArgb(127, 255, 127));

			// Runs once so that the labels, the grid and the upload button show the empty,
			// disconnected state before any event fires.
			Update();
		}

		private void btnOpenFile_Click(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				viewmodel.LoadFile(openFileDialog.FileName);
			}
		}

		private void btnUpload_Click(object sender, EventArgs e)
		{
			// The reader is asked one command at a time, so the window waits for the whole upload.
			Cursor = Cursors.WaitCursor;
			try
			{
				viewmodel.Upload();
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		private void ReaderCNUploader_FormClosing(object sender, FormClosingEventArgs e)
		{
			viewmodel?.Dispose();
		}

		private void pnlStatusBar_Paint(object sender, PaintEventArgs e)
		{
			e.Graphics.DrawLine(Pens.Black, 0, 0, pnlStatusBar.Width, 0);
		}

		/// <summary>
		/// Hides Form.Update with new. base.Update repaints any invalidated area first, and the
		/// rest rebuilds every shown field from the view model.
		/// </summary>
		private new void Update()
		{
			base.Update();

			var connected = viewmodel.IsConnected();
			var sb = new StringBuilder();
			if (connected)
			{
				sb.Append("Connected to ");
				sb.Append(viewmodel.GetPortName());
				sb.Append("   |   Unit firmware ver. ");
				sb.Append(viewmodel.RfidFirmware);
			}
			else
			{
				sb.Append("Not connected");
			}
			lblStatus.Text = sb.ToString();
			// The null-conditional lets Update run even if an event arrives before the styling
			// exists; the style is picked by the key registered in the constructor.
			statusBarStyle?.Update(connected ? "connected" : "disconnected");

			var file = viewmodel.CustomNameFile;
			// The label's Tag holds the format string. With no file open, the count falls back to
			// 0.
			lblRecordCount.Text = string.Format(lblRecordCount.Tag.ToString(), file?.CustomNameRecords.Count ?? 0);
			// For a null file the lifted comparison is false, so the incomplete label hides when
			// nothing is loaded.
			lblIncompleteCount.Visible = file?.NumberOfRecordsIncomplete > 0;
			lblIncompleteCount.Text = string.Format(lblIncompleteCount.Tag.ToString(), file?.NumberOfRecordsIncomplete ?? 0);
			btnUpload.Enabled = viewmodel.CanUpload;

			dataGridView.DataSource = file?.CustomNameRecords;
			dataGridView.Update();
		}
	}
}
