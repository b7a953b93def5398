/*
 * Tests the static HexParsing helpers: ParseString reads C-style escapes and decimal byte codes
 * and throws on malformed ones, and ParseHexOnlyString reads hex digit pairs and 0x tokens and
 * silently skips bad input.
 */
using System;
using SerialPortViewer;
using Xunit;

namespace SerialPortViewerAndTerminal.Tests
{
    public class HexParsingTests
    {
        [Fact]
        public void ParseStringReadsEscapesAndDecimalBytes()
        {
            // Each two-character escape becomes one byte, in order: bell, backspace, form feed,
            // line feed, carriage return, tab, vertical tab, backslash, single quote, double quote
            // and question mark.
            Assert.Equal(new byte[] { 0x07, 0x08, 0x0C, 0x0A, 0x0D, 0x09, 0x0B, 0x5C, 0x27, 0x22, 0x3F },
                HexParsing.ParseString("\\a\\b\\f\\n\\r\\t\\v\\\\\\'\\\"\\?"));
            // "\x41" reads hex 41 and "\65" reads decimal 65, so both give 0x41, and the plain 'B'
            // gives 0x42.
            Assert.Equal(new byte[] { 0x41, 0x41, 0x42 }, HexParsing.ParseString("\\x41\\65B"));
            // An unknown escape drops both characters; a backslash at the end stays.
            Assert.Equal(new byte[] { 0x61, 0x62, 0x5C }, HexParsing.ParseString("a\\qb\\"));
        }

        [Fact]
        public void ParseStringRejectsShortHexAndLargeDecimal()
        {
            // A single digit after \x throws ArgumentOutOfRangeException, non-hex digits throw
            // FormatException, and decimal 300 is above a byte's 255, so it overflows.
            Assert.Throws<ArgumentOutOfRangeException>(() => HexParsing.ParseString("\\x4"));
            Assert.Throws<FormatException>(() => HexParsing.ParseString("\\xZZ"));
            Assert.Throws<OverflowException>(() => HexParsing.ParseString("\\300"));
        }

        /// <summary>
        /// "1f" and "20" give 0x1F and 0x20, the lone "2" and "F" are each cut off by a space, "ab"
        /// gives 0xAB, and the final "c" is lost at the end.
        /// </summary>
        [Fact]
        public void ParseHexOnlyStringReadsNibblePairs()
        {
            // A non-hex character drops a pending nibble, and so does the end of the text.
            Assert.Equal(new byte[] { 0x1F, 0x20, 0xAB }, HexParsing.ParseHexOnlyString("1f 20 2 F abc"));
        }

        [Fact]
        public void ParseHexOnlyStringSkipsBadZeroXTokens()
        {
            // "0xZZ" has no hex digits and "0x4" has only one, so both tokens are skipped and only
            // 0x41 and 0x0A remain.
            Assert.Equal(new byte[] { 0x41, 0x0A }, HexParsing.ParseHexOnlyString("0x41,0xZZ 0x0A 0x4"));
        }
    }
}
