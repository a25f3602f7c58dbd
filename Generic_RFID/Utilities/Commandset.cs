/*
 * Abstract base for the reader command sets that Communicator.Connect picks from the firmware
 * string it passes in. Subclasses build the command text for batches and custom names, and decode
 * the configuration reply into checksum and tag-type flags.
 */
using System.Collections.Generic;
using System.Globalization;
using Generic_RFID.Interfaces;

namespace Generic_RFID.Utilities
{
    public abstract class Commandset : ICommandset
    {
        public string Firmware { get; private set; }

        public Commandset(string firmware)
        {
            Firmware = firmware;
        }

        public List<byte> CharArrayToByteArray(List<char> array)
        {
            List<byte> bArray = new List<byte>();
            // Odd-length input gives an empty list. Each pair of hex characters, with spaces read
            // as 0, becomes one byte.
            if( array.Count % 2 == 0)
            {
                for(int i = 0; i < array.Count; i += 2)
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

        public abstract string ClearCustomNames();

        public abstract string StartBatch();

        public abstract string UploadCustomName(byte tagType, string tagID, string customname);

        public abstract string StopBatch();

        public abstract string GetFirmware();

        public abstract void GetConfig(char[] data, out bool hasChecksum, out bool hasTagType);
    }
}
