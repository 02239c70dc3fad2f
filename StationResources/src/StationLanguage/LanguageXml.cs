/*
 * Keeps the interface texts in XML files in a Language folder under the application base
 * directory. setting.xml names the default language and lists the languages, and each
 * <language>.xml holds item elements with key and value attributes. Loading a language fills
 * TempLanguage and copies matching values by reflection into the static fields of LangCurrent,
 * whose field names are the keys. InisDefaultLanguage snapshots LangCurrent into defaultLanguage,
 * so it has to run while the fields still hold their built-in texts, before any LoadLanguage call.
 * MultiLanguage reads both dictionaries when it resolves a key.
 */
using StationResources;
using System;
using System.Collections.Generic;
using System.Xml;

namespace StationLanguage
{
    /// <summary>
    /// 语言文件导入后台XML文档
    /// </summary>
    public class LanguageXml
    {
        /// <summary>
        /// File names are appended directly to this folder path, so imagePath + "english.xml"
        /// points at english.xml inside the Language folder.
        /// </summary>
        private static string imagePath = AppDomain.CurrentDomain.BaseDirectory + @"Language\";
        /// <summary>
        /// Texts of the last loaded language file; loadLanguage clears and refills it, and
        /// MultiLanguage.GetString looks here first.
        /// </summary>
        public static Dictionary<string, string> TempLanguage = new Dictionary<string, string>();
        /// <summary>
        /// Built-in LangCurrent texts captured by InisDefaultLanguage, used as the last fallback
        /// before the key itself.
        /// </summary>
        public static Dictionary<string, string> defaultLanguage = new Dictionary<string, string>();
        /// <summary>
        /// 根据 LangCurrent 类的字段自动生成 chinese.xml
        /// </summary>
        public static void InisChineseLanguage()
        {
            string path = imagePath + @"chinese.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/language");
            // RemoveAll drops every child item and any attributes on the root, so the saved file
            // holds exactly the current LangCurrent fields.
            root.RemoveAll();

            var fields = typeof(LangCurrent).GetFields();
            foreach (var field in fields)
            {
                string key = field.Name;
                // The argument is ignored because every LangCurrent field is static, and every
                // field there has a non-null initializer, so ToString below has a value.
                object strCurrent = field.GetValue(key);

                XmlElement itemNode = doc.CreateElement("item");
                // No LangCurrent field is an array, so only the plain-string branch runs; array
                // values would be written through JsonManage and read back with
                // JsonToObject<string[]> in LoadLanguage.
                if (field.FieldType.IsArray)
                {
                    itemNode.SetAttribute("key", key);
                    itemNode.SetAttribute("value", StationUtility.JsonManage.objectToJson(strCurrent));
                }
                else
                {
                    itemNode.SetAttribute("key", key);
                    itemNode.SetAttribute("value", strCurrent.ToString());
                }
                root.AppendChild(itemNode);
            }
            //保存
            doc.Save(path);
        }


        /// <summary>
        /// Copies each non-null LangCurrent field into defaultLanguage by name. It uses Add, so a
        /// second call without clearing throws ArgumentException on the first key, and a call after
        /// LoadLanguage would capture the loaded texts instead of the built-in ones.
        /// </summary>
        public static void InisDefaultLanguage()
        {

            var fields = typeof(LangCurrent).GetFields();
            foreach (var field in fields)
            {
                string key = field.Name;
                object strCurrent = field.GetValue(key);
                if (strCurrent != null)
                {
                    defaultLanguage.Add(key, strCurrent.ToString());
                }
            }
        }
        //保存多语言文件
        public static void saveLanguageList(string language, Dictionary<string, string> parm)
        {
            // The language name is the file name, e.g. "chinese" rewrites chinese.xml; Load and
            // the root lookup both need an existing file with a language root element.
            string path = imagePath + language + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/language");
            // The whole item list is replaced by parm, so keys that parm lacks disappear from the
            // file.
            root.RemoveAll();

            foreach (var item in parm)
            {
                XmlElement itemNode = doc.CreateElement("item");
                itemNode.SetAttribute("key", item.Key);
                itemNode.SetAttribute("value", item.Value);
                root.AppendChild(itemNode);
            }
            //保存
            doc.Save(path);
        }
        /// <summary>
        /// Overwrites each LangCurrent field whose name appears in the file; fields the file omits
        /// keep whatever they already held, which may be text from a language loaded earlier.
        /// SetValue ignores its first argument for these static fields, and a non-array field is
        /// handed a string, so only string fields can be filled.
        /// </summary>
        public static void LoadLanguage(string language)
        {
            Dictionary<string, string> strDic = loadLanguage(language);
            var fields = typeof(LangCurrent).GetFields();
            foreach (var field in fields)
            {
                string fieldKey = field.Name;
                if (field.FieldType.IsArray)
                {
                    string value = null;
                    if (strDic.TryGetValue(fieldKey, out value))
                    {
                        string[] strCurrent = StationUtility.JsonManage.JsonToObject<string[]>(value);
                        field.SetValue(fieldKey, strCurrent);
                    }
                }
                else
                {
                    string value = null;
                    if (strDic.TryGetValue(fieldKey, out value))
                    {
                        field.SetValue(fieldKey, value);
                    }
                }

            }

        }
        /// <summary>
        /// Reads the default language name from setting.xml, records it in
        /// SystemConfig.LanguageType, then loads that language's file into TempLanguage and
        /// LangCurrent.
        /// </summary>
        public static void LoadCurrentLanguage()
        {
            string language = LoadLanguage();
            StationUtility.Config.SystemConfig.LanguageType = language;
            LoadLanguage(language);
        }
        /// <summary>
        /// 得到当前语言
        /// </summary>
        /// <returns></returns>
        public static string LoadLanguage()
        {

            string path = imagePath + @"setting.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/setting");
            XmlNodeList list = root.ChildNodes;

            // A setting root with a default element carrying a language attribute is expected; if
            // either is missing, this ends in a NullReferenceException.
            XmlNode defaultLanguage = doc.SelectSingleNode("/setting/default");

            string language = defaultLanguage.Attributes["language"].Value;

            return language;
        }
        /// <summary>
        /// 修改当前语言
        /// </summary>
        /// <returns></returns>
        public static bool setDefaultLanguage(string language)
        {

            string path = imagePath + @"setting.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/setting");
            XmlNode defaultLanguage = doc.SelectSingleNode("/setting/default");
            XmlElement itemNode = (XmlElement)defaultLanguage;
            itemNode.SetAttribute("language", language);

            doc.Save(path);
            // Returns true whenever it completes; a failed load or save throws instead of
            // returning false.
            return true;
        }
        //加载语言
        public static Dictionary<string, string> loadLanguage(string language)
        {

            // Cleared first, so afterwards TempLanguage holds only this file's texts, and it stays
            // empty if Load below throws.
            TempLanguage.Clear();
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string path = imagePath + language + ".xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/language");
            foreach (XmlNode item in root.ChildNodes)
            {
                try
                {
                    // Comment and text nodes have null Attributes and are skipped here.
                    if (item.Attributes != null)
                    {
                        string key = item.Attributes["key"].Value;
                        string value = item.Attributes["value"].Value;
                        // An item without a key or value attribute throws NullReferenceException,
                        // and a repeated key makes Add throw; the catch skips that item, so the
                        // first occurrence of a key wins and dic and TempLanguage stay identical.
                        dic.Add(key, value);
                        TempLanguage.Add(key, value);
                    }
                }
                catch (Exception)
                {
                }
            }
            return dic;
        }


        /// <summary>
        /// Returns the child elements of the languageList entry whose file attribute equals the
        /// default language, as element name to inner text; e.g. a matching entry with a child
        /// &lt;name&gt;English&lt;/name&gt; yields name → English. A repeated child name or two
        /// matching entries make Add throw.
        /// </summary>
        public static Dictionary<string, string> loadLanguageList()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            string path = imagePath + @"setting.xml";
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNode root = doc.SelectSingleNode("/setting");
            XmlNode defaultLanguage = doc.SelectSingleNode("/setting/default");
            XmlNode xnodelanguageList = doc.SelectSingleNode("/setting/languageList");

            string language = defaultLanguage.Attributes["language"].Value;

            foreach (XmlNode item in xnodelanguageList)
            {
                string name = item.Attributes["file"].Value;
                if (name == language)
                {
                    foreach (XmlNode item2 in item.ChildNodes)
                    {
                        dic.Add(item2.Name, item[item2.Name].InnerText);
                    }
                }
            }

            return dic;
        }

    }
}
