/*
 * Holds one quick text message (its index, a length byte and the text), plus static sizes and
 * counts shared by every instance.
 */
using System;

namespace CPS_A6.Data
{
    /*
     * 功能：快捷短信 单条信息
     */
    public class DatMsgInfo
    {
        //////快捷短信单条信息//////


        private byte index = 0;
        private byte len = 0;
        /// <summary>
        /// Len is a separate byte that is not computed from this text, so whoever changes MsgCont
        /// must set Len as well.
        /// </summary>
        private string msgcont = "Hello!";   // 保持与单片机实际工作数据一致

        public static int Data_Get_Offset = 0;
        public static int Msg_List_Size = 0;
        public static int Max_ShortMsg_List_Len = 8;
        public static int Msg_Info_Size = 0;    
         public static int MsgTotal = 0;              // 最大短信数

        
        public DatMsgInfo()
        {
        }

        public byte Index   // 单条快捷短信的helpMsgIndex
        {
            get { return index; }
            set { index = value; }
        }

        public byte Len     // 单条快捷短信的helpMsgLen
        {
            get { return len; }
            set { len = value; }
        }

        public string MsgCont   // 单条快捷短信的内容
        {
            get { return msgcont; }
            set { msgcont = value; }
        }

    }
}
