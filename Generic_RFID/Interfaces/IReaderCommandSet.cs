/*
 * Declares two reader contracts: one covering configuration, checksum and tag-type queries and
 * frame parsing, the other a batch custom-name upload whose steps each return a string.
 */
using System;
using System.Collections.Generic;

namespace Generic_RFID.Interfaces {
    public interface IReaderCommandSet {
        /// <summary>
        /// Gets the configuration String.
        /// </summary>
        /// <returns>The configuration string.</returns>
        string GetConfiguration();
        void GotConfiguration(List<char> data);
        bool HasChecksum();
        bool HasTagType();
        /// <summary>
        /// Validity is returned; tag type and ID come through out parameters.
        /// </summary>
        bool IsValidFrame(List<char> theFrame, out byte tagType, out byte[] tagID);
        byte GetChecksum(List<char> characters, bool isDecimal);
        List<byte> CharArrayToByteArray(List<char> array);
    }

    public interface IReaderCustomNames {
        string StartBatchUpload();
        string UploadCustomName(byte tagType, string tagID, string customName);
        string StopBatchUpload();
    }
}
