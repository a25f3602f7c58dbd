using Reader_CN_Processor.Exceptions;
using Reader_CN_Processor.Models;
using Reader_CN_Processor.Repositories;
using System;

namespace CN_Processor
{
    /// <summary>
    /// Interactive console loop around the custom name repository; one command per line until
    /// "exit".
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            new Program().Run();
        }

        public void Run()
        {
            bool run = true;
            // Stays null until "openfile" succeeds; a failed open keeps the previously loaded
            // file.
            CustomNameFileDTO cnFile = null;
            

            while (run)
            {
                Console.WriteLine("Command:");
                string cmd = Console.ReadLine();

                // Commands are matched exactly, so case and surrounding spaces matter.
                switch (cmd)
                {
                    case "exit":
                        run = false;
                        break;

                    case "openfile":
                        Console.WriteLine("File path:");
                        string path = Console.ReadLine();
                        try
                        {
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
                        // Splits on the last backslash only; a path without one makes LastIndexOf
                        // return -1 and Substring throw, outside the try below.
                        string directory = fullPath.Substring(0, fullPath.LastIndexOf("\\"));
                        string fileName = fullPath.Substring(fullPath.LastIndexOf("\\") + 1);

                        try
                        {
                            // Any failure here, including a null cnFile before a file was opened,
                            // is swallowed and nothing is printed.
                            CustomNameFileRepo.SaveToCSV(cnFile, directory, fileName);
                        }
                        catch
                        {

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
                // Turns the record's "{ a, b, c }" form into one field per line; a comma-space
                // inside a custom name or extra field value is split too.
                Console.WriteLine(record.ToString().Replace(", ", Environment.NewLine).Replace("{ ", "").Replace(" }", Environment.NewLine) + Environment.NewLine);
            }
        }
    }
}
