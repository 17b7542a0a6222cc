/*
 * Binds each module to a frm_PropertyGridPage by passing a delegate that reads the module's data
 * property. The delegate reads the property again on every refresh, so a module that swaps in a
 * new block gets the new object shown, not the one present when the page was built.
 */
using Ralmevik.Cps.Pages;

namespace Ralmevik.Cps.Modules
{
    // The pages of the modules that have no layout of their own: each shows its module's data
    // object in a PropertyGrid.

    public class FrmZoneModule : frm_PropertyGridPage
    {
        /// <summary>
        /// The lambda captures the module, not its Data. A null Data at construction therefore only
        /// leaves the grid empty until a block is bound.
        /// </summary>
        public FrmZoneModule(ZoneModule m) : base(m, () => m.Data)
        {
        }
    }

    public class frm_FastMsgModule : frm_PropertyGridPage
    {
        public frm_FastMsgModule(FastMsgModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmPCallModule : frm_PropertyGridPage
    {
        public FrmPCallModule(PCallModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmScanListModule : frm_PropertyGridPage
    {
        public FrmScanListModule(ScanListModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmButtonsModule : frm_PropertyGridPage
    {
        public FrmButtonsModule(KeyFuncModule m) : base(m, () => m.Data)
        {
        }
    }

    public class frm_MimaListModule : frm_PropertyGridPage
    {
        public frm_MimaListModule(MimaListModule m) : base(m, () => m.Data)
        {
        }
    }

    public class frm_Menu : frm_PropertyGridPage
    {
        public frm_Menu(MenuModule m) : base(m, () => m.Data)
        {
        }
    }

    public class frm_GPSModule : frm_PropertyGridPage
    {
        /// <summary>
        /// The GPS module exposes its block as MData, so this page reads that property instead of
        /// Data.
        /// </summary>
        public frm_GPSModule(GPSModule m) : base(m, () => m.MData)
        {
        }
    }

    public class FrmPtt : frm_PropertyGridPage
    {
        public FrmPtt(PTTIdModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmBasicInfoModule : frm_PropertyGridPage
    {
        public FrmBasicInfoModule(BasicInfoModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmDtmfSysModule : frm_PropertyGridPage
    {
        public FrmDtmfSysModule(DtmfSysModule m) : base(m, () => m.Data)
        {
        }
    }

    public class FrmDigitEmergencySystemModule : frm_PropertyGridPage
    {
        public FrmDigitEmergencySystemModule(DigitEmergencySystemModule m) : base(m, () => m.Data)
        {
        }
    }
}
