/*
 * Pins the date packing helpers: dates and date-times turned into decimal digit numbers and back,
 * the MMyy short parser with its range rules, and whole-month differences.
 */
namespace PaymentsSystem.Utils.Tests
{
    using System;
    using PaymentsSystem.Utils.Extensions;
    using Xunit;

    public class DateTimeExtensionTests
    {
        [Fact]
        public void DateNumber_PacksAndUnpacksYyyyMMdd()
        {
            var Date = new DateTime(2024, 3, 5, 14, 7, 9);
            Assert.Equal(20240305, Date.DateNumber());
            // Unpacking gives midnight, so the time of day is lost on the round trip and the
            // comparison uses Date.Date.
            Assert.Equal(Date.Date, 20240305.FromDateNumber());
        }

        [Fact]
        public void FromDateNumber_ThrowsForZero()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => 0.FromDateNumber());
        }

        [Fact]
        public void FromMMyyNumber_GivesFirstOfMonthIn20yy_OrNullOutOfRange()
        {
            // 1127 splits into month 11 and year 27, read as 2027; 0 and 1300 give null instead of
            // throwing.
            Assert.Equal(new DateTime(2027, 11, 1), ((short)1127).FromMMyyNumber());
            Assert.Null(((short)0).FromMMyyNumber());
            Assert.Null(((short)1300).FromMMyyNumber());
        }

        [Fact]
        public void FromMMyyNumber_ThrowsForMonthZero()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => ((short)99).FromMMyyNumber());
        }

        [Fact]
        public void MonthsDifference_CountsCalendarMonthsOnly()
        {
            // Only year and month count: one day apart across a year boundary gives 1, and a later
            // argument gives a negative result.
            Assert.Equal(1, new DateTime(2025, 1, 1).MonthsDifference(new DateTime(2024, 12, 31)));
            Assert.Equal(-2, new DateTime(2024, 1, 31).MonthsDifference(new DateTime(2024, 3, 1)));
        }

        [Fact]
        public void DateTimeNumber_GivesYyyyMMddHHmmssOrTwoDigitYear()
        {
            var Date = new DateTime(2024, 3, 5, 14, 7, 9);
            Assert.Equal(20240305140709UL, Date.DateTimeNumber());
            Assert.Equal(240305140709UL, Date.DateTimeNumber(YY2: true));
        }
    }
}
