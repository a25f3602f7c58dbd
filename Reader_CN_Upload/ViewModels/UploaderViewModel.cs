using System;
using System.Linq;
using ApplicationShared.Models;
using Generic_RFID.Utilities;
using Reader_CN_Processor.Models;

namespace Reader_CN_Upload.ViewModels
{
    /// <summary>
    /// The uploader window's model: the custom name file to send and the reader to send it to.
    /// </summary>
    public class UploaderViewModel : ReaderConnectionModel
    {
        /// <summary>
        /// Null until a file has been opened.
        /// </summary>
        public CustomNameFileDTO CustomNameFile { get; private set; }

        public bool CanUpload => IsConnected() && CustomNameFile != null && CustomNameFile.HasAny;

        /// <summary>
        /// A file that can't be read is reported, and the open file stays.
        /// </summary>
        public void LoadFile(string path)
        {
            try
            {
                CustomNameFile = CustomNameFileDTO.FromFile(path);
                OnPropertyChanged(nameof(CustomNameFile));
            }
            catch (Exception e)
            {
                Notify("Could not open file: " + e.Message);
            }
        }

        public void Upload()
        {
            try
            {
                Upload(commandset, communicator.DoCommand);
            }
            catch (Exception e)
            {
                Notify("Upload failed: " + e.Message);
            }
        }

        /// <summary>
        /// Clears the reader's custom names, then sends each complete record in one batch and
        /// reports the reader's replies.
        /// </summary>
        internal void Upload(Commandset commandset, Func<string, char[]> doCommand)
        {
            if (doCommand(commandset.ClearCustomNames()) == null || doCommand(commandset.StartBatch()) == null)
            {
                Notify("The reader did not answer.");
                return;
            }

            int accepted = 0, refused = 0, unanswered = 0;
            foreach (var record in CustomNameFile.CustomNameRecords.Where(r => r.IsValid()))
            {
                var reply = doCommand(commandset.UploadCustomName((byte)record.TransponderType.Type, record.TransponderID, record.CustomName));
                if (reply == null)
                    unanswered++;
                else if (new string(reply).StartsWith(CommandSet573575.CUSTOMNAME_UPLOAD_OK))
                    accepted++;
                else
                    refused++;
            }
            doCommand(commandset.StopBatch());

            var report = string.Format("{0} records accepted, {1} refused by the reader; {2} incomplete records skipped.",
                accepted, refused, CustomNameFile.NumberOfRecordsIncomplete);
            if (unanswered > 0)
                report += string.Format(" The reader did not answer for {0} records.", unanswered);
            Notify(report);
        }
    }
}
