/*
 * Connects the receive-group data (ModuleDataRg, key 9) to FrmRcvGroupModule. BindData stores the
 * block and raises the data-changed notification, which the panel handles by rebuilding its lists.
 * There is no CollectValues override, because the panel edits the RgInfo objects in Data directly.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class RcvGroupModule : ModuleBase
    {
        private FrmRcvGroupModule _panel;
        public RcvGroupModule(IModuleService service, CpsFile file):base(service, file)
        {
            
        }
        public override string Name => "RcvGroupModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // The panel is localized right after it is created, which also gives it the I18n
                // instance it needs before a group is selected.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmRcvGroupModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataRg Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            //获取组播设置数据容器
            ModuleDataRg m = data.Get<ModuleDataRg>(9);
            // Without a receive-group block, Data stays as it was and no notification is sent.
            if (m == null)
                return;
            this.Data = m;
            ThrowDataObjectChanged();
        }

        public override void Dispose()
        {
            // Base cleanup runs before the panel is disposed and dropped.
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
