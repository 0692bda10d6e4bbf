/*
 * Maps a bool to a one-letter flag: "Y" when true, otherwise "N".
 */
namespace PaymentsSystem.Utils.Extensions
{
    public static class BooleanExtension
    {
        public static string YN(this bool This)
        {
            var Ret = "N";
            if (This) Ret = "Y";
            return Ret;
        }
    }
}
