using System.Collections.Generic;

using CPS_A6.Data;
using Ralmevik.Cps.DTO;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 17: the roaming lists.
    /// </summary>
    public class ModuleDataRoaming
    {
        public List<RoamingListInfo> List { get; set; } = new List<RoamingListInfo>();

        /// <summary>
        /// Adds a list with the lowest free Index from 0, kept in Index order; null when
        /// DataApp.MAX_ROAMING lists exist.
        /// </summary>
        public RoamingListInfo Create()
        {
            if (List.Count >= DataApp.MAX_ROAMING)
                return null;
            byte index = 0;
            while (List.Exists(a => a.Index == index))
                index++;
            var rl = new RoamingListInfo { Index = index, Name = (index + 1).ToString() };
            int at = List.FindIndex(a => a.Index > index);
            List.Insert(at < 0 ? List.Count : at, rl);
            return rl;
        }

        public void Remove(RoamingListInfo item)
        {
            List.Remove(item);
        }

        public void Clear()
        {
            List.Clear();
        }
    }
}
