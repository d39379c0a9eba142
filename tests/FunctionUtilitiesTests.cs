/*
 * Checks the hex conversions of FunctionUtilities through small wrappers that pass ref arguments
 * the way a library caller does and return the result. Str2Bin is expected to turn pairs of hex
 * digits into bytes, drop an odd trailing digit, give an empty array for null and throw
 * FormatException on a non-hex digit. Bin2Str is expected to write each character code as two
 * uppercase digits, and HexToDec to give one digit's value in either case.
 */
using System;
using System.Globalization;
using Xunit;

namespace BraraNia.Tests
{
    /// <summary>
    /// The conversions of FunctionUtilities, called as a caller of the library calls them.
    /// </summary>
    public class FunctionUtilitiesTests
    {
        private readonly FunctionUtilities utilities = new FunctionUtilities();

        private byte[] Str2Bin(string hex, int expectedLength)
        {
            byte[] bin = null;
            // len starts at -1, so the length assertion fails unless Str2Bin writes its own
            // length.
            int len = -1;
            utilities.Str2Bin(hex, ref bin, ref len);
            Assert.Equal(expectedLength, len);
            return bin;
        }

        private string Bin2Str(string text, int size)
        {
            return utilities.Bin2Str(ref text, size);
        }

        private int HexToDec(string digit)
        {
            int value = -1;
            utilities.HexToDec(ref digit, ref value);
            return value;
        }

        [Fact]
        public void Str2BinTurnsHexTextIntoBytes()
        {
            Assert.Equal(new byte[] { 26, 43 }, Str2Bin("1A2B", 2));
            Assert.Equal(new byte[] { 255, 10 }, Str2Bin("ff0a", 2));
            Assert.Equal(new byte[] { 26 }, Str2Bin("1A2", 1));
            Assert.Empty(Str2Bin(null, 0));
            Assert.Throws<FormatException>(() => Str2Bin("1G", 1));
        }

        [Fact]
        public void Bin2StrTurnsEachCharacterIntoTwoHexDigits()
        {
            Assert.Equal("1A2B", Bin2Str("\u001A+", 2));
            Assert.Equal("0A", Bin2Str("\n", 1));
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assert.Equal("C8FF", Bin2Str("\u00C8\u00FF", 2));
        }

        [Fact]
        public void HexToDecGivesTheValueOfOneDigit()
        {
            Assert.Equal(10, HexToDec("a"));
            Assert.Equal(15, HexToDec("F"));
            Assert.Equal(7, HexToDec("7"));
            Assert.Throws<FormatException>(() => HexToDec("G"));
        }
    }
}
