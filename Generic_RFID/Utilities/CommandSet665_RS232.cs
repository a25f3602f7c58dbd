/*
 * Reader command set whose configuration request is C3 and whose reply holds one flag byte; it
 * leaves the tag-type flag untouched.
 */
using System.Collections.Generic;
using System.Globalization;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    internal class CommandSet665_RS232 : BaseReaderCommandSet232  
    {
        public override string GetConfiguration()
        {
            return "C3\r";
        }

        public override void GotConfiguration(List<char> data)
        {
            byte b1 = byte.Parse(data[2].ToString() + data[3], NumberStyles.HexNumber);
            // Checksum is on when bit value 64 is set: 0x40 gives true, 0x3F gives false.
            hasChecksum = ((b1 | 64) == b1);

        }

        public bool SupportsCustomNames()
        {
            return false;
        }
    }
}
