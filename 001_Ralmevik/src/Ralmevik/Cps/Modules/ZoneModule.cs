/*
 * Zone module: BindData takes ModuleDataZone from the layout with key 3 and publishes it as Data,
 * and FrmZoneModule is its lazily built panel.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Parser;

namespace Ralmevik.Cps.Modules
{
    public class ZoneModule : ModuleBase
    {
        public ZoneModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        private FrmZoneModule _panel;

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmZoneModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override string Name => "ZoneModule";

        public ModuleDataZone Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            var fields = data.Get<ModuleDataZone>(3);

            // Missing zone data keeps the earlier Data and raises no DataObjectChanged.
            if (fields == null)
                return;

            Data = fields;

            ThrowDataObjectChanged();
        }

        public override void Dispose()
        {
            // Disposes in two steps: base first so CollectValues still sees the panel, then the
            // panel, nulled so a new one can be built.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
