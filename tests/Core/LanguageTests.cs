/*
 * Checks translation lookup per language and the relabelling of choice texts when the language
 * changes.
 */
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Xunit;

namespace Ralmevik.Tests.Core
{
    public class LanguageTests
    {
        [Fact]
        public void GetString_GivesTheTextOfEachLanguageAndTheKeyForAMissingKey()
        {
            Assert.Equal("确认", new I18n("zh").GetString("G.ConfirmTitle"));
            Assert.Equal("Confirm", new I18n("en").GetString("G.ConfirmTitle"));
            // A missing key comes back as the key itself.
            Assert.Equal("No.Such.Key", new I18n("en").GetString("No.Such.Key"));
        }

        [Fact]
        public void ChangeLanguage_TakesTheTextOfTheTokenAndKeepsTheTextForAnEmptyToken()
        {
            var call = new LangchangeAbleText<byte> { Value = 0, Text = "呼叫", TextToken = "OneKeyCallModel.PtaTypes.0" };
            // An empty token leaves a Text that was set directly, so it must survive the change.
            var name = new LangchangeAbleText<ushort> { Value = 3, Text = "Group 3", TextToken = "" };

            call.ChangeLanguage(new I18n("en"));
            name.ChangeLanguage(new I18n("en"));

            // ToString gives the translated Text.
            Assert.Equal("Call", call.ToString());
            Assert.Equal("Group 3", name.Text);
        }
    }
}
