using Generic_RFID.Models;
using Reader_CN_Processor.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Reader_CN_Processor.Repositories
{
    /// <summary>
    /// Reads and writes custom name CSV files; the name lists below are compared against
    /// lower-cased, trimmed header cells.
    /// </summary>
    class CustomNameFileRepo
    {
        static string[] transponderTypeColumnNames = { "transponder type", "transpondertype", "type" };
        /// <summary>
        /// "id" and "code" are accepted as header names, so a first line with either cell counts as
        /// a header row.
        /// </summary>
        static string[] transponderIdColumnNames = { "transponder id", "transponder code", "transpondercode", "id", "code" };
        static string[] customNameColumnNames = { "custom name", "customname", "name" };



        /// <summary>
        /// Writes given data to a csv file to the specified location.
        /// </summary>
        /// <param name="data">Data that will be written to the file.</param>
        /// <param name="location">Directory in which the file should be saved.</param>
        /// <param name="fileName">Name of the file.</param>
        public static void SaveToCSV(CustomNameFileDTO data, string location, string fileName)
        {
            if (!Directory.Exists(location))
                throw new DirectoryNotFoundException("Directory '" + location + "' does could not be found.");

            StringBuilder sb = new StringBuilder();
            sb.Append("Transponder type");
            sb.Append(data.Separator);
            sb.Append("Transponder code");
            sb.Append(data.Separator);
            sb.Append("Custom name");

            // Extra column headers come from the first record only, so every record is expected to
            // carry the same extra keys in the same order.
            if (data.HasAny && data.CustomNameRecords[0].OtherFields.HasAny)
            {
                foreach (KeyValuePair<string, string> kvp in data.CustomNameRecords[0].OtherFields.Fields)
                {
                    sb.Append(data.Separator);
                    sb.Append(Quote(kvp.Key, data.Separator));
                }
            }
            sb.Append(Environment.NewLine);

            int i = 0;
            foreach (CustomNameRecordDTO record in data.CustomNameRecords)
            {
                sb.Append(record.TransponderType.ToString());
                sb.Append(data.Separator);
                sb.Append(record.TransponderID);
                sb.Append(data.Separator);
                sb.Append(Quote(record.CustomName, data.Separator));

                if(record.OtherFields.HasAny)
                {
                    foreach (KeyValuePair<string, string> kvp in record.OtherFields.Fields)
                    {
                        sb.Append(data.Separator);
                        sb.Append(Quote(kvp.Value, data.Separator));
                    }
                }

                // No line break after the last record, so the file has no trailing newline.
                if (i < data.CustomNameRecords.Count - 1)
                    sb.Append(Environment.NewLine);
                i++;
            }

            // Joined with a backslash by hand, so location should not already end with one.
            File.WriteAllText(location + "\\" + fileName, sb.ToString());
        }



        /// <summary>
        /// Reads data from the file located on the given path.
        /// </summary>
        /// <param name="path">Path to a file to be read.</param>
        /// <returns>Data contained in the file on the given path.</returns>
        public static CustomNameFileDTO ReadFromCSVFile(string path)
        {
            // Result data.
            CustomNameFileDTO result = new CustomNameFileDTO(';');

            // If file doesn't exist, throw an exception.
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("The file '" + path + "' could not be found");
            }

            // All lines in the file.
            string[] lines = File.ReadAllText(path).Split('\n');

            // Flag that indicates if the file has headers. It is set to false by default.
            bool fileHasHeaders = false;
            // List containing all the headers of the file. It's set to default state.
            List<string> headers = new List<string> {
                "transponder type",
                "transponder code",
                "custom name"
            };

            // Loop through all the lines.
            for (int i = 0; i < lines.Length; i++)
            {
                // Remove \r from the line.
                string line = lines[i];
                // Separator is detected per line, so the last non-empty line decides
                // result.Separator.
                line = line.Replace("\r", "");

                // If it's empty don't go further.
                if (line.Length <= 0)
                    continue;

                // Split the line by semicolon.
                string[] fields = SplitLine(line, ';');
                result.Separator = ';';
                // If it wasn't split, try with comma.
                if (fields.Length == 1)
                {
                    // A line with no ';' is retried with ','; a line containing neither, even one
                    // lone value, fails the whole file.
                    fields = SplitLine(line, ',');
                    result.Separator = ',';
                    if (fields.Length == 1)
                        throw new FormatException("The file '" + path + "' does not match the expected file format.");
                }

                // If this is the first line.
                if (i == 0)
                {
                    // We loop through all the split fields and check if we find any headers.
                    for (int j = 0; j < fields.Length; j++)
                    {
                        string column = fields[j].Trim();
                        // Once any cell matches a known name, it and every later cell are treated
                        // as headers, so an unknown column after a known one becomes an extra
                        // field.
                        if (
                            fileHasHeaders || // If we already know that the file has headers, or
                            transponderIdColumnNames.Contains(column.ToLower()) || // one of the transponder tag column names matches
                            transponderTypeColumnNames.Contains(column.ToLower()) ||
                            customNameColumnNames.Contains(column.ToLower())
                        )
                        // Set the flag and store the column name.
                        {
                            fileHasHeaders = true;
                            // Header cells overwrite the default names by position; a header row
                            // shorter than three cells keeps the later defaults.
                            if (j < headers.Count())
                                headers[j] = column;
                            else
                                headers.Add(column);
                        }
                    }

                    // If we didn't find any headers, process the line like other lines.
                    if (fileHasHeaders)
                        continue;
                }

                // Reached for data rows, and for the first line when it held no known header
                // names.
                if (i > 0 || !fileHasHeaders)
                {
                    string customName = "";
                    string tagID = "";
                    TransponderType tagType = null;

                    Dictionary<string, string> otherValues = new Dictionary<string, string>();

                    // Every header position needs a value; a row with fewer cells than headers
                    // fails the whole file.
                    for (int j = 0; j < headers.Count(); j++)
                    {
                        if (fields.Length > j)
                        {
                            string value = fields[j].Trim();
                            string column = headers[j].Trim();

                            if (transponderTypeColumnNames.Contains(column.ToLower()))
                            {
                                tagType = new TransponderType(value);
                            }
                            else if (transponderIdColumnNames.Contains(column.ToLower()))
                            {
                                tagID = GetTransponderIDFromString(value);
                            }
                            else if (customNameColumnNames.Contains(column.ToLower()))
                            {
                                customName = value;
                            }
                            else // Save the fields under other values
                            {
                                // Add throws on a repeated column name, so two identical unknown
                                // headers fail any data row.
                                otherValues.Add(column, value);
                            }
                        }
                        else
                        {
                            throw new FormatException("The file '" + path + "' does not match the expected file format.");
                        }
                    }

                    // Rows without a type column or with a rejected ID are dropped silently; a
                    // missing custom name is still kept.
                    if (!String.IsNullOrEmpty(tagID) && tagType != null)
                    {
                        // Duplicate IDs throw DuplicateTagException from AddRecord and abort the
                        // read.
                        if (otherValues.Count > 0)
                            result.AddRecord(customName, tagID, tagType, otherValues);
                        else
                            result.AddRecord(customName, tagID, tagType);
                    }
                }
            }

            return result;
        }



        /// <summary>
        /// A value holding the separator or a double quote is written in double quotes, with its
        /// quotes doubled, so that SplitLine reads it back whole.
        /// </summary>
        private static string Quote(string value, char separator)
        {
            if (value == null || (value.IndexOf(separator) < 0 && value.IndexOf('"') < 0))
                return value;

            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }



        /// <summary>
        /// Splits a line on the separator, except inside a field that starts with a double quote;
        /// such a field ends at its closing quote, and a doubled quote in it stands for one.
        /// </summary>
        private static string[] SplitLine(string line, char separator)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;

            for (int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if (quoted && c == '"' && i + 1 < line.Length && line[i + 1] == '"')
                {
                    field.Append(c);
                    i++;
                }
                else if (c == '"' && (quoted || field.ToString().Trim().Length == 0))
                    quoted = !quoted;
                else if (c == separator && !quoted)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());

            return fields.ToArray();
        }



        private static string GetTransponderIDFromString(string id)
        {
            // Only IDs that the record takes are kept; any other ID becomes empty.
            if (id.Length == 0 || CustomNameRecordDTO.TransponderIDPattern.IsMatch(id))
                return id;

            return String.Empty;
        }
    }
}
