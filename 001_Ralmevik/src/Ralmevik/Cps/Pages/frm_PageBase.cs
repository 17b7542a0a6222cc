using System;
using System.Windows.Forms;

using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Pages
{
    /// <summary>
    /// The base of every module page: a borderless form that the main window hosts, refreshed
    /// when its module's data object changes.
    /// </summary>
    public class frm_PageBase : Form, IModulePanel
    {
        private readonly IModule _module;

        public frm_PageBase(IModule module)
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            _module = module;
            _module.DataObjectChanged += Module_DataObjectChanged;
        }

        public virtual void ChangeLanguage(I18n lang)
        {
        }

        public virtual void CollectValues()
        {
        }

        protected virtual void Module_DataObjectChanged(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _module.DataObjectChanged -= Module_DataObjectChanged;
            base.Dispose(disposing);
        }
    }
}
