/*
 * Holds the settings of one channel as private fields behind plain get/set properties, plus static
 * sizes and offsets shared by every instance. No property checks, clamps or converts anything, so
 * each value is stored exactly as assigned and range checking belongs to the code that fills or
 * reads these objects. Frequencies, tone settings and the name are strings, while switches and
 * indexes are ints or bytes, so each property's type sets the range it can carry.
 */
using System;
namespace CPS_A6.Data
{
    /*
     * 功能：单条信道信息数据体
     */
    public class DatChannelInfo
    {
        //////信道页单条数据////
        private int wideth = 0;
        private int scanlist = 0;
        /// <summary>
        /// rxFreq and txFreq have no initializer, so they are null on a new instance, unlike name
        /// and the tone strings, which start as text; readers must handle null until a value is
        /// assigned.
        /// </summary>
        private string rxFreq;    // 接收频率
        private string txFreq;    // 发送频率
        /// <summary>
        /// This field is read and written through the PoliteCall property, so the public accessor
        /// does not share its name.
        /// </summary>
        private int txAllow = 0;
        private int vox = 0;
        private int scallConfirm = 0;
        /// <summary>
        /// Exposed as TimeSlot; scanEnable below is exposed as ScanEn.
        /// </summary>
        private int slotSw = 0;
        private int scanEnable = 0;
        private int emerglist = 0;
        private int pbook = 0;
        private int roaminglist = 0;
        /// <summary>
        /// pttStrategy and nScrambler are bytes, so their properties carry only 0 to 255, while
        /// most neighbouring settings are ints.
        /// </summary>
        private byte pttStrategy = 0;
        private byte nScrambler = 0;
        private int colorcode = 0;
        private int rxgrp = 0;
        private int repeat = 0;
        private int encmode = 0;
        private int encgrp = 0;
        private int callingAlow = 0;
        /// <summary>
        /// Receive and transmit tone settings come in parallel sets of a code, a type and an invert
        /// flag, each stored separately and never checked against one another or against the
        /// RxCtsDcs/TxCtsDcs strings.
        /// </summary>
        private int nRxCtdcs = 0;
        private int nRxCtdcsType = 0;
        private int bRxCtdcsInvert = 0;
        private int nTxCtdcs = 0;
        private int nTxCtdcsType = 0;
        private int bTxCtdcsInvert = 0;
        private int nTxCtcCoeff1 = 0;
        private int nTxCtcCoeff2 = 0;
        private int  nPttEncIdx = 0;
        

        /// <summary>
        /// Starts at 0xFFFF (65535), the top of the ushort range, so a new instance can be told
        /// apart from one whose index was set to 0.
        /// </summary>
        private ushort nChanIndex = 0xFFFF;              // 此Index 包含了TPP 和 PPP头文件的信息 
                                                        // 可以用于判断当前信道是哪里来的
        private byte nChanType = 0;                     // Group / Single / Nsingle
        private byte nPower = 0;                          // 功率
        private int useFlg = 0;            // 物理通道标识
        private int cidx = 0;               // 信道序号，从0开始
        private string name = "";               // 信道名称
        private byte dsmmode = 0;                 // 保密模式
        private byte aesMode = 0;               // AES加密模式
        private byte aesAuthiner = 0;           // 认证者
        private byte nMicConfirmed = 0;         // 话筒使能
        private byte autoroam = 0;                // 自动漫游
        /// <summary>
        /// Both tone strings start as the text "OFF" rather than empty; the numeric RxCtdcs/TxCtdcs
        /// fields hold their own values and are not derived from these strings.
        /// </summary>
        private string rxCtsDcs = "OFF";          // 接收CTCSS or DCS
        private string txCtsDcs = "OFF";          // 发射CTCSS or DCS

        /// <summary>
        /// The statics below are mutable and shared by every DatChannelInfo, so changing one
        /// changes it for all readers; the sizes start at 0 and hold a real value only after other
        /// code assigns them.
        /// </summary>
        public static int Data_Get_Offset = 0;
        /// <summary>
        /// Starts at 199; as a plain static it can be reassigned at run time, so code that bounds
        /// channel loops gets whatever value is current.
        /// </summary>
        public static int Max_Chn_Num = 199;        // 最大信道数为200，从chn1 - chn200
        public static int Chn_Name_Len = 0;
        public static int Chn_Info_Size = 0;        // 通道单条长度
        public static int Chn_Name_Size = 0;        // 名称的长度
        public static int ChnTotal = 0;             // 通道总数

        /// <summary>
        /// Leaves every field at its initializer; nothing is computed or loaded here.
        /// </summary>
        public DatChannelInfo()
        {
        }

        public ushort ChanIndex
        {
            get { return nChanIndex; }
            set { nChanIndex = value; }
        }

        public byte ChanType
        {
            get { return nChanType; }
            set { nChanType = value; }
        }

        public string ChnName
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Returns null until assigned, because the backing field has no initializer.
        /// </summary>
        public string RxFreq
        {
            get { return rxFreq; }
            set { rxFreq = value; }
        }

        public string TxFreq
        {
            get { return txFreq; }
            set { txFreq = value; }
        }

        public byte PttStrategy
        {
            get { return pttStrategy; }
            set { pttStrategy = value; }
        }

        public byte Scrambler
        {
            get { return nScrambler; }
            set { nScrambler = value; }
        }

        public int Cidx
        {
            get { return cidx; }
            set { cidx = value; }
        }

        public int Wideth
        {
            get { return wideth; }
            set { wideth = value; }
        }

        public int Scanlist
        {
            get { return scanlist; }
            set { scanlist = value; }
        }

        /// <summary>
        /// Byte-sized, so values above 255 cannot be stored and callers converting from an int must
        /// cast.
        /// </summary>
        public byte Power
        {
            get { return nPower; }
            set { nPower = value; }
        }

        public int PoliteCall
        {
            get { return txAllow; }
            set { txAllow = value; }
        }

        public int Vox
        {
            get { return vox; }
            set { vox = value; }
        }

        public int ScallConfirm
        {
            get { return scallConfirm; }
            set { scallConfirm = value; }
        }

        public int TimeSlot
        {
            get { return slotSw; }
            set { slotSw = value; }
        }

        public int ScanEn
        {
            get { return scanEnable; }
            set { scanEnable = value; }
        }

        public int Emerglist
        {
            get { return emerglist; }
            set { emerglist = value; }
        }

        public int Pbook
        {
            get { return pbook; }
            set { pbook = value; }
        }

        public int Roaminglist
        {
            get { return roaminglist; }
            set { roaminglist = value; }
        }

        public int Rxgrp
        {
            get { return rxgrp; }
            set { rxgrp = value; }
        }

        public int Colorcode
        {
            get { return colorcode; }
            set { colorcode = value; }
        }

        public int Encmode
        {
            get { return encmode; }
            set { encmode = value; }
        }

        public int Encgrp
        {
            get { return encgrp; }
            set { encgrp = value; }
        }

        public byte DsmMode
        {
            get { return dsmmode; }
            set { dsmmode = value; }
        }

        public byte AesMode
        {
            get { return aesMode; }
            set { aesMode = value; }
        }

        public byte AesAuthiner
        {
            get { return aesAuthiner; }
            set { aesAuthiner = value; }
        }

        public byte MicConfirmed
        {
            get { return nMicConfirmed; }
            set { nMicConfirmed = value; }
        }

        public byte AutoRoam
        {
            get { return autoroam; }
            set { autoroam = value; }
        }

        public string RxCtsDcs
        {
            get { return rxCtsDcs; }
            set { rxCtsDcs = value; }
        }

        public string TxCtsDcs
        {
            get { return txCtsDcs; }
            set { txCtsDcs = value; }
        }

        public int RxCtdcs
        {
            get { return nRxCtdcs; }
            set { nRxCtdcs = value; }
        }

        public int TxCtdcs
        {
            get { return nTxCtdcs; }
            set { nTxCtdcs = value; }
        }

        public int PttEncIdx
        {
            get { return nPttEncIdx; }
            set { nPttEncIdx = value; }
        }

        public int RxCtdcsType
        {
            get { return nRxCtdcsType; }
            set { nRxCtdcsType = value; }
        }
            
        public int RxCtdcsInvert
        {
            get { return bRxCtdcsInvert; }
            set { bRxCtdcsInvert = value; }
        }

        public int TxCtdcsType
        {
            get { return nTxCtdcsType; }
            set { nTxCtdcsType = value; }
        }

        public int TxCtdcsInvert
        {
            get { return bTxCtdcsInvert; }
            set { bTxCtdcsInvert = value; }
        }

        /// <summary>
        /// Two separate coefficients; nothing here enforces any relation between them.
        /// </summary>
        public int TxCtcCoeff1
        {
            get { return nTxCtcCoeff1; }
            set { nTxCtcCoeff1 = value; }
        }

        public int TxCtcCoeff2
        {
            get { return nTxCtcCoeff2; }
            set { nTxCtcCoeff2 = value; }
        }
    }
}
