/*
 * Holds one receive group: index, member count, name and up to 32 member values set and read by
 * position, plus static list sizes shared by every group.
 */
using System;

namespace CPS_A6.Data
{
    public class DatRxGrpInfo
    {
        //////接收组单条数据//////
        private int cidx = 0;
        private ushort memcount;
        private ushort index;
        private string rgName = "";
        /// <summary>
        /// Fixed at 32 slots; any Idx outside 0 to 31 in SetPbID or GetPbID throws
        /// IndexOutOfRangeException, and SetPbID does not update Memcount.
        /// </summary>
        private int[] PbID = new int[32];       // 通讯录中PbID对应的值

        /// <summary>
        /// Starts at 64; the other sizes start at 0 until other code assigns them.
        /// </summary>
        public static int Max_Rx_Grp_List_Cnt = 64; // 接收组列表的最大数量
        public static int Rx_Grp_List_Size = 0; // 接收组列表的大小                 
        public static int Max_Rx_Grp_List_Member = 0;   // 每个接收组最大的成员个数
        public static int Rx_Grp_Size = 0;      // 每个接收组的大小
        public static int RxGrpTotal = 0;           // 接收组总数


        public static int Data_Get_Offset = 0;

        public DatRxGrpInfo()
        {
            
        }

        public int Cidx
        {
            get { return cidx; }
            set { cidx = value; }
        }

        public ushort Memcount
        {
            get { return memcount; }
            set { memcount = value; }
        }

        public ushort Index
        {
            get { return index; }
            set { index = value; }
        }

        public string RgName
        {
            get { return rgName; }
            set { rgName = value; }
        }

        // 每个接收组中具体的成员
        public void SetPbID(int Idx, int val)
        {
            PbID[Idx] = val;
        }

        public int GetPbID(int Idx)
        {
            return PbID[Idx];
        }

    }
}
