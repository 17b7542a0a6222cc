/*
 * Contact-data module: binds ModuleDataContact from the layout and shows it through a lazily built
 * FrmPCallModule panel, raising DataObjectChanged when data arrives.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class PCallModule : ModuleBase
    {
        private FrmPCallModule _panel;

        public PCallModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "PCallModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmPCallModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }

                return _panel;
            }
        }

        public ModuleDataContact Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            // A null result leaves the previous Data in place and raises no change event.
            var fields = data.Get<ModuleDataContact>(5);

            if (fields == null)
                return;

            Data = fields;
            ThrowDataObjectChanged();
        }

        public override void Dispose()
        {
            // Base first, so CollectValues runs while the panel still exists; the field is then
            // cleared so the next ModulePanel read builds a new panel.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
