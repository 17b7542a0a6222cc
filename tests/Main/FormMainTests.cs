/*
 * Drives the main window through its module list, its page panel, saving and opening a codeplug,
 * and switching the language, checking the shared App.Instance state after each step. Each test
 * gets a fresh FormMain from the field initializer, and xUnit calls Dispose after the test to free
 * it. The current codeplug lives in App.Instance.CurrentFile, so the file tests compare that
 * object before and after an action. AssertCaptions is shared by the startup and language tests:
 * it loads an I18n for the given language and checks each list entry's text against the key made
 * of the module name plus ".Caption".
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CPS_5RH;
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Modules;
using Xunit;

namespace Ralmevik.Tests.Main
{
    public class FormMainTests : IDisposable
    {
        private readonly FormMain _form = new FormMain();

        /// <summary>
        /// Controls.Find with true searches nested containers too, and [0] throws if no control has
        /// that name.
        /// </summary>
        private ListBox Modules => (ListBox)_form.Controls.Find("lst_Modules", true)[0];

        private Panel Page => (Panel)_form.Controls.Find("pnl_Page", true)[0];

        public void Dispose()
        {
            _form.Dispose();
        }

        private void AssertCaptions(string lang)
        {
            var texts = new I18n(lang);
            // Cast throws if any list item is not a ModuleBase.
            var listed = Modules.Items.Cast<ModuleBase>().ToList();
            Assert.Equal(App.Instance.CurrentFile.Data.Header.ModulesInfo.Count + 1, listed.Count);
            foreach (var module in listed)
                Assert.Equal(texts.GetString(module.Name + ".Caption"), Modules.GetItemText(module));
        }

        [Fact]
        public void Start_ListsEveryEnabledModuleUnderItsCaption()
        {
            AssertCaptions(Settings.Lang);
        }

        [Fact]
        public void ChoosingAModule_ShowsItsPage()
        {
            // Showing the form first creates the window handles, so the selection below runs
            // through a live list box.
            _form.Show();
            var module = Modules.Items.Cast<ModuleBase>().First(m => m.Name == "RoamingModule");
            Modules.SelectedItem = module;
            var page = (Control)module.ModulePanel;
            // The chosen page must sit in the page panel and be its only visible child; every
            // other page in the panel stays hidden.
            Assert.Same(Page, page.Parent);
            Assert.True(page.Visible);
            Assert.All(Page.Controls.Cast<Control>().Where(c => c != page), c => Assert.False(c.Visible));
        }

        [Fact]
        public void SaveThenOpen_GivesBackAnEditedValue()
        {
            string path = Path.GetTempFileName();
            App.Instance.CurrentFile.Data.Channel.ChannelList[0].Name = "Edited";
            _form.SaveFile(path);
            // NewFile replaces the current codeplug, so the name is back to its default until the
            // saved file is reopened.
            _form.NewFile();
            Assert.NotEqual("Edited", App.Instance.CurrentFile.Data.Channel.ChannelList[0].Name);

            Assert.True(_form.OpenFile(path));
            Assert.Equal("Edited", App.Instance.CurrentFile.Data.Channel.ChannelList[0].Name);
            File.Delete(path);
        }

        [Fact]
        public void OpeningABrokenFile_KeepsTheOpenCodeplug()
        {
            string path = Path.GetTempFileName();
            // The JSON is cut off, so reading the file fails.
            File.WriteAllText(path, "{ \"Data\": [ broken");
            var open = App.Instance.CurrentFile;

            // OpenFile reports the failure in a message box; Answering closes it and collects its
            // title, otherwise the modal box would block the test.
            var titles = MessageBoxes.Answering(() => Assert.False(_form.OpenFile(path)));
            Assert.Same(open, App.Instance.CurrentFile);
            // Exactly one box is expected, titled with the "G.Error" text of the current language.
            Assert.Equal(new[] { new I18n(Settings.Lang).GetString("G.Error") }, titles);
            File.Delete(path);
        }

        [Fact]
        public void SwitchingTheLanguage_RelabelsTheCaptions()
        {
            _form.Show();
            var chosen = Modules.Items.Cast<ModuleBase>().First(m => m.Name == "ChannelModule");
            Modules.SelectedItem = chosen;
            // Relabelling must keep both the selected module and its visible page.
            _form.ChangeLanguage("en");
            AssertCaptions("en");
            Assert.Same(chosen, Modules.SelectedItem);
            Assert.True(((Control)chosen.ModulePanel).Visible);
            var home = (Control)Modules.Items.Cast<ModuleBase>().First(m => m.Name == "HomeModule").ModulePanel;
            // Mono's browser keeps no address, so the page's home file is checked to ship instead.
            Assert.Equal(DockStyle.Fill, home.Controls.OfType<WebBrowser>().Single().Dock);
            // The home page file is looked up in a "home" folder beside the test binaries, named
            // with the language prefix.
            Assert.True(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "home", "en-index.html")));
            _form.ChangeLanguage("zh");
            // Switching back to "zh" checks that the relabelling works in both directions.
            AssertCaptions("zh");
        }
    }
}
