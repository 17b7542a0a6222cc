/*
 * Connects the channel block of a loaded layout to an editing panel. BindData fetches the block by
 * its module type byte, stores it in MData and calls ThrowDataObjectChanged, while ModulePanel
 * builds the panel lazily and rebuilds it once disposed.
 */
using Ralmevik.Cps.Core;
using Ralmevik.Cps.Data;

namespace Ralmevik.Cps.Modules
{
    public class ChannelModule : ModuleBase
	{
		private frm_ChannelModule _panel;

		public ModuleDataChannel MData { get; private set; }

		public ChannelModule(IModuleService service, CpsFile file)
		  : base(service, file)
		{
		}

		public override string Name
		{
			get { return "ChannelModule"; }
		}

		public override IModulePanel ModulePanel
		{
			get
			{
				if (_panel == null || _panel.IsDisposed)
				{
					_panel = new frm_ChannelModule(this);
					_panel.ChangeLanguage(ModuleService.I18N);
				}
				return _panel;
			}
		}

		public override void BindData(DataLayout data)
		{
			ModuleDataChannel chn = data.Get<ModuleDataChannel>((byte)ModuleType.CHANNEL);
			// Without a channel block, MData keeps its previous value and no change call is made.
			if (chn == null) { return; }
			this.MData = chn;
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
