/*
 * Ties block 11 of a DataLayout to a PropertyGrid page. The grid edits Data in place, so this
 * module has no CollectValues override. Dispose releases the page after the base cleanup and
 * clears the field, so a later ModulePanel read builds a new page.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class DtmfSysModule : ModuleBase
    {
        private FrmDtmfSysModule _panel;

        public DtmfSysModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "DtmfSysModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // A never-built or a disposed panel both lead to a fresh FrmDtmfSysModule in the
                // current language.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmDtmfSysModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataDtmf Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            // Block 11 holds the DTMF system; a missing block keeps the old Data.
            ModuleDataDtmf m = data.Get<ModuleDataDtmf>(11);
            if (m == null)
                return;
            this.Data = m;
            ThrowDataObjectChanged();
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
