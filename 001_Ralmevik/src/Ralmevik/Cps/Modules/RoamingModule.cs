/*
 * Roaming module: BindData stores the roaming data as MData and raises DataObjectChanged, and its
 * frm_RoamingModule panel is built on demand.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class RoamingModule : ModuleBase
    {
        public RoamingModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "RoamingModule";

        private frm_RoamingModule _panel;

        public override IModulePanel ModulePanel
        {
            get
            {
                // A panel disposed elsewhere is replaced on the next read, and the new one gets
                // the current language.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_RoamingModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataRoaming MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            var fields = data.Get<ModuleDataRoaming>(ModuleDataType.Roaming);

            // With no roaming data in the layout, MData keeps its old value and no event fires.
            if (fields == null) return;

            MData = fields;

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
