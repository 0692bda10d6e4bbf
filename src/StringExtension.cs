/*
 * Cuts, trims and pads strings to fixed widths. Exceptions from Substring or padding are caught
 * and replaced by a fallback: an empty string, the input itself, or a run of pad characters. Only
 * LastN checks for null input, and the others read This.Length first.
 */
namespace PaymentsSystem.Utils.Extensions
{
    using System;
    
    public static class StringExtension
    {
        public static String SafeSubString(this String This, Int32 startIndex, Int32 length)
        {
            String Ret = "";
            // When the requested range fits, it is returned; for example, "ABCDEFG" with start 2
            // and length 3 gives "CDE". Otherwise, if the string holds at least length characters,
            // the first length characters are returned and startIndex is ignored; if not, the
            // result is empty.
            if (This.Length >= startIndex + length)
            {
                try
                {
                    Ret = This.Substring(startIndex, length);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = "";
                }
            }
            else if (This.Length >= length)
            {
                try
                {
                    Ret = This.Substring(0, length);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = "";
                }
            }
            return Ret;
        }
        public static String TrimEndN(this String This, int N)
        {
            String Ret = "";
            // Drops the last N characters; for example, "12345" with N 2 gives "123". A string of
            // N or fewer characters gives an empty result.
            if (This.Length > N)
            {
                try
                {
                    Ret = This.Substring(0, This.Length - N);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = "";
                }
            }
            return Ret;
        }
        public static String TrimToLengthN(this String This, int N)
        {
            String Ret = This;
            // Strings of N or fewer characters come back unchanged, so the result is never longer
            // than N.
            if (This.Length > N)
            {
                try
                {
                    Ret = This.Substring(0, N);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = This;
                }
            }
            return Ret;
        }
        public static String LastN(this String This, int N, char Pad = '0')
        {
            // N pad characters are the fallback and also the result for null input. A negative N
            // makes the String constructor throw.
            var Empty = new String(Pad, N);

            var Ret = Empty;
            if (This != null)
            {
                // Longer strings keep their rightmost N characters and shorter ones are
                // left-padded. For example, with N 5, "1234567" gives "34567" and "42" gives
                // "00042".
                if (This.Length > N)
                {
                    try
                    {
                        Ret = This.Substring(This.Length - N, N);
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        Ret = Empty;
                    }
                }
                else
                {
                    try
                    {
                        Ret = This.PadLeft(N, Pad);
                    }
                    catch (Exception e)
                    {
                        e.ToString();
                        Ret = Empty;
                    }
                }
            }
            return Ret;
        }
        public static String LastUpToN(this String This, int N)
        {
            var Ret = This;
            // Unlike LastN, short strings are not padded, so "abc" with N 5 stays "abc".
            if (This.Length > N)
            {
                try
                {
                    Ret = This.Substring(This.Length - N, N);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = This;
                }
            }
            return Ret;
        }
        public static String FirstN(this String This, int N, char Pad = '0')
        {
            var Empty = new String(Pad, N);

            var Ret = Empty;
            // Works like LastN from the left: long strings keep their first N characters and short
            // ones are right-padded, so "AB" with N 4 gives "AB00".
            if (This.Length > N)
            {
                try
                {
                    Ret = This.Substring(0, N);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = Empty;
                }
            }
            else
            {
                try
                {
                    Ret = This.PadRight(N, Pad);
                }
                catch (Exception e)
                {
                    e.ToString();
                    Ret = Empty;
                }
            }
            return Ret;
        }
    }
}
