/*
 * Sets up the interface language: the calling thread's culture and UI culture become en-US,
 * MultiLanguage gets that culture plus a ResourceManager over the LanguageEN resources, and then
 * the language named in setting.xml is loaded from its XML file.
 */
using StationResources.Language;
using System.Resources;
using System.Threading;

namespace StationLanguage
{
    /// <summary>
    ///  多语言 静态资源 适用于界面
    /// </summary>
    public class LanguageCultureInfo
    {
        /// <summary>
        /// 代码内部初始化多语言
        /// </summary>
        public static void InisLanguage()
        {
            System.Globalization.CultureInfo languageInfo = new System.Globalization.CultureInfo("en-US");
            MultiLanguage.LocalRM = new ResourceManager("StationResources.Language.LanguageEN",typeof(LanguageEN).Assembly );
            // Only the calling thread changes; other threads keep their own culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = languageInfo;
            System.Threading.Thread.CurrentThread.CurrentUICulture = languageInfo;
            MultiLanguage.LocalLanguage = languageInfo;

            LanguageXml.LoadCurrentLanguage();
        }
        public static void InisResx()
        {
        }
    }
}
