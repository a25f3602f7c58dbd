using Generic_RFID.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Reader_CN_Processor.Exceptions;
using Reader_CN_Processor.Repositories;
using CN_Processor.Exceptions;

namespace Reader_CN_Processor.Models
{
    /// <summary>
    /// Holds the records of one custom name file plus the separator used when saving it.
    /// </summary>
    public class CustomNameFileDTO
    {
        /// <summary>
        /// BindingList so a bound view sees added records.
        /// </summary>
        private BindingList<CustomNameRecordDTO> m_customNameRecords = new BindingList<CustomNameRecordDTO>();
        private char m_separator = ',';



        #region Properties

        public BindingList<CustomNameRecordDTO> CustomNameRecords
        {
            get { return m_customNameRecords; }
            private set { m_customNameRecords = value; }
        }

        public bool HasAny
        {
            get { return (CustomNameRecords != null && CustomNameRecords.Count() > 0); }
        }

        public int NumberOfRecordsIncomplete
        {
            get
            {
                return CustomNameRecords.Count(r => r.IsValid() == false);
            }
        }

        public char Separator
        {
            get { return m_separator; }
            set { m_separator = value; }
        }

        #endregion



        #region Constructors

        public CustomNameFileDTO(char separator)
        {
            m_separator = separator;
        }

        #endregion


        /// <summary>
        /// Adds a custom name record to the current list of custom name records.
        /// </summary>
        /// <param name="customName">Custom name to add.</param>
        /// <param name="tagID">Tag ID connected to the custom name.</param>
        /// <param name="tagType">The tag's type.</param>
        /// <exception cref="DuplicateTagException">Thrown when a tag ID already exists.</exception>
        public void AddRecord(string customName, string tagID, TransponderType tagType)
        {
            // Empty IDs bypass the duplicate check, so several records with no ID may be added.
            if (tagID.Length == 0 || !Contains(tagID))
            {
                // Create CustomNameRecordDTO object and add it to the list of records.
                CustomNameRecords.Add(new CustomNameRecordDTO(customName, tagID, tagType));
            }
            else
            {
                throw new DuplicateTagException("The tag ID '" + tagID + "' already exists.");
            }
        }



        /// <summary>
        /// Adds a custom name record to the current list of custom name records.
        /// </summary>
        /// <param name="customName">Custom name to add.</param>
        /// <param name="tagID">Tag ID connected to the custom name.</param>
        /// <param name="tagType">The tag's type.</param>
        /// <param name="otherFields">Other fields that came with the record.</param>
        /// <exception cref="DuplicateTagException">Thrown when a tag ID already exists.</exception>
        public void AddRecord(string customName, string tagID, TransponderType tagType, Dictionary<string, string> otherFields)
        {
            // Empty IDs bypass the duplicate check, as in the other overload.
            if (tagID.Length == 0 || !Contains(tagID))
            {
                // Create CustomNameRecordDTO object and add it to the list of records.
                CustomNameRecords.Add(new CustomNameRecordDTO(customName, tagID, tagType, otherFields));
            }
            else
            {
                throw new DuplicateTagException("The tag ID '" + tagID + "' already exists.");
            }
        }



        public void SetCustomName(string tagId, string customname)
        {
            // Stored IDs are upper case, so tagId is compared upper-cased.
            CustomNameRecordDTO tag = CustomNameRecords.FirstOrDefault(t => t.TransponderID == tagId.ToUpper());

            if(tag != null)
                tag.CustomName = customname;
        }

        
        
        /// <summary>
        /// Validates the data records in the DTO and checks if there are any incomplete ones.
        /// </summary>
        /// <returns>True or false, dependant if all the records are valid or not.</returns>
        private bool AreAllRecordsValid()
        {
            return CustomNameRecords.All(r => r.IsValid());
        }



        /// <summary>
        /// Saves the data in the DTO to a file. The file will be saved in .csv format.
        /// </summary>
        /// <param name="location">Location were the file will be saved.</param>
        /// <param name="fileName">Name of the file that will be saved.</param>
        /// <param name="separator">Separator to use when saving the file.</param>
        /// <param name="allowIncomplete">Specifies if the file can be saved with partially invalid records.</param>
        /// <exception cref="CustomNameFileInvalidException"></exception>
        public void SaveToFile(string location, string fileName, char separator = '\0', bool allowIncomplete = false)
        {
            // Separator '\0' means keep the current one; a given separator replaces it
            // permanently, even if the save then throws.
            if (AreAllRecordsValid() || allowIncomplete)
            {
                if (separator != '\0')
                {
                    m_separator = separator;
                }

                CustomNameFileRepo.SaveToCSV(this, location, fileName);
            }
            else
            {
                throw new CustomNameFileInvalidException("Custom name file is incomplete: not all records are valid.");
            }
        }



        /// <summary>
        /// Checks if the file contains a tag.
        /// </summary>
        /// <param name="tagID">Tag ID that we check for.</param>
        /// <returns>True or false, depending if the record set contains the given ID or not.</returns>
        public bool Contains(string tagID)
        {
            // Case-insensitive; throws if tagID is null.
            return CustomNameRecords.Any(cr => cr.TransponderID.ToUpper() == tagID.ToUpper());
        }



        /// <summary>
        /// Static method that constructs a custom name file object.
        /// </summary>
        /// <param name="filepath">Path to the file that will be read.</param>
        /// <returns>A custom name file object.</returns>
        public static CustomNameFileDTO FromFile(string filepath)
        {
            return CustomNameFileRepo.ReadFromCSVFile(filepath);
        }



        public static CustomNameFileDTO CreateNew(char separator)
        {
            return new CustomNameFileDTO(separator);
        }



        /// <summary>
        /// Merges another file's records, skipping ones whose ID already exists, ignoring case;
        /// returns how many were skipped. Duplicates within the other file still throw from the
        /// read.
        /// </summary>
        public int AppendFromFile(string filepath)
        {
            int numOfCollisions = 0;

            foreach (CustomNameRecordDTO record in CustomNameFileRepo.ReadFromCSVFile(filepath).CustomNameRecords)
            {
                if (!CustomNameRecords.Any(r => r.TransponderID.ToUpper() == record.TransponderID.ToUpper()))
                    CustomNameRecords.Add(record);
                else
                    numOfCollisions++;
            }

            return numOfCollisions;
        }
    }
}
