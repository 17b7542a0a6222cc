/*
 * Fixed, padding-free binary layouts for a parameter block and a function-support header, meant to
 * be copied between byte buffers and managed structs by the interop marshaller. The parameter
 * block begins and ends with a 4-byte array. Between them sit seventeen sections, each an 8-byte
 * CPS_DB_PARA_HDR followed by a data array sized by a DataApp constant, then a reserved tail.
 * Because layout is sequential with Pack=1, field order alone fixes every byte offset.
 */
namespace CPS_A6.Data
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Size is exactly 4 + 17 headers × 8 bytes (136) + the seventeen DataApp section sizes + the
    /// reserve size + 4; inserting, removing or reordering a field shifts every later offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct CPS_DB_PARA
    {
        /// <summary>
        /// Each ByValArray field must hold at least its SizeConst elements when the struct is
        /// marshalled to unmanaged memory, or the marshaller throws.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public byte[] Indicator;
        /// <summary>
        /// Each header comes immediately before its own data array, so BiHdr starts at offset 4 and
        /// ParaBi at offset 12.
        /// </summary>
        public CPS_DB_PARA_HDR BiHdr;
        /// <summary>
        /// Section lengths come from DataApp constants, so changing one constant moves every
        /// section declared after it.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_BI_SIZE)]
        public byte[] ParaBi;
        public CPS_DB_PARA_HDR BcHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_BC_SIZE)]
        public byte[] ParaBc;
        public CPS_DB_PARA_HDR ZdHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_ZD_SIZE)]
        public byte[] ParaZd;
        public CPS_DB_PARA_HDR SmHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_SM_SIZE)]
        public byte[] ParaSm;
        public CPS_DB_PARA_HDR CtHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_CT_SIZE)]
        public byte[] ParaCt;
        public CPS_DB_PARA_HDR SlHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_SL_SIZE)]
        public byte[] ParaSl;
        public CPS_DB_PARA_HDR ChHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_CH_SIZE)]
        public byte[] ParaCh;
        public CPS_DB_PARA_HDR KfHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_KF_SIZE)]
        public byte[] ParaKf;
        public CPS_DB_PARA_HDR RgHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_RG_SIZE)]
        public byte[] ParaRg;
        public CPS_DB_PARA_HDR EncHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_ENC_SIZE)]
        public byte[] ParaEnc;
        public CPS_DB_PARA_HDR DmHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_DM_SIZE)]
        public byte[] ParaDm;
        public CPS_DB_PARA_HDR EsHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_ES_SIZE)]
        public byte[] ParaEs;
        public CPS_DB_PARA_HDR DmrHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_DMR_SIZE)]
        public byte[] ParaDmr;
        public CPS_DB_PARA_HDR PtHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_PT_SIZE)]
        public byte[] ParaPt;
        public CPS_DB_PARA_HDR GPHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_GPS_SIZE)]
        public byte[] ParaGP;
        public CPS_DB_PARA_HDR MUHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_MENU_SIZE)]
        public byte[] ParaMU;
        public CPS_DB_PARA_HDR RMHdr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_RM_SIZE)]
        public byte[] ParaRM;
        /// <summary>
        /// Reserve fills the space between the last section and the trailing 4-byte array; its size
        /// must change whenever section sizes change if the overall total is to stay the same.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=DataApp.CPS_DB_PARA_FREE_SIZE)]
        public byte[] Reserve;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=4)]
        public byte[] CpsIndi;
    }

    /// <summary>
    /// Eight bytes in all: Index 1, Valid 1, Name 2, Ofset 3, Len 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct CPS_DB_PARA_HDR
    {
        public byte Index;
        public byte Valid;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
        public byte[] Name;
        /// <summary>
        /// Ofset is three raw bytes rather than an integer type, so this struct imposes no byte
        /// order; code reading it must combine the bytes itself.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
        public byte[] Ofset;
        /// <summary>
        /// As a single byte, Len can only express values from 0 to 255.
        /// </summary>
        public byte Len;
    }

    /// <summary>
    /// Exactly 256 bytes: four single bytes, 192 (0xc0) in Func, 40 in Reserve1, four more single
    /// bytes, then 16 (0x10) in Reserve2.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    public struct CPS_SUPPORT_FUNC_HEADER
    {
        public byte ValidNum;
        public byte ValidCnt;
        public byte Dummy1;
        public byte Dummy2;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0xc0)]
        public byte[] Func;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=40)]
        public byte[] Reserve1;
        public byte ValidSmart;
        public byte Dummy3;
        public byte Dummy4;
        public byte Dummy5;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x10)]
        public byte[] Reserve2;
    }
}
