/*
 * Checks CArithmetic on known values: checksums, number-to-byte conversions, a struct's round trip
 * through bytes, and which texts count as numbers.
 */
using System;
using System.Text;
using Xunit;

namespace K2_BD.Tests
{
    public class CArithmeticTests
    {
        [Fact]
        public void ChecksumsAndByteConversions()
        {
            byte[] text = Encoding.ASCII.GetBytes("123456789");
            // 0x4B37 is the standard check value of the Modbus CRC-16 for the ASCII digits 1 to 9.
            Assert.Equal(0x4B37, CArithmetic.CalCrc16(text, text.Length));
            // 1 + 2 = 3, and its two's complement in a byte is 0xFD.
            Assert.Equal(0xFD, CArithmetic.LRC_check(new byte[] { 1, 2 }, 2));
            // 1.0f is 0x3F800000, low byte first.
            Assert.Equal(new byte[] { 0x00, 0x00, 0x80, 0x3F }, CArithmetic.float2Byte(1.0f));
            Assert.Equal(new byte[] { 0x34, 0x12 }, CArithmetic.Value2Byte(0x1234));
        }

        [Fact]
        public void AStructSurvivesTheTripThroughBytes()
        {
            M1_InputCfg cfg = new M1_InputCfg { m_InputRangeL = new int[12], m_InputRangeH = new int[12], m_InputDot = new short[12] };
            cfg.m_InputRangeL[0] = -5;
            cfg.m_InputRangeH[11] = 70000;
            cfg.m_InputDot[6] = 3;
            byte[] bytes = CArithmetic.StructToArray(cfg);
            // Two arrays of 12 four-byte ints and one of 12 two-byte shorts: 96 + 24 = 120 bytes.
            Assert.Equal(120, bytes.Length);

            object back = new M1_InputCfg();
            CArithmetic.ArrayToStruct(bytes, ref back, 0);
            M1_InputCfg copy = (M1_InputCfg)back;
            Assert.Equal(cfg.m_InputRangeL, copy.m_InputRangeL);
            Assert.Equal(cfg.m_InputRangeH, copy.m_InputRangeH);
            Assert.Equal(cfg.m_InputDot, copy.m_InputDot);

            // Too few bytes after the offset: the caller gets the copy's error, not a struct.
            object tooShort = new M1_InputCfg();
            Assert.ThrowsAny<ArgumentException>(() => CArithmetic.ArrayToStruct(bytes, ref tooShort, 1));
        }

        /// <summary>
        /// Rejected: empty, a lone sign, a trailing point and a leading letter; a signed decimal is
        /// accepted.
        /// </summary>
        [Theory]
        [InlineData("", false)]
        [InlineData("-", false)]
        [InlineData("1.", false)]
        [InlineData("a1", false)]
        [InlineData("-12.5", true)]
        public void IsNumberic(string text, bool expected)
        {
            Assert.Equal(expected, CArithmetic.isNumberic(text));
        }
    }
}
