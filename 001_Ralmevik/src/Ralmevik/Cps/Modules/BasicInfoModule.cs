/*
 * Ties block 1 of a DataLayout to a PropertyGrid page that shows whatever Data holds. There is no
 * CollectValues override because the grid writes each edit straight into Data.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class BasicInfoModule : ModuleBase
    {
        private FrmBasicInfoModule _panel;

        public BasicInfoModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "BasicInfoModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // A never-built or disposed panel is replaced here, and the new one is switched to
                // the current language before it is returned.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmBasicInfoModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataBasicInfo Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            // Block 1 holds the basic information; a missing block keeps the old Data.
            ModuleDataBasicInfo m = data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);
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
