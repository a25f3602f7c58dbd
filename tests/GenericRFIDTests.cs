/*
 * Pins down the transponder type names and the frame and command formats of Generic_RFID. The type
 * test maps every enum value to its name and back through an upper-cased copy, so name matching
 * ignores case. The frame tests run Communicator.IsValidFrame with and without a leading type and
 * a trailing check digit. The commandset tests read configuration flags from raw reply strings and
 * check the exact upload command text.
 */
using System;
using System.Linq;
using Generic_RFID.Models;
using Generic_RFID.Utilities;
using Xunit;

namespace Tests
{
    public class GenericRFIDTests
    {
        [Fact]
        public void EveryTypeNameReadsBackAsTheSameType()
        {
            foreach (ETransponderType type in Enum.GetValues(typeof(ETransponderType)))
            {
                var name = new TransponderType((byte)type).ToString();
                Assert.Equal(type, new TransponderType(name.ToUpper()).Type);
            }
            // A byte that matches no enum value, and a name that differs from a known one only by
            // its brackets, both give an invalid type.
            Assert.False(new TransponderType((byte)0x14).IsValid);
            Assert.False(new TransponderType("ISO FDX-B Animal (decimal)").IsValid);
        }

        [Fact]
        public void FrameWithTypeAndChecksumIsCheckedOnTheLowDigitOfTheSum()
        {
            var communicator = new Communicator { HasTagType = true, HasChecksum = true };
            byte type;
            byte[] id;

            // 0+0+0+6+A+1+B+2+C+3 = 0x2D
            Assert.True(communicator.IsValidFrame("200006A1B2C3D".ToList(), out type, out id));
            // Two characters of type, ten of id that make five bytes, then one check digit.
            Assert.Equal(0x20, type);
            Assert.Equal(new byte[] { 0x00, 0x06, 0xA1, 0xB2, 0xC3 }, id);
            // The same frame ending in E fails, because only D, the low hex digit of 0x2D,
            // matches.
            Assert.False(communicator.IsValidFrame("200006A1B2C3E".ToList(), out type, out id));
            // A decimal type sums the digits as decimal: 9+8+5+0+0+0+1+2+3+4 = 32
            Assert.True(communicator.IsValidFrame("0998500012340".ToList(), out type, out id));
        }

        [Fact]
        public void FrameWithoutTypeOrChecksumIsTakenWhole()
        {
            var communicator = new Communicator();
            byte type;
            byte[] id;

            Assert.True(communicator.IsValidFrame("0006A1B2C3".ToList(), out type, out id));
            // Without a type in the frame, the type comes back as 32, and all ten characters
            // become five id bytes.
            Assert.Equal(32, type);
            Assert.Equal(5, id.Length);
        }

        [Fact]
        public void Commandset57xReadsBitsFourAndThirtyTwoOfItsConfiguration()
        {
            var commandset = new Commandset57x("L573");
            bool hasChecksum, hasTagType;

            // An all-zero configuration reads as both features on. The second reply's nonzero
            // digits turn both off, so a set bit means the feature is absent.
            commandset.GetConfig("C000000000000000000".ToCharArray(), out hasChecksum, out hasTagType);
            Assert.True(hasChecksum);
            Assert.True(hasTagType);

            commandset.GetConfig("C000000000004002000".ToCharArray(), out hasChecksum, out hasTagType);
            Assert.False(hasChecksum);
            Assert.False(hasTagType);
        }

        [Fact]
        public void Commandset57xBuildsTheUploadCommand()
        {
            // The command is "s", the first argument as two digits, the name length as two digits
            // (02 for "Bo"), the id with its space sent as 0, then the name.
            Assert.Equal("s01021204Bo", new Commandset57x("L573").UploadCustomName(1, "12 4", "Bo"));
        }

        [Fact]
        public void Commandset6xxReadsBitSixtyFourAndNeverATagType()
        {
            var commandset = new Commandset6xx_232("L650665");
            bool hasChecksum, hasTagType;

            // This reply sets the checksum flag, but the tag-type flag stays false. The next reply
            // clears the checksum flag.
            commandset.GetConfig("C340".ToCharArray(), out hasChecksum, out hasTagType);
            Assert.True(hasChecksum);
            Assert.False(hasTagType);

            commandset.GetConfig("C3BF".ToCharArray(), out hasChecksum, out hasTagType);
            Assert.False(hasChecksum);
        }
    }
}
