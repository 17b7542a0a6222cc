using CPS_A6.Data;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 16: the menu switches and hang time, as DatMenuCfgInfo holds them.
    /// </summary>
    public class ModuleDataMenu : DatMenuCfgInfo
    {
    }
}
