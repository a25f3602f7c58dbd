/*
 * Reader command set that asks for its configuration with C and reads the checksum and tag-type
 * flags from two hex bytes of the reply. It hands out fixed strings to start and stop a batch
 * upload.
 */
using System.Collections.Generic;
using System.Globalization;
using Generic_RFID.Models;

namespace Generic_RFID.Utilities
{
   internal class CommandSet573575 : BaseReaderCommandSet232
    {
        public const string CUSTOMNAME_BATCH_UPLOAD_START = "s1";
        public const string CUSTOMNAME_BATCH_UPLOAD_START_OK = "s1OK";

        public const string UPLOAD = "sttxxb..bs..s";
      
        public const string CUSTOMNAME_UPLOAD_OK = "sOK";
        public const string CUSTOMNAME_UPLOAD_NO = "sNO";
       
        public const string CUSTOMNAME_BATCH_UPLOAD_STOP = "s0";
        public const string CUSTOMNAME_BATCH_UPLOAD_STOP_OK = "s0OK";

        public override string GetConfiguration()
        {
            return "C\r";
        }

        public override void GotConfiguration(List<char> data)
        {
            // Reply characters 11–12 and 15–16 are hex bytes. Checksum is on when bit value 4 of
            // the first byte is clear, so 0x00 gives true and 0x04 gives false. Tag type is on
            // when bit value 32 of the second byte is clear.
            byte b1 = byte.Parse(data[11].ToString() + data[12], NumberStyles.HexNumber);
            hasChecksum = ((b1 & 251) == b1);
            byte b2 = byte.Parse(data[15].ToString() + data[16], NumberStyles.HexNumber);
            hasTagType = ((b2 & 223) == b2);
         }

        public string StartBatchUpload()
        {
            return CUSTOMNAME_BATCH_UPLOAD_START;
        }

        public string UploadCustomName(byte tagType, string tagID, string customName)
        {
            return UPLOAD;
        }

        public string StopBatchUpload()
        {
            return CUSTOMNAME_BATCH_UPLOAD_STOP;
        }



    }
}
