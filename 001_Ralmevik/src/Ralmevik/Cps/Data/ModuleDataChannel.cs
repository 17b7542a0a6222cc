using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 7: the channels.
    /// </summary>
    public class ModuleDataChannel
    {
        public List<ChannelData> ChannelList { get; set; } = new List<ChannelData>();

        /// <summary>The longest channel name in bytes (GBK: 16 Chinese or 32 Latin characters).</summary>
        public int CHAN_NAME_LEN { get; set; } = 32;
    }
}
