using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Tests.Modules
{
    /// <summary>
    /// Joins a page as the program does: settings and language loaded, a codeplug whose header has
    /// an enabled entry per block, the module made by ModuleFactory and bound to the codeplug, and
    /// its page shown in a window.
    /// </summary>
    internal static class Pages
    {
        /// <summary>A codeplug with every block, made the current file.</summary>
        public static CpsFile NewFile()
        {
            Settings.Load();
            App.Instance.ModuleService = new ModuleService { I18N = new I18n("zh") };
            var data = new DataLayout
            {
                BasicInfo = new ModuleDataBasicInfo { MinFreq = 400, MaxFreq = 480 }, Bc = new ModuleDataBaseConfigs(),
                Zone = new ModuleDataZone(), Msg = new ModuleDataShortMessage(), Ct = new ModuleDataContact(),
                ScanList = new ModuleDataScanList(), Channel = new ModuleDataChannel(), KeyFunc = new ModuleDataKF(),
                Rg = new ModuleDataRg(), Enpt = new ModuleDataEncrypt(), Dtmf = new ModuleDataDtmf(),
                EmergencySystem = new ModuleDataDigitEmergencySystem(), Dmr = new ModuleDataDmrSetting(),
                PushToCall = new ModuleDataPushToCall(), GPS = new ModuleDataGPS(), Menu = new ModuleDataMenu(),
                Roaming = new ModuleDataRoaming(), PTTId = new ModuleDataPTTId()
            };
            for (int i = 1; i <= 18; i++)
                data.Header.ModulesInfo.Add(new DataLayout.ModuleEntry { Index = i, Enable = true });
            App.Instance.CurrentFile = new CpsFile { Data = data };
            return App.Instance.CurrentFile;
        }

        /// <summary>The module of the module-list entry, bound to the file.</summary>
        public static T Module<T>(CpsFile file, int idx, string name) where T : ModuleBase
        {
            var module = (T)ModuleFactory.Create(new CpsModuleInfo { Idx = idx, ModuleName = name }, file).Single();
            module.BindData(file.Data);
            return module;
        }

        /// <summary>The module's page, shown in a window that the caller disposes.</summary>
        public static T Show<T>(ModuleBase module, out Form host) where T : Form
        {
            var page = (T)module.ModulePanel;
            host = new Form { ClientSize = new Size(1000, 700) };
            host.Controls.Add(page);
            page.Show();
            host.Show();
            Application.DoEvents();
            return page;
        }

        public static T Find<T>(this Control page, string name) where T : Control
        {
            return (T)page.Controls.Find(name, true).Single();
        }

        public static void ClickTool(this Control page, string toolStrip, string button)
        {
            page.Find<ToolStrip>(toolStrip).Items[button].PerformClick();
        }

        /// <summary>
        /// Raises the list's checked event for a row, as Windows does for each checked row that a
        /// rebuild adds (Mono raises none there).
        /// </summary>
        public static void RaiseItemChecked(this ListView list, int row)
        {
            typeof(ListView).GetMethod("OnItemChecked", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(list, new object[] { new ItemCheckedEventArgs(list.Items[row]) });
        }
    }
}
