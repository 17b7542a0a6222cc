/*
 * Scan-list module: BindData keeps the ModuleDataScanList found in the layout, and the
 * FrmScanListModule panel is built when first read.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class ScanListModule : ModuleBase
    {
        private FrmScanListModule _panel;

        public ScanListModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "ScanListModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmScanListModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataScanList Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            var fields = data.Get<ModuleDataScanList>(ModuleDataType.ScanList);

            // Nothing happens on a null result: Data keeps its previous value and listeners are
            // not told.
            if (fields == null) return;

            Data = fields;

            ThrowDataObjectChanged();
        }

        public override void Dispose()
        {
            // CollectValues from the base runs before the panel is disposed and dropped; a later
            // read of ModulePanel creates a fresh one.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
