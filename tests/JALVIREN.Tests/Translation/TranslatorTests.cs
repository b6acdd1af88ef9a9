using JALVIREN.Framework.Translation;
using JALVIREN.Tests.Security;
using Xunit;

namespace JALVIREN.Tests.Translation
{
    /// <summary>
    /// Translator through TranslationFAC, 019's WCF proxy and 020 on the seed rows of
    /// database/030_translation.sql (language 1 Dutch, 3 German).
    /// </summary>
    [Collection("JALVIREN services")]
    public class TranslatorTests
    {
        private readonly ServiceHostFixture Services;

        public TranslatorTests(ServiceHostFixture services)
        {
            Services = services;
        }

        [Fact]
        public void TranslateLabelGivesTheLanguagesTextElseTheBaseDescriptionElseTheDefault()
        {
            Assert.Equal("Annuleren", Services.Call(() => Translator.TranslateLabel(1, 1, "default")));
            Assert.Equal("Confirm", Services.Call(() => Translator.TranslateLabel(3, 2, "default")));
            Assert.Equal("default", Services.Call(() => Translator.TranslateLabel(3, 999, "default")));
        }
    }
}
