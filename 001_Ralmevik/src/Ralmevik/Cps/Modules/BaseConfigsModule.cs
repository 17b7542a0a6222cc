/*
 * Ties block 2 of a DataLayout to its page. BindData swaps the block in as Data, the page is built
 * on first use and reads Data, and CollectValues copies the page's control values back into Data.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class BaseConfigsModule : ModuleBase
    {
        private FrmBaseConfigsModule _panel;

        public BaseConfigsModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "BaseConfigsModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // A disposed panel is replaced on the next read. Each new one gets the current
                // language at once, since its constructor leaves the designer texts in place.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmBaseConfigsModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataBaseConfigs Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            // Block 2 holds the base configs; a missing block keeps the old Data.
            ModuleDataBaseConfigs m = data.Get<ModuleDataBaseConfigs>(2);
            if (m == null)
                return;
            this.Data = m;
            ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Only a panel that is still alive writes its edits back.
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }

        public override void Dispose()
        {
            // Disposing the panel also unhooks it from this module's DataObjectChanged, so a stale
            // page no longer refreshes.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
