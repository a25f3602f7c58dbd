using System.ComponentModel;

namespace Generic_RFID.Utilities {
    public enum ETransponderType {
        #region Supported Tag Types

        /* These are all tag types that are supported by either
         * firmware (or are about to be).
         *
         * The spacing between hex values is intentional, in that
         * we will add new firmware-supported tag types to the list
         * as development continues.
         */

        [Description("PSK1")]
        PSK1 = 0x80,
        /// <summary>
        /// Values are the type bytes the reader sends, and FromByteValue casts them directly, so
        /// changing a value breaks decoding of that tag.
        /// </summary>
        [Description("PSK2")]
        PSK2 = 0x40,
        [Description("Trovan Unique")]
        TrovanUnique = 0x20,
        [Description("Trovan Flex 3-blocks")]
        TrovanFlex3 = 0x13,
        [Description("Trovan Flex 5-blocks")]
        TrovanFlex5 = 0x15,
        [Description("Trovan Flex 7-blocks")]
        TrovanFlex7 = 0x17,
        [Description("ISO FDX-B Animal (hexadecimal)")]
        IsoFdxbAnimalHexadecimal = 0x08,
        [Description("ISO FDX-B Animal (decimal)")]
        IsoFdxbAnimalDecimal = 0x09,
        [Description("ISO FDX-B Industrial (hexadecimal)")]
        IsoFdxbIndustrialHexadecimal = 0x0C,
        [Description("ISO FDX-B Industrial (decimal)")]
        IsoFdxbIndustrialDecimal = 0x0D,
        [Description("ISO FDX-B BDE")]
        IsoFdxbBde = 0x0F,
        [Description("ASK 64-bit")]
        ASK64 = 0x01,

        #endregion Supported Tag Types

        /// <summary>
        /// Zero doubles as the default value of the enum, so an unset field or a zero byte from the
        /// reader both read as not specified.
        /// </summary>
        [Description("Not specified")]
        NULL = 0x00,
    }
}
