using Generic_RFID.Utilities;

namespace Generic_RFID.Interfaces {
    interface ICommandset {

        /// <summary>
        /// Gets the firmware.
        /// </summary>
        /// <returns>A valid firmware version string</returns>
        string GetFirmware();

        /// <summary>
        /// Both flags are out parameters, so an implementation must assign them on every path,
        /// including when the data cannot be parsed.
        /// </summary>
        void GetConfig(char[] data, out bool hasChecksum, out bool hasTagType);
        string ClearCustomNames();
        string StartBatch();
        string UploadCustomName(byte tagType, string tagID, string customname);
        string StopBatch();
    }
}
