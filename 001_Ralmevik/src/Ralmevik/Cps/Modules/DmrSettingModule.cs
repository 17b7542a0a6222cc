/*
 * Ties block 13 of a DataLayout to the DMR settings page and holds the block as MData rather than
 * Data. The page edits its own controls, so CollectValues must run to copy them into MData; a
 * disposed page has nothing left to copy.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class DmrSettingModule : ModuleBase
    {
        private frm_DMRSetting _panel;

        public DmrSettingModule(IModuleService service, CpsFile file) : base(service, file)
        {
        }

        public override string Name => "DmrSettingModule";

        public override IModulePanel ModulePanel
        {
            get
            {
                // The page is created lazily and recreated once disposed. ChangeLanguage runs
                // before the first return, so a new page starts in the current language.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_DMRSetting(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

        public ModuleDataDmrSetting MData { get; private set; }

        public override void BindData(DataLayout data)
        {
            // Block 13 holds the DMR settings; a missing block keeps the old MData.
            ModuleDataDmrSetting m = data.Get<ModuleDataDmrSetting>(13);
            if (m == null)
                return;
            // The new block replaces MData before the change is announced.
            this.MData = m;
            ThrowDataObjectChanged();
        }

        public override void CollectValues()
        {
            // Only a panel that is still alive writes its edits back.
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
