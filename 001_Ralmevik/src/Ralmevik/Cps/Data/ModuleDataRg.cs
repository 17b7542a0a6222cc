using System.Collections.Generic;

using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 9: the receive groups, each a list of group-call contacts.
    /// </summary>
    public class ModuleDataRg
    {
        public List<RgInfo> List { get; set; } = new List<RgInfo>();

        public int MAX_RX_GRP_LIST_CNT { get; set; } = 64;

        public int MAX_RX_GRP_LIST_MEMBER { get; set; } = 32;

        /// <summary>
        /// Adds a group with the lowest free Index from 1 (0 stands for none on a channel), kept in
        /// Index order; null when the list is full.
        /// </summary>
        public RgInfo Create()
        {
            if (List.Count >= MAX_RX_GRP_LIST_CNT)
                return null;
            ushort index = 1;
            while (List.Exists(a => a.Index == index))
                index++;
            var rg = new RgInfo { Index = index, Name = index.ToString() };
            int at = List.FindIndex(a => a.Index > index);
            List.Insert(at < 0 ? List.Count : at, rg);
            return rg;
        }

        public void Clear()
        {
            List.Clear();
        }
    }
}
