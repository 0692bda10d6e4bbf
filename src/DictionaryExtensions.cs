namespace PaymentsSystem.Utils.Extensions
{
    using System.Collections.Generic;
    
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Test that Dictionary contains a value for a key. If true, value is set to value that
        /// contained in the Dictionary. If false, creates a new instance of TValue and adds the
        /// key/TValue combination to the dictionary.
        /// </summary>
        public static bool GetOrCreateValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary,
            TKey key, out TValue value) where TValue : new()
        {
            if (!dictionary.ContainsKey(key))
            {
                value = new TValue();
                dictionary[key] = value;
                return false;
            }
            value = dictionary[key];
            return true;
        }
    }
}
