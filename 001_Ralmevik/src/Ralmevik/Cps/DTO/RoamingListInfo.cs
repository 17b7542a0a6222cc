using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One roaming list: the Index of its channels and the wait time.
    /// </summary>
    public class RoamingListInfo
    {
        public byte Index { get; set; }

        public string Name { get; set; }

        public List<short> Channels { get; set; } = new List<short>();

        public short WaitTime { get; set; }
    }
}
