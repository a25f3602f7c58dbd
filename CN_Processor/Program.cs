/*
 * Runs a console command loop over one in-memory custom name file: "openfile" loads a CSV file,
 * "savefile" writes the loaded data back out, and "print" lists its records. The loaded file lives
 * in a local across iterations, so "savefile" and "print" act on whatever the last successful
 * "openfile" produced. Read and save failures are printed, and the loop keeps going.
 */
using Reader_CN_Processor.Exceptions;
using Reader_CN_Processor.Models;
using Reader_CN_Processor.Repositories;
using System;

namespace CN_Processor
{
    class Program
    {
        static void Main(string[] args)
        {
            new Program().Run();
        }

        public void Run()
        {
            bool run = true;
            CustomNameFileDTO cnFile = null;
            

            while (run)
            {
                Console.WriteLine("Command:");
                string cmd = Console.ReadLine();

                switch (cmd)
                {
                    case "exit":
                    // ReadLine returns null at end of input, which ends the loop the same way
                    // "exit" does.
                    case null:
                        run = false;
                        break;

                    case "openfile":
                        Console.WriteLine("File path:");
                        string path = Console.ReadLine();
                        try
                        {
                            // The assignment only happens if the read succeeds, so a failed open
                            // keeps the previously loaded file.
                            cnFile = CustomNameFileRepo.ReadFromCSVFile(path);
                            Console.WriteLine("Done!");
                        }
                        catch(Exception e)
                        {
                            Console.WriteLine(e);
                        }
                        break;

                    case "savefile":
                        Console.WriteLine("File path:");
                        string fullPath = Console.ReadLine();

                        try
                        {
                            // Splits on the last backslash only; a path without one fails here
                            // and is reported like any other failure.
                            string directory = fullPath.Substring(0, fullPath.LastIndexOf("\\"));
                            // For example, "C:\data\names.csv" gives directory "C:\data" and file
                            // "names.csv", which SaveToCSV joins again with a backslash.
                            string fileName = fullPath.Substring(fullPath.LastIndexOf("\\") + 1);
                            // The repository is called directly rather than through SaveToFile, so
                            // records are written without the all-records-valid check.
                            CustomNameFileRepo.SaveToCSV(cnFile, directory, fileName);
                        }
                        catch(Exception e)
                        {
                            Console.WriteLine(e);
                        }

                        break;

                    case "print":
                        PrintDTO(cnFile);
                        break;

                    default:
                        Console.WriteLine("Unknown command.");
                        break;
                }
            }
        }

        private void PrintDTO(CustomNameFileDTO dto)
        {
            if (dto == null)
                return;

            foreach (CustomNameRecordDTO record in dto.CustomNameRecords)
            {
                // This turns ToString's "{ a, b, c }" form into one field per line, followed by a
                // blank line between records.
                Console.WriteLine(record.ToString().Replace(", ", Environment.NewLine).Replace("{ ", "").Replace(" }", Environment.NewLine) + Environment.NewLine);
            }
        }
    }
}
