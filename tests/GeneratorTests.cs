/*
 * Tests the generator's MainFormViewModel using a hidden Form, temporary CSV files and simulated
 * tag reads, and collects every notification it sends. ReadTag reaches the connection model's
 * private communicator and invokes its TagRead delegate directly, so batch handling runs as it
 * would for a frame from the reader, with no serial port. Each test gets its own folder and view
 * model, and Dispose releases them together with the form. ProgramSettings values are shared
 * across tests, so tests that change them restore the old value in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationShared.Models;
using ApplicationShared.Settings;
using Generic_RFID.Interfaces;
using Generic_RFID.Models;
using Generic_RFID.Utilities;
using Reader_CN_Generator.ViewModels;
using Reader_CN_Processor.Exceptions;
using Reader_CN_Processor.Models;
using Xunit;

namespace Tests
{
    public class GeneratorTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly Form form = new Form();
        private readonly MainFormViewModel viewmodel;
        private readonly List<string> notifications = new List<string>();

        public GeneratorTests()
        {
            Directory.CreateDirectory(dir);
            viewmodel = new MainFormViewModel(form);
            viewmodel.NotificationSent += notifications.Add;
        }

        public void Dispose()
        {
            viewmodel.Dispose();
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private string WriteFile(string content)
        {
            var path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, content);
            return path;
        }

        /// <summary>
        /// Raises the communicator's TagRead as a frame read from the reader would.
        /// </summary>
        private void ReadTag(string id, ETransponderType type = ETransponderType.TrovanUnique)
        {
            // The lookup uses ReaderConnectionModel, where the field is declared, because GetField
            // on the view model's own type does not return private fields of base classes.
            var communicator = typeof(ReaderConnectionModel).GetField("communicator", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewmodel);
            // A field-like event is backed by a private delegate field of the same name that holds
            // its subscribers, and invoking it calls each one.
            var tagRead = (Delegate)typeof(Communicator).GetField("TagRead", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(communicator);
            // The id is converted by the communicator's own CharArrayToByteArray, so it matches
            // what a real frame gives: ten characters such as "0000000001" make five bytes.
            tagRead.DynamicInvoke(communicator, new TagReadEventArgs(new Communicator().CharArrayToByteArray(id.ToList()).ToArray(), (byte)type));
        }

        private string[] Names()
        {
            return viewmodel.CustomNameFile.CustomNameRecords.Select(r => r.CustomName).ToArray();
        }

        [Fact]
        public void LoadedFileReplacesTheRecordsAndAppendSkipsKnownIds()
        {
            viewmodel.LoadFile(WriteFile("Trovan Unique;0006A1B2C3;Bella"));
            viewmodel.LoadFile(WriteFile("Trovan Unique;0006A1B2C4;Max"));
            // The second LoadFile replaced Bella entirely. AppendFile skips Rex because his code
            // matches Max's when case is ignored, and returns that count of 1.
            var skipped = viewmodel.AppendFile(WriteFile("Trovan Unique;0006a1b2c4;Rex\nTrovan Unique;0006A1B2C5;Kim"));

            Assert.Equal(1, skipped);
            Assert.Equal(new[] { "Max", "Kim" }, Names());
        }

        [Fact]
        public void NewFileIsEmptyWithTheDefaultSeparator()
        {
            var saved = ProgramSettings.DefaultSeparator;
            try
            {
                viewmodel.LoadFile(WriteFile("Trovan Unique,0006A1B2C3,Bella"));
                // Set after the comma file is loaded, so the new file's separator can only come
                // from the setting.
                ProgramSettings.DefaultSeparator = ";";
                viewmodel.NewFile();

                Assert.False(viewmodel.CustomNameFile.HasAny);
                Assert.Equal(';', viewmodel.CustomNameFile.Separator);
            }
            finally
            {
                ProgramSettings.DefaultSeparator = saved;
            }
        }

        [Fact]
        public void SetCustomNameRenamesTheRecordAndRaisesPropertyChanged()
        {
            viewmodel.LoadFile(WriteFile("Trovan Unique;0006A1B2C3;"));
            var changes = 0;
            viewmodel.PropertyChanged += (s, e) => changes++;

            viewmodel.SetCustomName("0006A1B2C3", "Bella");

            Assert.Equal(new[] { "Bella" }, Names());
            // A single rename raises PropertyChanged exactly once.
            Assert.Equal(1, changes);
        }

        [Fact]
        public void BatchNamesEachNewTagByPatternAndStepAndEndsAtItsSize()
        {
            // A read made before any batch is started adds no record.
            ReadTag("0000000001");
            Assert.False(viewmodel.CustomNameFile.HasAny);

            // Arguments are start 10, size 3, the name pattern and step 5, giving Dog 10, Dog 15
            // and Dog 20.
            viewmodel.StartBatch(10, 3, "Dog {0}", 5);
            ReadTag("0000000001", ETransponderType.PSK1);
            ReadTag("0000000001", ETransponderType.PSK1);
            ReadTag("0000000002");
            // The repeated read of the same tag did not advance the batch: two distinct tags so
            // far give CurrentIndex 2, and there is no notification yet.
            Assert.Equal(2, viewmodel.CurrentBatch.CurrentIndex);
            Assert.Empty(notifications);
            ReadTag("0000000003");
            // The third new tag filled the batch of three, ending it with one notification. This
            // fourth read adds nothing. The first record keeps PSK1, the type of its first read.
            ReadTag("0000000004");

            Assert.Equal(new[] { "Dog 10", "Dog 15", "Dog 20" }, Names());
            Assert.Equal(ETransponderType.PSK1, viewmodel.CustomNameFile.CustomNameRecords[0].TransponderType.Type);
            Assert.False(viewmodel.BatchInProgress);
            Assert.Single(notifications);
        }

        [Fact]
        public void StopBatchKeepsTheRecordsAndLaterReadsAddNothing()
        {
            viewmodel.StartBatch(1, 10, "{0}", 1);
            ReadTag("0000000001");
            viewmodel.StopBatch();
            // After StopBatch, reads are ignored. Stopping by hand sends no notification, unlike a
            // batch that reaches its size.
            ReadTag("0000000002");

            Assert.Equal(new[] { "1" }, Names());
            Assert.False(viewmodel.BatchInProgress);
            Assert.Empty(notifications);
        }

        [Fact]
        public void IncompleteRecordsAreSavedOnlyWhenAllowed()
        {
            viewmodel.LoadFile(WriteFile("Trovan Unique;0006A1B2C3;Bella\nTrovan Unique;0006A1B2C4;"));
            var file = viewmodel.CustomNameFile;

            Assert.Equal(1, file.NumberOfRecordsIncomplete);
            // The second record has no name, so saving without permission throws and leaves no
            // file behind.
            Assert.Throws<CustomNameFileInvalidException>(() => file.SaveToFile(dir, "out.csv", ProgramSettings.OverrideSeparator[0]));
            Assert.False(File.Exists(Path.Combine(dir, "out.csv")));

            // The extra true lets incomplete records be saved, and both lines read back, the
            // nameless one included.
            file.SaveToFile(dir, "out.csv", ProgramSettings.OverrideSeparator[0], true);
            Assert.Equal(2, CustomNameFileDTO.FromFile(Path.Combine(dir, "out.csv")).CustomNameRecords.Count);
        }

        [Fact]
        public void ConnectingToAMissingPortFailsAndCanBeTriedAgain()
        {
            var changes = 0;
            viewmodel.ConnectionChanged += (s, e) => changes++;

            // The port cannot be opened. The second attempt throws the same IOException, which
            // shows the first failure left the model free to try again, and neither attempt raises
            // ConnectionChanged.
            Assert.Throws<IOException>(() => viewmodel.Connect("/dev/ttyMISSING"));
            Assert.Throws<IOException>(() => viewmodel.Connect("/dev/ttyMISSING"));

            Assert.False(viewmodel.IsConnected());
            Assert.Equal(0, changes);
        }
    }
}
