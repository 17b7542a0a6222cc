/*
 * Connects the encryption data of a CPS file to a frm_MimaListModule panel. It creates the panel
 * lazily, binds the ModuleDataEncrypt found under key 10, collects the panel's edits and disposes
 * the panel with the module.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class MimaListModule : ModuleBase
	{
        private frm_MimaListModule _panel;
        public MimaListModule(IModuleService service, CpsFile file) : base(service, file)
        { }

        public override string Name => "MimaListModule";

        public ModuleDataEncrypt Data { get; private set; }

        public override IModulePanel ModulePanel
        {
            get
            {
                // Recreated and localized whenever the cached panel is missing or disposed.
                if (_panel == null || _panel.IsDisposed)
                {
                    _panel = new frm_MimaListModule(this);
                    _panel.ChangeLanguage(ModuleService.I18N);
                }
                return _panel;
            }
        }

		public override void BindData(DataLayout data)
		{
            ModuleDataEncrypt m = data.Get<ModuleDataEncrypt>(10);
			// A missing block leaves Data unchanged and raises no change event.
			if (m == null)
				return;
			this.Data = m;
			ThrowDataObjectChanged();
		}

		public override void CollectValues()
        {
            // Only a live panel has values to push back into Data.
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
