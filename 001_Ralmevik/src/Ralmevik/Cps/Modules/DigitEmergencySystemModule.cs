/*
 * Ties block 12 of a DataLayout to a PropertyGrid page that edits Data in place, so no
 * CollectValues step is needed. The page reads Data through a delegate, so each refresh shows the
 * block bound at that moment.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class DigitEmergencySystemModule : ModuleBase
    {
        private FrmDigitEmergencySystemModule _panel;

        public DigitEmergencySystemModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "DigitEmergencySystemModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmDigitEmergencySystemModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataDigitEmergencySystem Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            // Block 12 holds the emergency systems; a missing block keeps the old Data.
            ModuleDataDigitEmergencySystem m = data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem);
            if (m == null)
                return;
            // Data is replaced before ThrowDataObjectChanged, so whatever that call triggers reads
            // the new block. On a null block neither step happens and the page keeps the old
            // object.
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
