/*
 * Holds one custom name record: a transponder ID, its type, a custom name, and any extra named
 * columns. The ID setter enforces TransponderIDPattern and upper-cases the value. Both
 * constructors and SetTransponder assign through that setter, so a bad ID throws
 * TagIDFormatException before the record is complete. A stored ID is therefore always either empty
 * or upper-case hex digits and spaces. IsValid decides whether the record counts as complete, and
 * ToString builds the "{ ..., ... }" text that the console print command reshapes.
 */
using Generic_RFID.Models;
using Reader_CN_Processor.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Reader_CN_Processor.Exceptions;

namespace Reader_CN_Processor.Models
{
    public class CustomNameRecordDTO
    {
        private string m_transponderID = "";
        private TransponderType m_transponderType = new TransponderType();
        private string m_customName = "";
        /// <summary>
        /// Starts out as an empty set, so ToString and HasAny work for records built without extra
        /// fields.
        /// </summary>
        private CustomNameRecordOtherFieldsDTO m_otherFields = new CustomNameRecordOtherFieldsDTO();
        /// <summary>
        /// A transponder ID: hex digits of either case and spaces, nothing else.
        /// </summary>
        internal static readonly Regex TransponderIDPattern = new Regex("^[0-9A-Fa-f ]+$");



        #region Properties

        [DisplayName("Transponder code")]
        public string TransponderID
        {
            get { return m_transponderID; }
            set
            {
                // An empty ID is allowed and means "not set". For example, "0a 1f" matches the
                // pattern and is stored as "0A 1F".
                if (value.Length == 0 || TransponderIDPattern.IsMatch(value))
                {
                    m_transponderID = value.ToUpper();
                }
                else
                {
                    throw new TagIDFormatException("Transponder ID '" + value + "' contains invalid characters. Allowed characters: 0-9 A-F");
                }
            }
        }

        [DisplayName("Transponder type")]
        public TransponderType TransponderType
        {
            get { return this.m_transponderType; }
            set
            {
                this.m_transponderType = value;
            }
        }

        [DisplayName("Custom name")]
        public string CustomName
        {
            get { return this.m_customName; }
            set { this.m_customName = value; }
        }

        /// <summary>
        /// Browsable(false) hides the extra fields from property grids and bound views that honour
        /// the attribute.
        /// </summary>
        [Browsable(false)]
        [DisplayName("Other fields")]
        public CustomNameRecordOtherFieldsDTO OtherFields
        {
            get { return this.m_otherFields; }
            set { this.m_otherFields = value; }
        }


        #endregion

        #region Constructors

        public CustomNameRecordDTO(string customName, string tagID, TransponderType tagType)
        {
            // The constructor assigns through the property, so the ID is validated and upper-cased
            // here as well.
            this.TransponderID = tagID;
            this.TransponderType = tagType;
            this.CustomName = customName;
        }

        public CustomNameRecordDTO(string customName, string tagID, TransponderType tagType, Dictionary<string, string> otherFields)
        {
            this.TransponderID = tagID;
            this.TransponderType = tagType;
            this.CustomName = customName;
            // The caller's dictionary is wrapped, not copied, so later changes to it show up in
            // this record.
            this.m_otherFields = new CustomNameRecordOtherFieldsDTO(otherFields);
        }

        #endregion



        [Browsable(false)]
        public bool IsValid()
        {
            // A record is complete only when it has a non-empty ID, a type that reports itself
            // valid, and a non-empty custom name. CustomNameFileDTO counts incomplete records with
            // this check and uses it to block saving.
            if (!String.IsNullOrEmpty(this.TransponderID) && this.TransponderType.IsValid && !String.IsNullOrEmpty(this.CustomName))
            {
                return true;
            }

            return false;
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{ ");
            sb.Append("Transponder type: ");
            sb.Append(this.TransponderType.ToString());
            sb.Append(", ");
            sb.Append("Transponder ID: ");
            sb.Append(this.TransponderID);
            sb.Append(", ");
            sb.Append("Custom name: ");
            sb.Append(this.CustomName);
            // Extra fields are appended only when there are some, so the "None" placeholder never
            // appears in the record text.
            if (this.m_otherFields.HasAny)
            {
                sb.Append(", ");
                sb.Append(this.m_otherFields);
            }
            sb.Append(" }");

            return sb.ToString();
        }



        /// <summary>
        /// The type is built from the byte code; the ID still goes through the validating setter.
        /// </summary>
        public void SetTransponder(int index,  string transponderID, byte type)
        {
            this.TransponderID = transponderID;
            this.TransponderType = new TransponderType(type);
        }

        public void SetTransponder(int index, string transponderID)
        {
            this.TransponderID = transponderID;
            // This overload always sets the type named "trovan unique".
            this.TransponderType = new TransponderType("trovan unique");
        }

        public void SetCustomName(string customName)
        {
            this.CustomName = customName;
        }
    }
}
