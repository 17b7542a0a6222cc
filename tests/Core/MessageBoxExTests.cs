/*
 * Checks that Confirm looks up both its title and its text in the current language.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Helpers;
using Xunit;

namespace Ralmevik.Tests.Core
{
    public class MessageBoxExTests
    {
        [Fact]
        public void Confirm_ShowsTheTitleAndTextOfTheLanguage()
        {
            IModuleService before = App.Instance.ModuleService;
            // Swaps in an English service on the shared App instance; it is put back before the
            // asserts, so a failing assert leaves it unchanged.
            App.Instance.ModuleService = new ModuleService { I18N = new I18n("en") };
            var texts = new List<string>();

            var titles = MessageBoxes.Answering(() => MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelAllConfirm"), DialogResult.Yes, texts);
            App.Instance.ModuleService = before;

            Assert.Equal(new[] { "Confirm" }, titles);
            Assert.Equal(new[] { "Delete all roaming lists?" }, texts);
        }
    }
}
