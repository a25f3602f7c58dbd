/*
 * Holds a unit ID byte and a firmware version string; the parameterless constructor starts them at
 * 0 and an empty string.
 */
using Generic_RFID.Interfaces;

namespace Generic_RFID.Utilities
{
    class RfidUnit
    {
        public byte UnitID { get; set; }
        public string FirmwareVersion { get; set; }

        public RfidUnit()
        {
            UnitID = 0;
            FirmwareVersion = "";
        }


        public RfidUnit(byte unitID, string firmwareVersion)
        {
            UnitID = unitID;
            FirmwareVersion = firmwareVersion;
        }
    }
}
