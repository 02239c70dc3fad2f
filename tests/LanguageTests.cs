using StationLanguage;
using StationResources;
using Xunit;

namespace StationUI.Tests
{
    public class LanguageTests
    {
        /// <summary>
        /// The start loads Language/setting.xml's language file; its text comes before the resources and defaults
        /// (the Chinese default of WARNING).
        /// </summary>
        [Fact]
        public void LookupTakesTheLanguageFileOfTheSettingFirst()
        {
            TestHost.Start();
            Assert.Equal("Warning", MultiLanguage.GetString(LanguageKey.WARNING));
            Assert.Equal("Warning", MultiLanguage.GetString("WARNING"));
        }
    }
}
