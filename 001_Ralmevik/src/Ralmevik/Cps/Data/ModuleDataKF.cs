using System.Collections.Generic;

using CPS_A6.Data;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 8: the functions of the programmable keys, short and long press, one entry a key.
    /// </summary>
    public class ModuleDataKF
    {
        public List<DatKeySetInfo> List { get; set; } = new List<DatKeySetInfo>();
    }
}
