/*
 * Connects the key function block, fetched by the KEYFUNC type byte, to a lazily built buttons
 * panel. BindData stores it in Data and calls ThrowDataObjectChanged only when the block exists.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;


namespace Ralmevik.Cps.Modules
{
	public class KeyFuncModule : ModuleBase
	{
		private FrmButtonsModule _panel;

		public ModuleDataKF Data { get; private set; }

		public KeyFuncModule(IModuleService service, CpsFile file)
		  : base(service, file)
		{
		}

		public override string Name
		{
			// The reported name is ButtonsModule, not the class name, so any lookup by Name must
			// use this string.
			get { return "ButtonsModule"; }
		}

		public override IModulePanel ModulePanel
		{
			get
			{
				if (_panel == null || _panel.IsDisposed)
				{
					_panel = new FrmButtonsModule(this);
					_panel.ChangeLanguage(ModuleService.I18N);
				}
				return _panel;
			}
		}

		public override void BindData(DataLayout data)
		{
			ModuleDataKF kf = data.Get<ModuleDataKF>((byte)ModuleType.KEYFUNC);
			if (kf == null) { return; }
			this.Data = kf;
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
