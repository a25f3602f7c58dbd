/*
 * Tests the CN_Processor console program and CustomNameFileDTO against real files written to a
 * temporary folder. Each test instance creates its own GUID-named folder and deletes it with its
 * contents on dispose. RunConsole swaps Console.In and Console.Out, feeds the commands one per
 * line, runs the program's loop and restores both streams even if the loop throws. Because those
 * streams are process-wide, the assembly attribute turns off parallel runs for every test class.
 * The tests pin down how files are read: header detection, separator detection, column order,
 * skipped and failing lines, and a save-and-read round trip.
 */
using System;
using System.IO;
using CN_Processor;
using CN_Processor.Exceptions;
using Generic_RFID.Models;
using Generic_RFID.Utilities;
using Reader_CN_Processor.Models;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class CNProcessorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets a separate folder
        /// and no files are shared.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public CNProcessorTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string WriteFile(string content)
        {
            var path = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(path, content);
            return path;
        }

        private static string RunConsole(params string[] lines)
        {
            var output = new StringWriter();
            var stdin = Console.In;
            var stdout = Console.Out;
            // The trailing newline lets the last command, usually exit, be read as a complete
            // line.
            Console.SetIn(new StringReader(string.Join(Environment.NewLine, lines) + Environment.NewLine));
            Console.SetOut(output);
            try
            {
                new Program().Run();
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            return output.ToString();
        }

        [Fact]
        public void OpenfileThenPrintListsEachFieldOnItsOwnLine()
        {
            // A header row, a semicolon separator and an extra Owner column. The code is written
            // in lower case and must be printed upper-cased under the label Transponder ID.
            var path = WriteFile("Transponder type;Transponder code;Custom name;Owner\r\nTrovan Unique;0006a1b2c3;Bella;Ann\r\n");

            var output = RunConsole("openfile", path, "print", "exit");

            Assert.Contains("Done!", output);
            Assert.Contains("Transponder type: Trovan Unique" + Environment.NewLine + "Transponder ID: 0006A1B2C3"
                + Environment.NewLine + "Custom name: Bella" + Environment.NewLine + "Owner: Ann", output);
        }

        [Fact]
        public void SavefileSplitsThePathOnItsLastBackslash()
        {
            var path = WriteFile("Trovan Unique,0006A1B2C3,Bella");
            var target = Path.Combine(dir, "saved.csv");

            // Forward slashes become backslashes because savefile splits its argument into folder
            // and file name at the last backslash.
            RunConsole("openfile", path, "savefile", target.Replace('/', '\\'), "exit");

            // The source file had no header, yet the saved file starts with one.
            Assert.Equal("Transponder type,Transponder code,Custom name" + Environment.NewLine + "Trovan Unique,0006A1B2C3,Bella",
                File.ReadAllText(target));
        }

        [Fact]
        public void SavefileReportsAPathWithoutBackslashAndASaveBeforeAnyOpen()
        {
            // The first path has no backslash, and the second has one but no file is open yet. The
            // output must contain both exception type names, so the loop reports each failure and
            // keeps reading commands.
            var output = RunConsole("savefile", "saved.csv", "savefile", dir + "\\saved.csv", "exit");

            Assert.Contains("ArgumentOutOfRangeException", output);
            Assert.Contains("NullReferenceException", output);
            Assert.False(File.Exists(Path.Combine(dir, "saved.csv")));
        }

        [Fact]
        public void UnknownCommandIsReportedAndExitEndsTheLoop()
        {
            // Command names are case-sensitive, so "Print" is unknown. The loop stops at exit, so
            // the trailing print adds no output. A "Command:" prompt comes before each read.
            var output = RunConsole("Print", "exit", "print");

            Assert.Equal("Command:" + Environment.NewLine + "Unknown command." + Environment.NewLine + "Command:" + Environment.NewLine, output);
        }

        [Fact]
        public void FileWithoutHeaderRowUsesTypeCodeNameOrderAndCommaSeparator()
        {
            // With no header row the columns are taken as type, code, name, and the separator is
            // found to be a comma. The line with code XYZ1 is dropped without failing the read,
            // which leaves two records.
            var file = CustomNameFileDTO.FromFile(WriteFile("Trovan Unique,0006A1B2C3,Bella\nTrovan Unique,XYZ1,Bad\nPSK1,0011223344,Max\n"));

            Assert.Equal(',', file.Separator);
            Assert.Equal(2, file.CustomNameRecords.Count);
            Assert.Equal("0011223344", file.CustomNameRecords[1].TransponderID);
            Assert.Equal(ETransponderType.PSK1, file.CustomNameRecords[1].TransponderType.Type);
            Assert.Equal("Max", file.CustomNameRecords[1].CustomName);
        }

        [Fact]
        public void HeaderRowSetsTheColumnOrderAndKeepsExtraColumns()
        {
            // Header names set the column order. A column other than type, code or name is kept in
            // OtherFields under its header text.
            var file = CustomNameFileDTO.FromFile(WriteFile("Name;Owner;Code;Type\r\nBella;Ann;0006A1B2C3;Trovan Unique\r\n"));

            var record = Assert.Single(file.CustomNameRecords);
            Assert.Equal(';', file.Separator);
            Assert.Equal("Bella", record.CustomName);
            Assert.Equal("0006A1B2C3", record.TransponderID);
            Assert.True(record.TransponderType.IsValid);
            Assert.Equal("Ann", record.OtherFields.Fields["Owner"]);
        }

        [Fact]
        public void BadFilesFailTheWholeRead()
        {
            // Codes that differ only in case count as duplicates, and the whole read throws
            // instead of keeping one of them.
            Assert.Throws<DuplicateTagException>(() => CustomNameFileDTO.FromFile(WriteFile("Trovan Unique;0006A1B2C3;Bella\nTrovan Unique;0006a1b2c3;Max")));
            // A line with only two fields fails the whole read, unlike the bad code in the earlier
            // test, which was only skipped.
            Assert.Throws<FormatException>(() => CustomNameFileDTO.FromFile(WriteFile("Trovan Unique;0006A1B2C3;Bella\nTrovan Unique;0006A1B2C4")));
            Assert.Throws<FileNotFoundException>(() => CustomNameFileDTO.FromFile(Path.Combine(dir, "missing.csv")));
        }

        [Fact]
        public void SavedFileReadsBackTheSameRecords()
        {
            var file = CustomNameFileDTO.CreateNew(';');
            file.AddRecord("Bella", "0006A1B2C3", new TransponderType("ISO FDX-B Animal Decimal"));
            // A name holding a comma and quotes has to survive a comma-separated save, so saving
            // must escape it in a way that reading undoes.
            file.AddRecord("Max, \"Junior\"", "0011223344", new TransponderType((byte)0x80));

            // The file was created with a semicolon but is saved with a comma, and the read-back
            // detects the comma.
            file.SaveToFile(dir, "roundtrip.csv", ',');
            var read = CustomNameFileDTO.FromFile(Path.Combine(dir, "roundtrip.csv"));

            Assert.Equal(',', read.Separator);
            Assert.Equal(file.CustomNameRecords[0].ToString(), read.CustomNameRecords[0].ToString());
            Assert.Equal(file.CustomNameRecords[1].ToString(), read.CustomNameRecords[1].ToString());
        }
    }
}
