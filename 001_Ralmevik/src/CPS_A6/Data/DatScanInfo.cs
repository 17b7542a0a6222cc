/*
 * Holds one scan list: its index, a channel count, two priority channels with their modes, a
 * designated transmit channel, hang times, a name and up to 32 channel values set and read by
 * position. Statics hold the list limits and sizes shared by every instance.
 */
namespace CPS_A6.Data
{
    public class DatScanInfo
    {
        //////扫描参数//////
        private byte nListIndex = 0;
        /// <summary>
        /// A byte, so the count stored here tops out at 255; SetChnID does not update it.
        /// </summary>
        private byte nCntChan = 0;      // 包含扫描信道个数
        private byte prior1Mode = 0;
        private byte prior2Mode = 0;
        /// <summary>
        /// The priority and designated transmit channels are ushorts, while their mode and flag
        /// fields are bytes.
        /// </summary>
        private ushort prior1Chan = 0;
        private ushort prior2Chan = 0;
        private byte txDesigned = 0;
        private ushort txDesignedChan = 0;
        private byte hangTime = 0;
        private byte txHangTime = 0;
        private string sName = "";
        /// <summary>
        /// Allocated with 32 slots; any Idx outside 0 to 31 in SetChnID or GetChnID throws
        /// IndexOutOfRangeException.
        /// </summary>
        private int[] chnID = new int[32];

        public static int Data_Get_Offset = 0;
        /// <summary>
        /// Max_Scan_Chn starts at 16 and Max_Scan_List_Num at 10, while the sizes start at 0 until
        /// other code assigns them.
        /// </summary>
        public static int Max_Scan_Chn = 16;    // 扫描信道的最大个数
        public static int Max_Scan_ListName_Len = 0;
        public static int Scan_List_Size = 0;       // 扫描列表的大小
        public static int Max_Scan_List_Num = 10;       // 扫描列表的最大个数
        public static int Scan_Info_Size = 0;       // 扫描单条信息的大小
        public static int ScanTotal = 0;            // 扫描管理总数

        public DatScanInfo()
        {
            
        }

        public byte ListIndex
        {
            get { return nListIndex; }
            set { nListIndex = value; }
        }

        public byte CntChan
        {
            get { return nCntChan; }
            set { nCntChan = value; }
        }

        public byte Prior1Mode
        {
            get { return prior1Mode; }
            set { prior1Mode = value; }
        }

        public byte Prior2Mode
        {
            get { return prior2Mode; }
            set { prior2Mode = value; }
        }

        public ushort Prior1Chan
        {
            get { return prior1Chan; }
            set { prior1Chan = value; }
        }

        public ushort Prior2Chan
        {
            get { return prior2Chan; }
            set { prior2Chan = value; }
        }

        public byte TxDesigned
        {
            get { return txDesigned; }
            set { txDesigned = value; }
        }

        public ushort TxDesignedChan
        {
            get { return txDesignedChan; }
            set { txDesignedChan = value; }
        }

        public byte HangTime
        {
            get { return hangTime; }
            set { hangTime = value; }
        }

        public byte TxHangTime
        {
            get { return txHangTime; }
            set { txHangTime = value; }
        }

        public string ScanName
        {
            get { return sName; }
            set { sName = value; }
        }

        /* 扫描列表中chnID所对应的具体信道数据值 */
        public void SetChnID(int Idx, int val)
        {
            chnID[Idx] = val;
        }

        public int GetChnID(int Idx)
        {
            return chnID[Idx];
        }

    } 
}
