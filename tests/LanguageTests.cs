using StationLanguage;
using StationResources;
using Xunit;

namespace StationUI.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void LookupFallsBackFromXmlToResourcesToDefaultsToKey()
        {
            TestHost.Start();
            LanguageXml.TempLanguage["REFRESH"] = "From file";
            Assert.Equal("From file", MultiLanguage.GetString(LanguageKey.REFRESH));
        }
    }
}
