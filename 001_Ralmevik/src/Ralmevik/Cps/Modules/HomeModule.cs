/*
 * Start-page module with no file and no data: BindData does nothing, and the panel is built on
 * first read, or again after disposal, with the current language applied.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Cps.Modules
{
    public class HomeModule : ModuleBase
    {
        public override string Name
        {
            get { return "HomeModule"; }
        }

        private frm_HomePage _panel;

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_HomePage(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }

                return _panel;
            }
        }

        /// <summary>
        /// Passes a null CpsFile to the base.
        /// </summary>
        public HomeModule(IModuleService s) : base(s, null)
        {
        }

        public override void BindData(DataLayout data)
        {
        }
    }
}
