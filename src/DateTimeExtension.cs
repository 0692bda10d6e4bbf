/*
 * Converts dates to and from packed decimal integers, namely yyyyMMdd, MMyy and yyyyMMddHHmmss,
 * and counts calendar months between two dates. Each encoding gives every field a fixed two-digit
 * slot above the year, so decoding uses integer division and subtraction by powers of 100.
 */
namespace PaymentsSystem.Utils.Extensions
{
    using System;

    public static class DateTimeExtension
    {
        public static Int32 DateNumber(this System.DateTime This)
        {
            // Packs the date as yyyyMMdd, giving each field its own decimal slots.
            Int32 Ret = (This.Year * 10000) + (This.Month * 100) + This.Day;
            return Ret;
        }
        public static System.DateTime FromDateNumber(this Int32 DateNumber)
        {
            Int32 Year = 0;
            Int32 Month = 0;
            Int32 Day = 0;
            System.DateTime Ret;
            if(DateNumber > 0)
            {
                // Worked example: 20230705 gives Year 2023, remainder 705, Month 7, Day 5.
                Year = DateNumber / 10000;
                var DateTemp = DateNumber - (Year * 10000);
                Month = DateTemp / 100;
                Day = DateTemp - (Month * 100);
            }
            // A DateNumber of zero or less leaves every part at 0, and DateTime's constructor then
            // throws ArgumentOutOfRangeException, as it does for any invalid month or day.
            Ret = new System.DateTime(Year, Month, Day);
            return Ret;
        }
        
        public static System.DateTime? FromMMyyNumber(this Int16 MMyyNumber)
        {
            // Only 1 to 1299 is decoded. For example, 712 gives month 7, year 2012, day 1. Values
            // under 100, such as 99, give month 0 and make the constructor throw.
            if(MMyyNumber <= 0 || MMyyNumber > 1299) return null;
            Int32 Year = 0;
            Int32 Month = 0;
            Int32 Day = 0;
            
            Month = MMyyNumber / 100;
            var DateTemp = MMyyNumber - (Month * 100);
            Year = DateTemp + 2000;
            Day = 1;
            var Ret = new System.DateTime(Year, Month, Day);
            return Ret;
        }
        public static Int32 MonthsDifference(this System.DateTime start, System.DateTime end)
        {
            // Days are ignored, and the result is positive when start is later than end. For
            // example, March of year Y against November of Y-1 gives (12Y+3)-(12(Y-1)+11) = 4.
            var Ret = (start.Year * 12 + start.Month) - (end.Year * 12 + end.Month);
            return Ret;
        }
        
        public static UInt64 DateTimeNumber(this System.DateTime This, bool YY2 = false)
        {
            UInt64 Ret = 0;
            var Year = This.Year;
            if(YY2)
            {
                // With YY2 the century is stripped, so 2024 becomes 24 and the date part becomes
                // yyMMdd.
                Year = (Year/100)*100;
                Year = This.Year- Year;
            }
            var IntDate = (Year * 10000) + (This.Month * 100) + This.Day;
            var IntTime = (This.Hour*10000) + (This.Minute*100) + This.Second;
            Ret = (UInt64)IntDate;
            // Shifting the date six decimal places leaves room for HHmmss. UInt64 is needed
            // because yyyyMMdd times one million overflows Int32.
            Ret = Ret * 1000000;
            Ret = Ret + (UInt64)IntTime;
            return Ret;
        }
    }
}
