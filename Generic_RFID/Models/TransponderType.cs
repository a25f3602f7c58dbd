using System;
using System.ComponentModel;
using Generic_RFID.Utilities;

namespace Generic_RFID.Models {
    /// <summary>
    /// Class representing RFID-Transponder types.
    /// </summary>
    /// <remarks>
    /// This class resolves the data stored in a
    /// transponders 'type' field. It then notifies the system what kind
    /// of transponder it is and what sort of format can be expected for
    /// the transponders' ID.</remarks>
    public class TransponderType {

        #region Properties

        /// <summary>
        /// Holds NULL for any byte or string that does not map to a known type, so every instance
        /// carries a defined enum value and never throws on bad input.
        /// </summary>
        private ETransponderType m_type;
        public ETransponderType Type {
            get { return this.m_type; }
        }

        /// <summary>
        /// This returns whether or not the tag has a valid type attribute-field.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is valid; otherwise, <c>false</c>.
        /// </value>
        public bool IsValid {
            get {
                // NULL is the only invalid value; an unknown byte or an unmatched string both end
                // up here, so the two are indistinguishable afterwards.
                return this.m_type != ETransponderType.NULL;
            }
        }

        #endregion Properties

        #region Constructor

        public TransponderType() {
            /*
             * Default objects are invalid unless a valid
             * type-byte is passed at construction.
             */
            this.m_type = ETransponderType.NULL;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TransponderType"/> class.
        /// </summary>
        /// <param name="typeValue">The type value.</param>
        public TransponderType(byte typeValue) {
            /*
             * byte type values are sent back from the reader
             * device.
             */
            this.m_type = this.FromByteValue(typeValue);
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="TransponderType"/> class.
        /// </summary>
        /// <param name="typeString">The type string.</param>
        public TransponderType(string typeString) {
            /*
             * String type values are loaded from a user's file.
             */
            this.m_type = this.FromString(typeString);
        }

        #endregion Constructor

        #region From Type Value

        /// <summary>
        /// Transforms a byte value into a <see cref="ETransponderType"/> enum.
        /// </summary>
        /// <remarks>If the number is unknown, this returns <see cref="ETransponderType.NULL"/> rather than throwing a <see cref="ArgumentOutOfRangeException"/> exception.</remarks>
        /// <param name="typeValue">The type value.</param>
        /// <returns></returns>
        private ETransponderType FromByteValue(byte typeValue) {
            // Enum.IsDefined checks exact members only, so a byte such as 0x14 that falls between
            // the Flex values yields NULL rather than an undefined enum value.
            var type = ETransponderType.NULL;
            // The cast to int is needed because the enum's underlying type is int; passing the
            // byte itself would make Enum.IsDefined throw for a type mismatch.
            if (Enum.IsDefined(typeof(ETransponderType), (int)typeValue)) {
                type = (ETransponderType)typeValue;
            }
            return type;
        }

        #endregion From Type Value

        #region From String Value

        /// <summary>
        /// Transforms a string into a <see cref="ETransponderType"/> enum.
        /// </summary>
        /// <remarks>If the string could not be identified, this returns <see cref="ETransponderType.NULL"/> rather than throwing a <see cref="InvalidEnumArgumentException"/> exception.</remarks>
        /// <param name="typeString">The type string.</param>
        /// <returns></returns>
        private ETransponderType FromString(string typeString) {
            var type = ETransponderType.NULL;

            // Matching is case-insensitive because of ToLower, but spacing and punctuation must
            // match exactly; a null string throws here instead of returning NULL.
            switch (typeString.ToLower()) {
                case "trovan unique":
                    type = ETransponderType.TrovanUnique;
                    break;

                case "trovan flex 3-blocks":
                    type = ETransponderType.TrovanFlex3;
                    break;

                case "trovan flex 5-blocks":
                    type = ETransponderType.TrovanFlex5;
                    break;

                case "trovan flex 7-blocks":
                    type = ETransponderType.TrovanFlex7;
                    break;

                // These keys match the ToString output after lowercasing, not the enum Description
                // text, which uses parentheses such as "(hexadecimal)"; stored files must use the
                // ToString form.
                case "iso fdx-b animal hexadecimal":
                    type = ETransponderType.IsoFdxbAnimalHexadecimal;
                    break;

                case "iso fdx-b animal decimal":
                    type = ETransponderType.IsoFdxbAnimalDecimal;
                    break;

                case "iso fdx-b industrial hexadecimal":
                    type = ETransponderType.IsoFdxbIndustrialHexadecimal;
                    break;

                case "iso fdx-b industrial decimal":
                    type = ETransponderType.IsoFdxbIndustrialDecimal;
                    break;

                case "iso fdx-b bde":
                    type = ETransponderType.IsoFdxbBde;
                    break;

                case "psk1":
                    type = ETransponderType.PSK1;
                    break;

                case "psk2":
                    type = ETransponderType.PSK2;
                    break;

                case "ask 64-bit":
                    type = ETransponderType.ASK64;
                    break;
            }
            // Any string not listed, including an empty one, falls through and returns NULL.
            return type;
        }

        #endregion From String Value

        #region To String

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString() {
            // NULL has no case, so an invalid instance prints as an empty string, which FromString
            // maps back to NULL.
            var typeString = "";
            switch (this.Type) {
                case ETransponderType.TrovanUnique:
                    typeString = "Trovan Unique";
                    break;

                case ETransponderType.TrovanFlex3:
                    typeString = "Trovan Flex 3-blocks";
                    break;

                case ETransponderType.TrovanFlex5:
                    typeString = "Trovan Flex 5-blocks";
                    break;

                case ETransponderType.TrovanFlex7:
                    typeString = "Trovan Flex 7-blocks";
                    break;

                case ETransponderType.IsoFdxbAnimalDecimal:
                    typeString = "ISO FDX-B Animal Decimal";
                    break;

                case ETransponderType.IsoFdxbAnimalHexadecimal:
                    typeString = "ISO FDX-B Animal Hexadecimal";
                    break;

                case ETransponderType.IsoFdxbIndustrialDecimal:
                    typeString = "ISO FDX-B Industrial Decimal";
                    break;

                case ETransponderType.IsoFdxbIndustrialHexadecimal:
                    typeString = "ISO FDX-B Industrial Hexadecimal";
                    break;

                case ETransponderType.IsoFdxbBde:
                    typeString = "ISO FDX-B BDE";
                    break;

                case ETransponderType.PSK1:
                    typeString = "PSK1";
                    break;

                case ETransponderType.PSK2:
                    typeString = "PSK2";
                    break;

                case ETransponderType.ASK64:
                    typeString = "ASK 64-bit";
                    break;
            }
            return typeString;
        }

        #endregion To String

        #region Convenience

        /// <summary>
        /// Determines whether [is hexadecimal] [the specified tag type].
        /// </summary>
        /// <param name="tagType">Type of the tag.</param>
        /// <returns>
        ///   <c>true</c> if [is hexadecimal] [the specified tag type]; otherwise, <c>false</c>.
        /// </returns>
        public static bool IsHex(byte tagType) {
            // Unknown bytes become NULL, and NULL counts as hex below, so this returns true for
            // any unrecognised type byte.
            var type = new TransponderType(tagType);
            return type.IsHex();
        }

        /// <summary>
        /// Determines whether this instance is hex.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance is hex; otherwise, <c>false</c>.
        /// </returns>
        public bool IsHex() {
            // Hex is the default: only the two decimal FDX-B types return false, so any type added
            // to the enum is treated as hex unless it is added here.
            return
            this.Type != ETransponderType.IsoFdxbAnimalDecimal &&
            this.Type != ETransponderType.IsoFdxbIndustrialDecimal;
        }

        #endregion Convenience
    }
}
