/*
 * Command set picked for firmware that contains L650665 but not L650665N. Connect uses it to
 * decode the C reply into the checksum flag.
 */
using System;
using System.Globalization;
using Generic_RFID.Interfaces;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
    internal class Commandset6xx_232 : Commandset
    {
        public Commandset6xx_232(string firmware) : base(firmware)
        {
        }

        public override string ClearCustomNames()
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Characters 2–3 are one hex byte, and the checksum is on when bit value 64 is set. This
        /// reader sends no tag type.
        /// </summary>
        public override void GetConfig(char[] data, out bool hasChecksum, out bool hasTagType)
        {
            byte b1 = byte.Parse(data[2].ToString() + data[3], NumberStyles.HexNumber);
            // Example: characters "40" give 0x40, so checksum is on; "3F" turns it off.
            hasChecksum = ((b1 | 64) == b1);
            // With tag type off, Communicator.IsValidFrame reads the whole line as ID digits plus
            // checksum and reports the Trovan Unique type.
            hasTagType = false;
        }

        public override string GetFirmware()
        {
            throw new NotImplementedException();
        }

        public override string StartBatch()
        {
            throw new NotImplementedException();
        }

        public override string StopBatch()
        {
            throw new NotImplementedException();
        }

        public override string UploadCustomName(byte tagType, string tagID, string customname)
        {
            throw new NotImplementedException();
        }
    }
}
