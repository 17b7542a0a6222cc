/*
 * Holds one contact entry (use flag, next index, name length, receive flag, call type, number,
 * tone and name), plus statics shared by every entry. Next and the static PbHeadIdx are ushorts,
 * so the indexes they hold range from 0 to 65535.
 */
namespace CPS_A6.Data
{
    public class DatPbookInfo
    {
        //////电话列表单条信息//////


        private int phy = 0;
        private ushort next = 0;
        /// <summary>
        /// namelen is a byte stored apart from pbName and not computed from it, so it must be set
        /// along with the name.
        /// </summary>
        private byte namelen = 0;
        private byte rxenable = 0;
        private int pbID = 0;
        private int pbType = 0;
        private int pbNum = 0;
        private int pbTone = 0;      
        private string pbName = "";

        public static int Data_Get_Offset = 0;
        public static int Phone_List_Size = 0;
        /// <summary>
        /// Starts at 256; the sizes and lengths around it start at 0 and are filled in by other
        /// code.
        /// </summary>
        public static int Max_Dig_Contacts_Cnt = 256;
        public static int Phone_Code_Size = 0;
        public static int Phone_Name_Len = 0;

        public static int PbTotal = 0;              // 电话通讯录总数
        public static ushort PbHeadIdx = 0;         // 通讯录起始号


        public DatPbookInfo()
        {
    
        }


        public int UseFlg   // 单条信息的使用标识
        {
            get { return phy; }
            set { phy = value; }
        }

        public ushort Next  // 单条信息的下一个索引
        {
            get { return next; }
            set { next = value; }
        }

        public byte Namelen // 单条信息的名称长度
        {
            get { return namelen; }
            set { namelen = value; }
        }

        public byte Rxenable    // 单条信息的同步接收标志
        {
            get { return rxenable; }
            set { rxenable = value; }
        }

        public int PbType       // 呼叫类型
        {
            get { return pbType; }
            set { pbType = value; }
        }

        public int PbNum    // 单条记录的号码
        {
            get { return pbNum; }
            set { pbNum = value; }
        }

        public int PbTone       // 单条记录的呼叫提示音
        {
            get { return pbTone; }
            set { pbTone = value; }
        }

        public string PbName    // 单条记录的名称
        {
            get { return pbName; }
            set { pbName = value; }
        }
    }
}
