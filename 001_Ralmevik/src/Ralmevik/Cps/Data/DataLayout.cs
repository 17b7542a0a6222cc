using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// The data of a codeplug: the header and one object per block. Get&lt;T&gt;(id), Get&lt;T&gt;() and
    /// the typed properties hand out the same object.
    /// </summary>
    public class DataLayout
    {
        public class ModuleEntry
        {
            public int Index { get; set; }

            public bool Enable { get; set; }
        }

        public class DataHeader
        {
            /// <summary>One entry per block, in block order.</summary>
            public List<ModuleEntry> ModulesInfo { get; set; } = new List<ModuleEntry>();

            public bool DMRFlag { get; set; }
        }

        public DataHeader Header { get; set; } = new DataHeader();

        public ModuleDataBasicInfo BasicInfo { get; set; }

        public ModuleDataBaseConfigs Bc { get; set; }

        public ModuleDataZone Zone { get; set; }

        public ModuleDataShortMessage Msg { get; set; }

        public ModuleDataContact Ct { get; set; }

        public ModuleDataScanList ScanList { get; set; }

        public ModuleDataChannel Channel { get; set; }

        public ModuleDataKF KeyFunc { get; set; }

        public ModuleDataRg Rg { get; set; }

        public ModuleDataEncrypt Enpt { get; set; }

        public ModuleDataDtmf Dtmf { get; set; }

        public ModuleDataDigitEmergencySystem EmergencySystem { get; set; }

        public ModuleDataDmrSetting Dmr { get; set; }

        public ModuleDataPushToCall PushToCall { get; set; }

        public ModuleDataGPS GPS { get; set; }

        public ModuleDataMenu Menu { get; set; }

        public ModuleDataRoaming Roaming { get; set; }

        public ModuleDataPTTId PTTId { get; set; }

        /// <summary>The blocks by id (DataType); index 0 is unused.</summary>
        private object[] Blocks()
        {
            return new object[]
            {
                null, BasicInfo, Bc, Zone, Msg, Ct, ScanList, Channel, KeyFunc, Rg, Enpt, Dtmf,
                EmergencySystem, Dmr, PushToCall, GPS, Menu, Roaming, PTTId
            };
        }

        /// <summary>The block of the id, or null when it is missing or of another type.</summary>
        public T Get<T>(int id) where T : class
        {
            var blocks = Blocks();
            return id > 0 && id < blocks.Length ? blocks[id] as T : null;
        }

        public T Get<T>() where T : class
        {
            return Blocks().OfType<T>().FirstOrDefault();
        }
    }
}
