namespace System.Collections.Generic
{
    /// <summary>
    /// Dictionary.GetValueOrDefault, which net48 lacks.
    /// </summary>
    public static class CollectionExtensions
    {
        /// <summary>
        /// Declaring this in System.Collections.Generic makes it visible wherever Dictionary is
        /// used, with no extra using.
        /// </summary>
        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key)
        {
            return dictionary.GetValueOrDefault(key, default(TValue));
        }

        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            // A missing key returns defaultValue. A null key still throws from TryGetValue.
            return dictionary.TryGetValue(key, out TValue value) ? value : defaultValue;
        }
    }
}
