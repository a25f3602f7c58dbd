/*
 * Command set used for firmware that contains L573 or L575. It builds the batch start, batch stop,
 * clear and custom-name upload commands, and decodes the C reply.
 */
using System;
using System.Globalization;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    internal class Commandset57x : Commandset
    {
        public Commandset57x(string firmware) : base(firmware)
        {
        }

        public override string GetFirmware()
        {
            throw new NotImplementedException();
        }

        public override void GetConfig(char[] config, out bool hasChecksum, out bool hasTagType )
        {
            // Checksum is on when bit value 4 of the byte in characters 11–12 is clear; tag type
            // is on when bit value 32 of the byte in characters 15–16 is clear.
            byte b1 = byte.Parse(config[11].ToString() + config[12], NumberStyles.HexNumber);
            hasChecksum = ((b1 & 251) == b1);
            byte b2 = byte.Parse(config[15].ToString() + config[16], NumberStyles.HexNumber);
            hasTagType = ((b2 & 223) == b2);
        }

        public override string StartBatch()
        {
            return "s1";
        }

        public override string UploadCustomName(byte tagType, string tagID, string customname)
        {
         // Example: type 5, ID "12 4" and name "Rex" give "s05031204Rex". The type and the name
         // length are written as two hex digits each, and spaces in the ID become 0.
         return string.Format("s{0:X2}{1:X2}{2}{3}", tagType, customname.Length, tagID.Replace(" ", "0"), customname);
        }

        public override string StopBatch()
        {
            return "s0";
        }

        public override string ClearCustomNames()
        {
            return "E";
        }
    }
}
