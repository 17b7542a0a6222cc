/*
 * Connects the PTT ID data block (ModuleDataPTTId, key 18) to a lazily created FrmPtt panel.
 * BindData stores the block and raises the data-changed notification, CollectValues asks a live
 * panel to write back its edits, and Dispose releases the panel.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class PTTIdModule : ModuleBase
    {
        /// <summary>
        /// The reported name is "PTTModule", which differs from the class name.
        /// </summary>
        public override string Name => "PTTModule";

        public PTTIdModule(IModuleService s, CpsFile file) : base(s, file) { }
        /// <summary>
        /// PTT手咪功能数据
        /// </summary>
        public ModuleDataPTTId Data { get; private set; }

        private FrmPtt _panel;

        public override IModulePanel ModulePanel
        {
            get
            {
                // A disposed or missing panel is rebuilt and localized on access.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new FrmPtt(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public override void BindData(DataLayout data)
        {
            ModuleDataPTTId m = data.Get<ModuleDataPTTId>(18);
            // Leaves Data as it was when the layout has no such block.
            if (m == null)
                return;
            this.Data = m;
            ThrowDataObjectChanged();
        }
        
        public override void CollectValues()
        {
            // Skipped when the panel was never created or is disposed.
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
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
