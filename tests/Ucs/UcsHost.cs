using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.Cps;
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Tests.Ucs
{
    /// <summary>
    /// Opens a codeplug as the program does (App.Instance), shows a control in a form, reaches
    /// the boxes inside it by name.
    /// </summary>
    public class UcsHost : IDisposable
    {
        private readonly Form _form = new Form { Width = 800, Height = 650 };

        public UcsHost(DataLayout data)
        {
            Settings.Load();
            App.Instance.ModuleService = new ModuleService { I18N = new I18n("zh") };
            App.Instance.CurrentFile = data == null ? null : new CpsFile { Data = data };
        }

        /// <summary>A codeplug whose header enables every block and whose band is 400 to 480 MHz.</summary>
        public static DataLayout Codeplug()
        {
            var data = new DataLayout { BasicInfo = new ModuleDataBasicInfo { MinFreq = 400, MaxFreq = 480 } };
            for (int i = 1; i <= 18; i++)
                data.Header.ModulesInfo.Add(new DataLayout.ModuleEntry { Index = i, Enable = true });
            return data;
        }

        public T Show<T>(T control) where T : Control
        {
            _form.Controls.Add(control);
            _form.Show();
            return control;
        }

        /// <summary>The control of that name inside root, or inside the control of the name path[0] …</summary>
        public static T Find<T>(Control root, params string[] path) where T : Control
        {
            foreach (var name in path)
                root = root.Controls.Find(name, true)[0];
            return (T)root;
        }

        public void Dispose()
        {
            _form.Dispose();
            App.Instance.CurrentFile = null;
        }
    }
}
