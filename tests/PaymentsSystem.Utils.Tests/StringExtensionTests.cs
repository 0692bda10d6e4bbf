/*
 * Pins the fixed-width string helpers: cutting, trimming and padding to an exact length, plus the
 * exceptions they raise on bad input.
 */
namespace PaymentsSystem.Utils.Tests
{
    using System;
    using PaymentsSystem.Utils.Extensions;
    using Xunit;

    public class StringExtensionTests
    {
        [Fact]
        public void SafeSubString_CutsInRange_FallsBackToStart_OrGivesEmpty()
        {
            Assert.Equal("CD", "ABCDE".SafeSubString(2, 2));
            // A start past the usable range falls back to cutting from index 0; a length longer
            // than the string gives empty.
            Assert.Equal("ABC", "ABCDE".SafeSubString(4, 3));
            Assert.Equal("", "AB".SafeSubString(0, 3));
        }

        [Fact]
        public void TrimEndN_DropsLastNOrGivesEmpty()
        {
            Assert.Equal("ABC", "ABCDE".TrimEndN(2));
            Assert.Equal("", "AB".TrimEndN(2));
        }

        [Fact]
        public void TrimToLengthN_CutsLongAndKeepsShort()
        {
            Assert.Equal("ABC", "ABCDE".TrimToLengthN(3));
            Assert.Equal("AB", "AB".TrimToLengthN(3));
        }

        [Fact]
        public void LastUpToN_KeepsLastNWithoutPadding()
        {
            Assert.Equal("DE", "ABCDE".LastUpToN(2));
            Assert.Equal("AB", "AB".LastUpToN(3));
        }

        [Fact]
        public void LastN_KeepsLastNOrLeftPads_NullGivesPadding()
        {
            // Short input is left-padded with '0' by default to the exact width; a null string
            // with a pad character gives only padding.
            Assert.Equal("00123", "123".LastN(5));
            Assert.Equal("23456", "123456".LastN(5));
            Assert.Equal("   ", ((string)null).LastN(3, ' '));
        }

        [Fact]
        public void FirstN_KeepsFirstNOrRightPads()
        {
            // FirstN pads on the right instead, so text stays left-aligned in its field.
            Assert.Equal("AB00", "AB".FirstN(4));
            Assert.Equal("ABC", "ABCDE".FirstN(3));
        }

        [Fact]
        public void DocumentedThrows_NullStringAndNegativeLength()
        {
            // These asserts fix the exception types: null input gives NullReferenceException and a
            // negative length gives ArgumentOutOfRangeException.
            Assert.Throws<NullReferenceException>(() => ((string)null).SafeSubString(0, 1));
            Assert.Throws<NullReferenceException>(() => ((string)null).LastUpToN(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => "AB".FirstN(-1));
        }
    }
}
