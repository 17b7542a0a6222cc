using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 6: the scan lists.
    /// </summary>
    public class ModuleDataScanList
    {
        public List<ScanListInfo> List { get; set; } = new List<ScanListInfo>();
    }
}
