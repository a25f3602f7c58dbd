/*
 * Wraps a dictionary of extra column values keyed by column name for one record. ToString joins
 * the pairs as "key: value", and HasAny lets callers skip the "None" text that an empty set
 * produces.
 */
using System.Collections.Generic;
using System.Text;

namespace Reader_CN_Processor.Models
{
    public class CustomNameRecordOtherFieldsDTO
    {
        private Dictionary<string, string> m_fields;



        #region Properties

        public Dictionary<string, string> Fields
        {
            get { return m_fields; }
            set { m_fields = value; }
        }

        #endregion



        #region Constructors

        public CustomNameRecordOtherFieldsDTO()
        {
            m_fields = new Dictionary<string, string>();
        }

        public CustomNameRecordOtherFieldsDTO(Dictionary<string, string> fields)
        {
            // The given dictionary is kept by reference, not copied.
            m_fields = fields;
        }

        #endregion

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // For example, {"Owner": "Ann", "Pen": "3"} gives "Owner: Ann, Pen: 3".
            if (this.m_fields.Count > 0)
            {
                // The flag keeps the ", " separator off the first pair, so separators appear only
                // between pairs.
                bool first = true;
                foreach (KeyValuePair<string, string> kvp in this.m_fields)
                {
                    if (!first)
                        sb.Append(", ");
                    sb.Append(kvp.Key);
                    sb.Append(": ");
                    sb.Append(kvp.Value);
                    first = false;
                }
            }
            else
            {
                sb.Append("None");
            }

            return sb.ToString();
        }



        public bool HasAny
        {
            get { return this.m_fields.Count > 0; }
        }
    }
}
