using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 4: the short (quick) messages.
    /// </summary>
    public class ModuleDataShortMessage
    {
        public List<FastMsg> MsgList { get; set; } = new List<FastMsg>();
    }
}
