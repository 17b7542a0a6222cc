using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 5: the contacts.
    /// </summary>
    public class ModuleDataContact
    {
        public List<PCallInfo> L { get; set; } = new List<PCallInfo>();

        /// <summary>The contact with the Idx, or null.</summary>
        public PCallInfo Get(ushort idx)
        {
            return L.Find(a => a.Idx == idx);
        }
    }
}
