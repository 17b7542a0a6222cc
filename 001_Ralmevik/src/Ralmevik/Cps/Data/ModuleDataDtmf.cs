using CPS_A6.Data;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 11: the DTMF system parameters, as DatDtmfSysInfo holds them.
    /// </summary>
    public class ModuleDataDtmf : DatDtmfSysInfo
    {
    }
}
