using StationLanguage;
using StationResources;
using Xunit;

namespace StationUI.Tests
{
    /// <summary>
    /// MultiLanguage's lookup order and GetFormat, and LanguageXml's files (in the test output's Language folder).
    /// Each test puts back the texts and files it changes.
    /// </summary>
    public class LanguageRulesTests
    {
        /// <summary>
        /// Language files sit in the Language folder of the test output.
        /// </summary>
        private static string LanguageFile(string name) => Path.Combine(TestHost.BaseDirectory, "Language", name + ".xml");

        /// <summary>
        /// Runs the action, then puts back LanguageXml.TempLanguage and the named files as they were.
        /// </summary>
        private static void Restoring(Action action, params string[] files)
        {
            // A copy is taken because TempLanguage is changed in place; it is put back by Clear
            // and Add, so the same dictionary object stays in use.
            var texts = new Dictionary<string, string>(LanguageXml.TempLanguage);
            // Null marks a file that did not exist, so it is deleted afterwards.
            var contents = files.ToDictionary(f => f, f => File.Exists(LanguageFile(f)) ? File.ReadAllBytes(LanguageFile(f)) : null);
            try
            {
                action();
            }
            finally
            {
                foreach (var file in contents)
                {
                    if (file.Value == null) File.Delete(LanguageFile(file.Key)); else File.WriteAllBytes(LanguageFile(file.Key), file.Value);
                }
                LanguageXml.TempLanguage.Clear();
                foreach (var text in texts) LanguageXml.TempLanguage.Add(text.Key, text.Value);
            }
        }

        // Past the file's texts (LanguageTests): REQUEST_POD is "Request PO" in LanguageEN and "Request POD" in LangCurrent;
        // OFFLINE_TITLE is only in LangCurrent; NONE is nowhere.
        [Theory]
        [InlineData(LanguageKey.REQUEST_POD, null, "Request PO")]
        [InlineData(LanguageKey.REQUEST_POD, " ", "Request POD")]
        [InlineData(LanguageKey.OFFLINE_TITLE, null, "Unable to connect to the remote server!!")]
        [InlineData(LanguageKey.NONE, null, "NONE")]
        public void LookupTakesResourcesThenDefaultsThenTheKeyAndBlankFileTextsFallThrough(LanguageKey key, string fileText, string expected)
        {
            TestHost.Start();
            Restoring(() =>
            {
                // The key is removed, so only fileText decides; a blank text falls through to
                // LangCurrent, and a null key gives an empty string.
                LanguageXml.TempLanguage.Remove(key.ToString());
                if (fileText != null) LanguageXml.TempLanguage.Add(key.ToString(), fileText);
                Assert.Equal(expected, MultiLanguage.GetString(key));
                Assert.Equal(expected, MultiLanguage.GetString(key.ToString()));
                if (key == LanguageKey.NONE) Assert.Equal("", MultiLanguage.GetString(null));
            });
        }

        [Fact]
        public void GetFormatFillsTheLookedUpTextWithEachArgument()
        {
            TestHost.Start();
            Restoring(() =>
            {
                var key = LanguageKey.OPERATION_ORDER_NO;
                // Each pattern uses its placeholders in reverse, so every argument must land at
                // its own index.
                LanguageXml.TempLanguage[key.ToString()] = "<{0}>";
                Assert.Equal("<a>", MultiLanguage.GetFormat(key, "a"));
                LanguageXml.TempLanguage[key.ToString()] = "<{1}{0}>";
                Assert.Equal("<ba>", MultiLanguage.GetFormat(key, "a", "b"));
                LanguageXml.TempLanguage[key.ToString()] = "<{2}{1}{0}>";
                Assert.Equal("<cba>", MultiLanguage.GetFormat(key, "a", "b", "c"));
                LanguageXml.TempLanguage[key.ToString()] = "<{3}{2}{1}{0}>";
                Assert.Equal("<dcba>", MultiLanguage.GetFormat(key, "a", "b", "c", "d"));
            });
        }

        [Fact]
        public void LoadLanguageReplacesTheTextsKeepsTheFirstValueOfAKeyAndSkipsBadItems()
        {
            TestHost.Start();
            Restoring(() =>
            {
                // The duplicate A keeps "first", the item without a key is skipped and the comment
                // is ignored.
                File.WriteAllText(LanguageFile("rulestest"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><language><!-- note -->" +
                    "<item key=\"A\" value=\"first\" /><item key=\"A\" value=\"second\" /><item value=\"no key\" /><item key=\"B\" value=\"b\" /></language>");
                // OLD must be gone afterwards: loading replaces the texts and does not merge them.
                LanguageXml.TempLanguage["OLD"] = "old";
                var texts = LanguageXml.loadLanguage("rulestest");
                var expected = new Dictionary<string, string> { ["A"] = "first", ["B"] = "b" };
                Assert.Equal(expected, texts);
                Assert.Equal(expected, LanguageXml.TempLanguage);
            }, "rulestest");
        }

        [Fact]
        public void LoadLanguageCopiesTheFileTextsIntoLangCurrentByName()
        {
            TestHost.Start();
            // Restoring does not cover LangCurrent fields, so LOADING is put back here.
            string loading = LangCurrent.LOADING, close = LangCurrent.CLOSE;
            try
            {
                Restoring(() =>
                {
                    // NOT_A_FIELD names no field, so it is skipped and CLOSE keeps its value.
                    File.WriteAllText(LanguageFile("rulestest"), "<language><item key=\"LOADING\" value=\"Wait\" /><item key=\"NOT_A_FIELD\" value=\"x\" /></language>");
                    LanguageXml.LoadLanguage("rulestest");
                    Assert.Equal("Wait", LangCurrent.LOADING);
                    Assert.Equal(close, LangCurrent.CLOSE);
                }, "rulestest");
            }
            finally
            {
                LangCurrent.LOADING = loading;
            }
        }

        [Fact]
        public void SaveLanguageListWritesExactlyThePairsGiven()
        {
            TestHost.Start();
            Restoring(() =>
            {
                File.WriteAllText(LanguageFile("rulestest"), "<language><item key=\"GONE\" value=\"x\" /></language>");
                // A quote and a non-ASCII text must come back unchanged, and GONE must not remain.
                var pairs = new Dictionary<string, string> { ["X"] = "1 \"one\"", ["Y"] = "二" };
                LanguageXml.saveLanguageList("rulestest", pairs);
                Assert.Equal(pairs, LanguageXml.loadLanguage("rulestest"));
            }, "rulestest");
        }

        [Fact]
        public void SetDefaultLanguageChangesTheCurrentLanguageAndItsListEntry()
        {
            TestHost.Start();
            Restoring(() =>
            {
                // Without a name, LoadLanguage returns the language in setting.xml.
                Assert.Equal("english", LanguageXml.LoadLanguage());
                Assert.Equal(new Dictionary<string, string> { ["name"] = "English" }, LanguageXml.loadLanguageList());
                Assert.True(LanguageXml.setDefaultLanguage(LanguageType.CHINESE));
                Assert.Equal("chinese", LanguageXml.LoadLanguage());
                Assert.Equal(new Dictionary<string, string> { ["name"] = "中文" }, LanguageXml.loadLanguageList());
            }, "setting");
        }

        [Fact]
        public void InisChineseLanguageWritesEveryLangCurrentFieldInPlaceOfTheFileItems()
        {
            TestHost.Start();
            Restoring(() =>
            {
                // STRAY must not remain: the file is rewritten from LangCurrent alone.
                File.WriteAllText(LanguageFile("chinese"), "<language><item key=\"STRAY\" value=\"x\" /></language>");
                LanguageXml.InisChineseLanguage();
                // Every LangCurrent field is static, so each is read with a null target.
                var expected = typeof(LangCurrent).GetFields().ToDictionary(f => f.Name, f => f.GetValue(null).ToString());
                Assert.Equal(expected, LanguageXml.loadLanguage("chinese"));
            }, "chinese");
        }
    }
}
