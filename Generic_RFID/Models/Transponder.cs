/*
 * Holds a tag's raw ID bytes and its TransponderType and renders them as text. FriendlyString
 * turns the ID into uppercase hex pairs, and ToString puts the type in front of that.
 */
using System;
using System.Text;

namespace Generic_RFID.Models
{
    public class Transponder
    {
        private byte[] id;
        private TransponderType type;

        public byte[] ID
        {
            get { return id; }
            set { id = value; }
        }

        public TransponderType Type
        {
            get { return type; }
            set { type = value; }
        }


        public Transponder(byte[] id, byte type)
        {
            this.id = id;
            // A type byte of 0 is treated as no type and falls back to the named trovan unique
            // type, the same type the ID-only constructor uses.
            if (type != 0)
                this.type = new TransponderType(type);
            else
                this.type = new TransponderType("trovan unique");
        }

        public Transponder(byte[] id)
        {
            this.id = id;
            this.type = new TransponderType("trovan unique");
        }

        public string FriendlyString
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                foreach (byte b in id)
                {
                    sb.Append(b.ToString("X2"));
                }
                string result = sb.ToString();

              
                // For types that IsHex rejects, the fourth hex digit is replaced by a space. For
                // example, ID bytes 0A 1B 2C give "0A1B2C", then "0A1 2C"; this needs at least two
                // ID bytes.
                if (!Type.IsHex())
                {
                    result = result.Substring(0, 3) + " " + result.Substring(4);
                }

                return result;
            }
            
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
           sb.Append(type);
            sb.Append(": ");
            sb.Append(FriendlyString);
            return sb.ToString();

        }
    }
}
