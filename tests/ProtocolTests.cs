/*
 * Unit tests for CRCHelper's Modbus and OHFI checksums and for Common's frame building and its
 * decoding of register values, flag words, serial numbers and warning strings. Each test checks
 * fixed byte arrays or strings against known answers.
 */
using System.Text;
using Sunny.UI.Demo.Util;
using Xunit;

namespace SunnyUIDemo.Tests
{
    public class CrcTests
    {
        [Fact]
        public void ModbusCrcComesBackByteSwappedAndValidatesFrames()
        {
            // The standard CRC-16/MODBUS check value of "123456789" is 0x4B37, so expecting 0x374B
            // shows the helper returns it with its two bytes swapped. The eight-byte frame is a
            // Modbus read request whose last two bytes, C5 CD, are its CRC.
            Assert.Equal(0x374B, CRCHelper.CRC16_MODBUS(Encoding.ASCII.GetBytes("123456789")));
            Assert.True(CRCHelper.CrcValid(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xC5, 0xCD }));
        }

        [Fact]
        public void CrcValidRejectsCorruptAndShortFrames()
        {
            // Three frames must fail: one with a data byte changed, one with the two CRC bytes
            // swapped, and a single byte too short to hold any CRC.
            Assert.False(CRCHelper.CrcValid(new byte[] { 0x01, 0x03, 0x00, 0x01, 0x00, 0x0A, 0xC5, 0xCD }));
            Assert.False(CRCHelper.CrcValid(new byte[] { 0x01, 0x03, 0x00, 0x00, 0x00, 0x0A, 0xCD, 0xC5 }));
            Assert.False(CRCHelper.CrcValid(new byte[] { 0xFF }));
        }

        [Fact]
        public void OhfiFrameIsCommandCrcHighLowThenCr()
        {
            // The five command characters are followed by their CRC 0xB7A9, high byte first, and
            // then the carriage return 0x0D.
            Assert.Equal(new byte[] { (byte)'Q', (byte)'P', (byte)'I', (byte)'G', (byte)'S', 0xB7, 0xA9, 0x0D },
                Common.ReArrByteOrderOHFI("QPIGS"));
        }

        [Fact]
        public void OhfiCrcRaisesReservedBytesByOne()
        {
            // The plain CRC of "QQQP" is 0x0D0A: both bytes are reserved.
            Assert.Equal(0x0E0B, CRCHelper.cal_crc_half(Encoding.ASCII.GetBytes("QQQP")));
        }
    }

    public class CommonTests
    {
        [Fact]
        public void TwoByteValueIsSignedBigEndianScaled()
        {
            // 0x012C is 300, and a last argument of -1 turns it into 30.0. 0xFF38 read as a signed
            // 16-bit value is -200.
            Assert.Equal(30.0, Common.DataHandle(new byte[] { 0x01, 0x2C }, -1));
            Assert.Equal(-200.0, Common.DataHandle(new byte[] { 0xFF, 0x38 }, 0));
        }

        [Fact]
        public void TwoByteValueGivesZeroForMissingAndWrongLength()
        {
            // 0xFFFF gives 0 rather than -1, and an array of three bytes or of none also gives 0.
            Assert.Equal(0.0, Common.DataHandle(new byte[] { 0xFF, 0xFF }, 0));
            Assert.Equal(0.0, Common.DataHandle(new byte[] { 0x01, 0x2C, 0x00 }, 0));
            Assert.Equal(0.0, Common.DataHandle(new byte[0], 0));
        }

        [Fact]
        public void FourByteValueIsHighWordFirstUnsigned()
        {
            // The words 0x0001 and 0x86A0 join to 0x000186A0, which is 100000, and -2 turns it
            // into 1000. All ones give 4294967295, so the top bit is not read as a sign.
            Assert.Equal(1000.0, Common.DataHandle(new byte[] { 0x00, 0x01 }, new byte[] { 0x86, 0xA0 }, -2));
            Assert.Equal(4294967295.0, Common.DataHandle(new byte[] { 0xFF, 0xFF }, new byte[] { 0xFF, 0xFF }, 0));
        }

        [Fact]
        public void ValueToTwoBytesIsTheInverseOfTheRead()
        {
            // 12.5 with a last argument of 1 becomes 125, which is 0x007D.
            byte[] bytes = Common.DataHandle(12.5, 1);
            Assert.Equal(new byte[] { 0x00, 0x7D }, bytes);
            Assert.Equal(12.5, Common.DataHandle(bytes, -1));
        }

        [Fact]
        public void FlagBitsNameTheirEnumMembers()
        {
            // 0b101 sets bits 0 and 2, giving two names joined by a space. A value with no bits
            // set gives an empty string.
            Assert.Equal("BattVoltHiFault CellVoltHiFault", Common.StrReFaultFlag(0b101));
            Assert.Equal("BattVoltLoAlarm CellVoltErrHiAlarm", Common.StrReAlarmFlag((1 << 14) | 2));
            Assert.Equal("", Common.StrReFaultFlag(0));
        }

        [Fact]
        public void SnWordsBecomeDigitsAndBack()
        {
            // The digits are cut into groups of four: 1234, 0056 and 789. The short last group is
            // padded to 7890, and the unused words stay 0. Reading back 11 digits restores the
            // original string.
            short[] words = Common.GetWriteSN("12340056789");
            Assert.Equal(new short[] { 1234, 56, 7890, 0, 0 }, words);
            byte[] bytes = new byte[10];
            for (int i = 0; i < 5; i++)
            {
                bytes[2 * i] = (byte)(words[i] >> 8);
                bytes[2 * i + 1] = (byte)words[i];
            }
            Assert.Equal("12340056789", Common.StrReSNCode(bytes, 11));
        }

        [Fact]
        public void SnLengthOutsideEightToTwentyIsTakenFromTheDigits()
        {
            // Third and fourth digits below 10 keep 17 digits, otherwise 14.
            byte[] small = { 0x04, 0xB5, 0x00, 0x38, 0, 0, 0, 0, 0, 0 };
            byte[] large = { 0x04, 0xD2, 0x00, 0x38, 0, 0, 0, 0, 0, 0 };
            // 0x04B5 is 1205, whose third and fourth digits, 05, are below 10, so 17 digits are
            // kept. 0x04D2 is 1234, whose 34 is not below 10, so 14 digits are kept.
            Assert.Equal("12050056000000000", Common.StrReSNCode(small, 0));
            Assert.Equal("12340056000000", Common.StrReSNCode(large, 30));
            Assert.Equal("12", Common.StrReSNCode_Abandon(new byte[] { 0x12, 0xAA, 0xBB }));
        }

        [Fact]
        public void OhfiWarningCharactersNameTheirPositions()
        {
            // The second and fourth characters are 1, giving the two names shown. An empty string
            // gives no names.
            Assert.Equal(" Inverter fault,Bus Under", Common.StrReDeviceWarningStatusOHFI("0101"));
            Assert.Equal("", Common.StrReDeviceWarningStatusOHFI(""));
        }

        [Fact]
        public void LogLineHoldsTitleMethodAndContent()
        {
            Assert.Equal("【Port】【Open】——>COM1 failed", Common.ReLogMsg("Port", "Open", "COM1 failed"));
        }
    }
}
