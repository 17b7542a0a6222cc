using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Newtonsoft.Json;
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Helpers;
using Ralmevik.Cps.Modules;
using Ralmevik.Cps.Parser;

namespace CPS_5RH
{
    /// <summary>
    /// The main window: the modules of the open codeplug listed on the left, the chosen module's
    /// page on the right.
    /// </summary>
    public class FormMain : Form
    {
        private readonly List<CpsModuleInfo> _moduleInfos;

        private readonly ModuleService _service;

        private List<ModuleBase> _modules = new List<ModuleBase>();

        private readonly ListBox lst_Modules = new ListBox { Name = "lst_Modules", Dock = DockStyle.Left, Width = 200, IntegralHeight = false, DisplayMember = "Caption" };

        private readonly Panel pnl_Page = new Panel { Name = "pnl_Page", Dock = DockStyle.Fill };

        public FormMain()
        {
            Text = "CPS";
            ClientSize = new Size(1100, 720);
            StartPosition = FormStartPosition.CenterScreen;

            _service = new ModuleService { I18N = new I18n(Settings.Lang) };
            App.Instance.ModuleService = _service;
            _moduleInfos = JsonConvert.DeserializeObject<List<CpsModuleInfo>>(File.ReadAllText(DataFile("modules.json")));

            var file = new ToolStripMenuItem("File");
            file.DropDownItems.Add("New", null, (s, e) => NewFile());
            file.DropDownItems.Add("Open", null, (s, e) => Pick(new OpenFileDialog(), p => OpenFile(p)));
            file.DropDownItems.Add("Save", null, (s, e) => Pick(new SaveFileDialog(), SaveFile));
            var lang = new ToolStripMenuItem("Language");
            lang.DropDownItems.Add("中文", null, (s, e) => ChangeLanguage("zh"));
            lang.DropDownItems.Add("English", null, (s, e) => ChangeLanguage("en"));
            var menu = new MenuStrip();
            menu.Items.AddRange(new ToolStripItem[] { file, lang });

            lst_Modules.SelectedIndexChanged += (s, e) => ShowModule(lst_Modules.SelectedItem as ModuleBase);
            Controls.Add(pnl_Page);
            Controls.Add(lst_Modules);
            Controls.Add(menu);
            MainMenuStrip = menu;

            NewFile();
        }

        private static string DataFile(string name)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        private static void Pick(FileDialog dialog, Action<string> action)
        {
            dialog.Filter = "CPS (*.json)|*.json";
            using (dialog)
                if (dialog.ShowDialog() == DialogResult.OK)
                    action(dialog.FileName);
        }

        /// <summary>Opens the default codeplug that ships beside the program.</summary>
        public void NewFile()
        {
            OpenFile(DataFile("default.json"));
        }

        /// <summary>Opens a codeplug; one that cannot be read is reported and the open one stays.</summary>
        public bool OpenFile(string path)
        {
            CpsFile cps;
            try
            {
                cps = JsonConvert.DeserializeObject<CpsFile>(File.ReadAllText(path));
                if (cps?.Data == null)
                    throw new InvalidDataException(path);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Error", ex.Message);
                return false;
            }

            ShowModule(null);
            _modules.ForEach(m => m.Dispose());
            App.Instance.CurrentFile = cps;
            _modules = _moduleInfos.SelectMany(info => ModuleFactory.Create(info, cps) ?? new List<ModuleBase>()).ToList();
            _modules.ForEach(m => m.BindData(cps.Data));
            lst_Modules.DataSource = _modules;
            return true;
        }

        /// <summary>Collects every module's values, then writes the codeplug.</summary>
        public void SaveFile(string path)
        {
            _modules.ForEach(m => m.CollectValues());
            File.WriteAllText(path, JsonConvert.SerializeObject(App.Instance.CurrentFile, Formatting.Indented));
        }

        public void ChangeLanguage(string name)
        {
            _service.I18N.Load(name);
            var chosen = lst_Modules.SelectedItem as ModuleBase;
            // The pages shown so far are built anew in the language: under Mono a list view that
            // was shown loses its header when it changes its column texts while hidden.
            _modules.ForEach(m => m.CollectValues());
            foreach (Control page in pnl_Page.Controls.Cast<Control>().ToList())
                page.Dispose();
            _modules.ForEach(m => m.ChangeLanguage(_service.I18N));
            ((CurrencyManager)lst_Modules.BindingContext[_modules]).Refresh();
            // Under Mono the refresh clears the list's selection; the chosen module stays chosen.
            lst_Modules.SelectedItem = chosen;
            ShowModule(chosen);
        }

        /// <summary>Pages stay inside the panel once added and are hidden while another shows.</summary>
        private void ShowModule(ModuleBase module)
        {
            var page = module?.ModulePanel as Control;
            foreach (Control other in pnl_Page.Controls)
                if (other != page)
                    other.Hide();
            if (page == null)
                return;
            if (page.Parent != pnl_Page)
                pnl_Page.Controls.Add(page);
            page.Show();
        }
    }
}
