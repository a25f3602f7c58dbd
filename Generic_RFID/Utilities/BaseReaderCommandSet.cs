/*
 * Shared base for reader command sets. Subclasses supply the configuration request and parse its
 * reply into the hasChecksum and hasTagType flags, which frame validation and the HasChecksum and
 * HasTagType accessors then read. The helpers turn reply characters into bytes and sum digits for
 * checksums.
 */
using System.Collections.Generic;
using System.Globalization;
using Generic_RFID.Interfaces;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    public abstract class BaseReaderCommandSet : IReaderCommandSet
    {
        protected string firmware = "";
        protected bool isInBatchUploadMode;
        protected bool hasChecksum;
        protected bool hasTagType;

        public abstract string GetConfiguration();

        public abstract void GotConfiguration(List<char> data);

        public abstract bool IsValidFrame(List<char> theFrame, out byte tagType, out byte[] tagID);

        public List<byte> CharArrayToByteArray(List<char> array)
        {
            List<byte> bArray = new List<byte>();
            // An odd number of characters yields an empty list. Spaces count as 0, so "1 2A" gives
            // bytes 0x10 and 0x2A.
            if (array.Count%2 == 0)
            {
                for (int i = 0; i < array.Count; i += 2)
                {
                    char c1 = array[i];
                    char c2 = array[i + 1];
                    if (c1 == ' ') c1 = '0';
                    if (c2 == ' ') c2 = '0';
                    byte b = byte.Parse(c1.ToString() + c2, NumberStyles.HexNumber);
                    bArray.Add(b);
                }
            }
            return bArray;
        }

        public byte GetChecksum(List<char> characters, bool isDecimal)
        {
            byte sum = 0;
            foreach (char c in characters)
            {
                var d = c;
                if (d == ' ') d = '0';
                NumberStyles ns = isDecimal ? NumberStyles.None : NumberStyles.HexNumber;
                byte b = byte.Parse(d.ToString(), ns);
                // Each character is one digit, hex or decimal according to isDecimal. The byte sum
                // wraps past 255, so only its low hex digit is meaningful for the comparison.
                sum += b;
            }
            return sum;
        }

        public bool HasChecksum()
        {
            return hasChecksum;
        }

        public bool HasTagType()
        {
            return hasTagType;
        }
    }
}
