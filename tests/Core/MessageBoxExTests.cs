using System.Reflection;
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
            App.Instance.ModuleService = new ModuleService { I18N = new I18n("en") };
            string title = null, text = null;
            // The box is modal: a timer started before it finds it, reads it and closes it. Under
            // Mono the box paints its text from the private field msgbox_text.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    return;
                timer.Stop();
                Form box = Application.OpenForms[0];
                title = box.Text;
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                box.Close();
            };
            timer.Start();

            MessageBoxEx.Confirm("G.ConfirmTitle", "RoamingModule.DelAllConfirm");
            App.Instance.ModuleService = before;

            Assert.Equal("Confirm", title);
            Assert.Equal("Delete all roaming lists?", text);
        }
    }
}
