/*
 * Connects the one-key call data (ModuleDataPushToCall, key 14) to a lazily created frm_OneKeyCall
 * panel. It keeps the data in MData and has no CollectValues override, so nothing here asks the
 * panel to write values back.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class OneKeyCallModule : ModuleBase
    {
        private frm_OneKeyCall _panel;
        public OneKeyCallModule(IModuleService service, CpsFile file):base(service, file)
        { }

        public override string Name => "OneKeyCallModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // Rebuilt and localized when missing or disposed.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_OneKeyCall(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataPushToCall MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            //获取一键呼叫数据
            ModuleDataPushToCall m = data.Get<ModuleDataPushToCall>(14);
            // With no such block in the layout, MData keeps its old value and the panel is not
            // notified.
            if (m == null)
                return;
            this.MData = m;
            ThrowDataObjectChanged();
        }
        /// <summary>
        /// Base cleanup runs first, then the cached panel is disposed and dropped.
        /// </summary>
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
