/*
 * Runs UploaderViewModel's upload against a scripted reader. Upload takes a commandset and a
 * function that receives each command string and returns the reply characters, so no port is
 * needed. Every test starts from a temporary file with a header, two complete records and one with
 * no name, and it collects the notifications.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Generic_RFID.Utilities;
using Reader_CN_Upload.ViewModels;
using Xunit;

namespace Tests
{
    public class UploaderTests : IDisposable
    {
        private readonly string path = Path.GetTempFileName();
        private readonly UploaderViewModel viewmodel = new UploaderViewModel();
        private readonly List<string> notifications = new List<string>();

        public UploaderTests()
        {
            File.WriteAllText(path, "Type;Code;Name\nTrovan Unique;0006A1B2C3;Bella\nPSK1;0011223344;Max\nPSK1;0011223345;\n");
            viewmodel.NotificationSent += notifications.Add;
            viewmodel.LoadFile(path);
        }

        public void Dispose()
        {
            File.Delete(path);
        }

        [Fact]
        public void UploadSendsEachCompleteRecordInOneBatchAndReportsTheReplies()
        {
            var sent = new List<string>();
            viewmodel.Upload(new Commandset57x("L573"), command =>
            {
                sent.Add(command);
                // Only Max's record is refused; every other command gets "sOK".
                return (command == "s80030011223344Max" ? "sNO" : "sOK").ToCharArray();
            });

            // E and s1 are sent before the records and s0 after them. The nameless third record is
            // never sent but is counted in the summary.
            Assert.Equal(new[] { "E", "s1", "s20050006A1B2C3Bella", "s80030011223344Max", "s0" }, sent);
            Assert.Equal("1 records accepted, 1 refused by the reader; 1 incomplete records skipped.", Assert.Single(notifications));
        }

        [Fact]
        public void UploadStopsWhenTheReaderDoesNotAnswer()
        {
            var sent = new List<string>();
            viewmodel.Upload(new Commandset57x("L573"), command =>
            {
                sent.Add(command);
                // A null reply to the first command, E, ends the upload at once with a single
                // notification.
                return null;
            });

            Assert.Equal(new[] { "E" }, sent);
            Assert.Equal("The reader did not answer.", Assert.Single(notifications));
        }

        [Fact]
        public void OpeningAMissingFileReportsItAndKeepsTheOpenFile()
        {
            var file = viewmodel.CustomNameFile;

            // A failed load is reported through NotificationSent instead of being thrown, and the
            // file loaded before stays in place.
            viewmodel.LoadFile(path + ".missing");

            Assert.Same(file, viewmodel.CustomNameFile);
            Assert.StartsWith("Could not open file: ", Assert.Single(notifications));
        }
    }
}
