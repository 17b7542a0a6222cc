/*
 * Wraps the GPS section of a CPS file as a module: BindData takes the ModuleDataGPS block into
 * MData and raises the data-changed notice. The panel is created on first request and reads its
 * edits back through CollectValues.
 */
using Ralmevik.Cps.Data;
using Ralmevik.Cps.Core;

namespace Ralmevik.Cps.Modules
{
    public class GPSModule : ModuleBase
    {
        frm_GPSModule _panel;

        public override string Name
        {
            get { return "GPSModule"; }
        }

        public override IModulePanel ModulePanel
        {
            get
            {
                // A disposed panel is replaced by a new one, translated to the current I18N before
                // it is handed out.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_GPSModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public GPSModule(IModuleService s, CpsFile file) : base(s, file)
        {
            
        }

        #region Module Data

        public ModuleDataGPS MData
        {
            get;
            private set;
        }

        #endregion

        public override void BindData(DataLayout data)
        {
            ModuleDataGPS mdGPSInfo = data.Get<ModuleDataGPS>(DataType.ModuleGPS);
            // Without a GPS block, MData and the panel stay as they were.
            if (mdGPSInfo == null) return;

            this.MData = mdGPSInfo;
            // 通知界面刷新显示
            this.ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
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
