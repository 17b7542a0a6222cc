/*
 * Holds compile-time numeric limits and byte sizes for DataApp as public constants in one part of
 * the partial class. They fall into three groups: caps on item counts, database header and
 * parameter-block sizes, and sizes of data blocks. Being const, their values are copied into any
 * assembly that uses them, so such assemblies must be rebuilt after a change.
 */
namespace CPS_A6.Data
{
    public partial class DataApp
    {
        /// <summary>
        /// Upper limits on item counts, kept as plain numbers.
        /// </summary>
        public const int MAX_ZONE = 250;
        public const int MAX_POOK = 2048;
        public const int MAX_CHANNEL = 2048;
        public const int MAX_SCAN = 250;
        public const int MAX_RX_LIST = 250;
        public const int MAX_EMERG = 32;
        public const int MAX_MSG = 50;
        public const int MAX_ROAMING = 8;

        public const int CPS_DB_HEADER_SIZE = 64;
        public const int CPS_SUPPORT_FUNC_HEADER_SIZE = 256;
        public const int CPS_DB_PARA_SIZE = 452;
        /// <summary>
        /// The size constants from BI through RM number seventeen, matching this count.
        /// </summary>
        public const int CPS_DB_PARA_NUM = 17;
        public const int CPS_DB_PARA_HDR_SIZE = 8;
        public const int CPS_DB_BI_SIZE = 12;
        public const int CPS_DB_BC_SIZE = 4;
        public const int CPS_DB_ZD_SIZE = 12;
        public const int CPS_DB_SM_SIZE = 12;
        public const int CPS_DB_CT_SIZE = 12;
        public const int CPS_DB_SL_SIZE = 12;
        public const int CPS_DB_CH_SIZE = 12;
        public const int CPS_DB_KF_SIZE = 8;
        public const int CPS_DB_RG_SIZE = 12;
        public const int CPS_DB_ENC_SIZE = 4;
        public const int CPS_DB_DM_SIZE = 8;
        public const int CPS_DB_ES_SIZE = 8;
        public const int CPS_DB_DMR_SIZE = 4;
        public const int CPS_DB_PT_SIZE = 8;
        public const int CPS_DB_GPS_SIZE = 4;
        public const int CPS_DB_MENU_SIZE = 4;
        public const int CPS_DB_RM_SIZE = 4;
        /// <summary>
        /// Used plus free space, 284 + 168, gives 452, which equals CPS_DB_PARA_SIZE.
        /// </summary>
        public const int CPS_DB_PARA_USED_SIZE = 284;
        public const int CPS_DB_PARA_FREE_SIZE = 168;

        public const int DATA_DEV_INFO_SIZE = 176;
        public const int DATA_GEN_SET_SIZE = 72;
        public const int DATA_GPS_SIZE = 16;
        public const int DATA_BLUETOOTH_SIZE = 16;
        public const int DATA_REVERSE_SIZE = 84;
        public const int DATA_DMRSET_SIZE = 16;
    }
}
