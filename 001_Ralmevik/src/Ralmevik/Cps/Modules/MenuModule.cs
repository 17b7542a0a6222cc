/*
 * Exposes the menu settings block of a loaded CPS file to a lazily created frm_Menu panel.
 * BindData pulls the ModuleDataMenu from the layout and notifies the panel through
 * ThrowDataObjectChanged. CollectValues asks a live panel to write its edits back, and Dispose
 * releases the panel.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class MenuModule:ModuleBase
    {
        private frm_Menu _panel;
        public MenuModule(IModuleService service, CpsFile file):base(service, file) { }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A panel that was closed and disposed is rebuilt and localized on next access.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_Menu(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override string Name => "MenuModule";

        public ModuleDataMenu Data { get;private set; }

        public override void BindData(DataLayout data)
        {
            //获取菜单功能数据
            ModuleDataMenu m = data.Get<ModuleDataMenu>(16);
            // If the layout has no such block, the previous Data is kept and no change is
            // announced.
            if (m == null)
                return;
            this.Data = m;
            ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Skipped when the panel was never opened or is disposed, since then there are no
            // edits to collect.
            if(_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
