using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 14: the one-touch calls, one entry a key.
    /// </summary>
    public class ModuleDataPushToCall
    {
        public List<OneTouchAccesInfo> List { get; set; } = new List<OneTouchAccesInfo>();
    }
}
