using System.Collections.Generic;

namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One receive group: the Idx of its group-call contacts.
    /// </summary>
    public class RgInfo
    {
        public ushort Index { get; set; }

        public string Name { get; set; }

        public List<ushort> IndexOfPhoneList { get; set; } = new List<ushort>();

        public override string ToString()
        {
            return Name;
        }
    }
}
