/*
 * Resolves interface texts by key: GetString tries the loaded file texts, then the LocalRM
 * resources, then the built-in LangCurrent defaults, and finally returns the key itself. GetFormat
 * resolves the same way and fills the {0} to {3} placeholders with String.Format.
 */
using StationResources;
using System;
using System.Resources;
using System.Text;

namespace StationLanguage
{
    public class MultiLanguage
    {
        /// <summary>
        /// Null until InisLanguage runs; lookups then go from the file texts straight to the
        /// defaults.
        /// </summary>
        public static ResourceManager LocalRM;
        // 这个是为了让文化信息和本地程序中的文化一致
        public static System.Globalization.CultureInfo LocalLanguage;

        /// <summary>
        /// The key's ToString() is the lookup name; e.g. a key whose text is OPERATION_RACK_TITLE,
        /// with the built-in "RACK #{0}-{1}" and arguments 3 and "A", gives "RACK #3-A". A
        /// placeholder index above the supplied arguments makes String.Format throw
        /// FormatException.
        /// </summary>
        public static string GetFormat(LanguageKey key, object obj)
        {
            string str = GetString(key.ToString());
            if (str != null)
            {
                return String.Format(str, obj);
            }
            return key.ToString();
        }
        public static string GetFormat(LanguageKey key, object obj, object obj1)
        {
            string str = GetString(key.ToString());
            if (str != null)
            {
                return String.Format(str, obj, obj1);
            }
            return key.ToString();
        }
        public static string GetFormat(LanguageKey key, object obj, object obj1, object obj2)
        {
            string str = GetString(key.ToString());
            if (str != null)
            {
                return String.Format(str, obj, obj1, obj2);
            }
            return key.ToString();
        }

        public static string GetFormat(LanguageKey key, object obj, object obj1, object obj2, object obj3)
        {
            string str = GetString(key.ToString());
            if (str != null)
            {
                return String.Format(str, obj, obj1, obj2, obj3);
            }
            return key.ToString();
        }
        public static string GetString(string key)
        {
            if (key == null) return "";
            string result = null;
            // A key present in the file with a blank value skips LocalRM and goes straight to the
            // defaults; LocalRM.GetString looks up the thread's CurrentUICulture.
            if (LanguageXml.TempLanguage.TryGetValue(key, out result) == false)
            {
                if (LocalRM != null) result = LocalRM.GetString(key);
            }
            // Whitespace-only text counts as missing; a key with no file, resource or default text
            // comes back as its own name.
            if (result == null || result.Trim() == "")
            {
                if (LanguageXml.defaultLanguage.TryGetValue(key, out result) == false)
                {
                    result = key;
                }

            }

            return result;
        }

        /// <summary>
        /// Same lookup order without the null check, using the key's ToString() throughout.
        /// </summary>
        public static string GetString(LanguageKey key)
        {
            string result = null;
            if (LanguageXml.TempLanguage.TryGetValue(key.ToString(), out result) == false)
            {
                if (LocalRM != null) result = LocalRM.GetString(key.ToString());
            }
            if (result == null || result.Trim() == "")
            {
                if (LanguageXml.defaultLanguage.TryGetValue(key.ToString(), out result) == false)
                {
                    result = key.ToString();
                }

            }

            return result;
        }
    }

}
