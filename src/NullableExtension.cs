/*
 * Unwraps a nullable value type, returning default(T), such as zero or false, when no value is
 * present.
 */
namespace PaymentsSystem.Utils.Extensions
{
    public static class NullableExtension
    {
        public static T ValueOrDefault<T>(this System.Nullable<T> This)
            where T : struct
        {
            T Ret = default(T);

            if (This.HasValue)
            {
                Ret = This.Value;
            }
            return Ret;
        }
    }
}
