namespace StationLanguage
{
    /// <summary>
    /// Values match the language file names without the .xml extension.
    /// </summary>
    public class LanguageType
    {
        /// <summary>
        /// 中文
        /// </summary>
        public static readonly string CHINESE = "chinese";

        /// <summary>
        /// 英语
        /// </summary>
        public static readonly string ENGLISH = "english";



    }
}
