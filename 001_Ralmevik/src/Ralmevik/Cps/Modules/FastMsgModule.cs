/*
 * Connects the layout's short message block to a lazily built panel. The block is read through the
 * Msg property rather than by type lookup. BindData stores it in Data and calls
 * ThrowDataObjectChanged, and Dispose drops the panel so the next ModulePanel access rebuilds it.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
	public class FastMsgModule : ModuleBase
	{
		private frm_FastMsgModule _panel;

		public ModuleDataShortMessage Data { get; private set; }

		public FastMsgModule(IModuleService service, CpsFile file)
		  : base(service, file)
		{
		}

		public override string Name
		{
			get { return "FastMsgModule"; }
		}

		public override IModulePanel ModulePanel
		{
			get
			{
				if (_panel == null || _panel.IsDisposed)
				{
					_panel = new frm_FastMsgModule(this);
					_panel.ChangeLanguage(ModuleService.I18N);
				}
				return _panel;
			}
		}

		public override void BindData(DataLayout data)
		{
			ModuleDataShortMessage msg = data.Msg;
			// A null block leaves Data unchanged.
			if (msg == null) { return; }
			this.Data = msg;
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
