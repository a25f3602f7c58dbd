using System.Windows.Forms;
using ApplicationShared.Models;
using ApplicationShared.Settings;
using Generic_RFID.Interfaces;
using Generic_RFID.Utilities;
using Reader_CN_Processor.Models;

namespace Reader_CN_Generator.ViewModels
{
    /// <summary>
    /// A running batch: the next tag read gets the pattern filled with StartValue +
    /// CurrentIndex * StepSize.
    /// </summary>
    public class Batch
    {
        public int StartValue { get; set; }
        public int Size { get; set; }
        public string CustomNamePattern { get; set; }
        public int StepSize { get; set; }
        public int CurrentIndex { get; set; }
    }

    /// <summary>
    /// The generator window's model: the open custom name file, the reader connection and the
    /// batch that names new tags as the reader reads them.
    /// </summary>
    public class MainFormViewModel : ReaderConnectionModel
    {
        private readonly Form form;

        public CustomNameFileDTO CustomNameFile { get; private set; }
        public Batch CurrentBatch { get; private set; }
        public bool BatchInProgress => CurrentBatch != null;

        /// <summary>
        /// Tag reads arrive on the serial port's thread and are handed to this form's thread,
        /// which the grid bound to the records belongs to.
        /// </summary>
        public MainFormViewModel(Form form)
        {
            this.form = form;
            CustomNameFile = CustomNameFileDTO.CreateNew(ProgramSettings.DefaultSeparator[0]);
            communicator.TagRead += Communicator_TagRead;
        }

        #region File
        public void LoadFile(string path)
        {
            CustomNameFile = CustomNameFileDTO.FromFile(path);
            OnPropertyChanged(nameof(CustomNameFile));
        }

        /// <summary>
        /// Returns how many records were skipped because their tag ID is already in the file.
        /// </summary>
        public int AppendFile(string path)
        {
            int skipped = CustomNameFile.AppendFromFile(path);
            OnPropertyChanged(nameof(CustomNameFile));
            return skipped;
        }

        public void NewFile()
        {
            CustomNameFile = CustomNameFileDTO.CreateNew(ProgramSettings.DefaultSeparator[0]);
            OnPropertyChanged(nameof(CustomNameFile));
        }

        public void SetCustomName(string tagId, string customName)
        {
            CustomNameFile.SetCustomName(tagId, customName);
            OnPropertyChanged(nameof(CustomNameFile));
        }
        #endregion

        #region Batch
        public void StartBatch(int startValue, int batchSize, string customNamePattern, int stepSize)
        {
            CurrentBatch = new Batch { StartValue = startValue, Size = batchSize, CustomNamePattern = customNamePattern, StepSize = stepSize };
            OnPropertyChanged(nameof(CurrentBatch));
        }

        /// <summary>
        /// Ends the batch early; the records it added stay.
        /// </summary>
        public void StopBatch()
        {
            CurrentBatch = null;
            OnPropertyChanged(nameof(CurrentBatch));
        }

        /// <summary>
        /// The reader repeats a tag while it stays in range, so a tag already in the file is passed
        /// over. Outside a batch a read changes nothing.
        /// </summary>
        private void Communicator_TagRead(object sender, TagReadEventArgs e)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Communicator.TagReadEventHandler(Communicator_TagRead), sender, e);
                return;
            }

            var tagId = e.TagInfo.FriendlyString;
            if (!BatchInProgress || CustomNameFile.Contains(tagId))
                return;

            var batch = CurrentBatch;
            CustomNameFile.AddRecord(string.Format(batch.CustomNamePattern, batch.StartValue + batch.CurrentIndex * batch.StepSize), tagId, e.TagInfo.Type);
            batch.CurrentIndex++;
            if (batch.CurrentIndex >= batch.Size)
                CurrentBatch = null;

            OnPropertyChanged(nameof(CustomNameFile));
            if (!BatchInProgress)
                Notify(string.Format("Batch complete: {0} tags named.", batch.Size));
        }
        #endregion
    }
}
