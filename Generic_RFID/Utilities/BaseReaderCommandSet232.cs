/*
 * Validates one reader line as a tag frame, using the flags set from the configuration. An
 * optional two-hex-digit type prefix is split off, then an optional trailing checksum digit is
 * checked against the summed digits. The remaining characters become the ID bytes.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    internal abstract class BaseReaderCommandSet232 : BaseReaderCommandSet
    {
        public override bool IsValidFrame(List<char> theFrame, out byte tagType, out byte[] tagID)
        {
            bool isValid = false;
            List<char> data = new List<char>();
            bool isDecimal = false;
            if (hasTagType)
            {
                var c1 = theFrame[0];
                var c2 = theFrame[1];
                tagType = byte.Parse(c1.ToString() + c2, NumberStyles.HexNumber);
                // For types that TransponderType.IsHex rejects, the ID digits are summed as
                // decimal digits rather than hex.
                isDecimal = !TransponderType.IsHex(tagType);
                data = theFrame.GetRange(2, theFrame.Count - 2);
            }
            else
            {
                // Trovan Unique stands in for the type when the frame carries none.
                tagType = (byte)ETransponderType.TrovanUnique;
                data = theFrame;
            }
            if (hasChecksum)
            {
                // Example with checksum on: data "1234A" gives ID digits "1234", which sum to
                // 0x0A. The given digit A matches that low digit, so the frame is valid, with ID
                // bytes 0x12 0x34.
                byte givenChecksum = byte.Parse(data.Last().ToString(), NumberStyles.HexNumber);
                data = data.GetRange(0, data.Count - 1);
                byte calcChecksum = GetChecksum(data, isDecimal);
                //checksum is 4-bit so the second hex digit should be the same
                var gChecksum = givenChecksum.ToString("X2")[1];
                var cChecksum = calcChecksum.ToString("X2")[1];
                if (gChecksum == cChecksum)
                    isValid = true;
            }
            else
            {
                isValid = true;
            }
            tagID = CharArrayToByteArray(data).ToArray();
            return isValid;
        }
    }
}
