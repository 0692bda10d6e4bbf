/*
 * Provides two helpers: one reads an enum member's DescriptionAttribute text, and the other lazily
 * ends an enumeration once a cancellation token is signalled.
 */
namespace PaymentsSystem.Utils.Extensions
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Reflection;
    using System.Threading;

    public static class EnumExtension
    {
        /// <summary>
        /// Gets the description attribute from an enum object
        /// </summary>
        public static string Description<T>(this T source)
        {
            if (source == null)
            {
                return null;
            }

            // The field is found by the value's ToString text. Combined flag values or undefined
            // numbers have no such field, so they fall back to that text.
            FieldInfo fieldInfo = source.GetType().GetRuntimeField(source.ToString());
            if (fieldInfo == null)
            {
                return source.ToString();
            }

            DescriptionAttribute[] attributes =
                (DescriptionAttribute[])fieldInfo.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Only the first DescriptionAttribute is used, and members without one return their
            // name.
            if (attributes != null && attributes.Length > 0)
            {
                return attributes[0].Description;
            }
            else
            {
                return source.ToString();
            }
        }

        public static IEnumerable<T> CancellableWith<T>(this IEnumerable<T> source, CancellationToken token)
        {
            foreach (var item in source)
            {
                // The token is checked before each item is yielded, so cancellation takes effect
                // only when the caller asks for the next element; the sequence simply ends without
                // throwing.
                if (token.IsCancellationRequested)
                {
                    yield break;
                }

                yield return item;
            }
        }
    }
}
