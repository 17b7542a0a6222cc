/*
 * Holds one emergency entry (index, type, mode, reply channel and name), plus static sizes and
 * counts shared by every instance.
 */
using System;

namespace CPS_A6.Data
{
    public class DatEmergInfo
    {
        //////紧急预案//////
        private int cidx = 0;
        /// <summary>
        /// Exposed through the ExgName property.
        /// </summary>
        private string eName = "";
        private byte index = 0;
        private byte type = 0;
        private byte mode = 0;
        /// <summary>
        /// replyChn is a ushort while the other small settings are bytes, so it can hold 0 to
        /// 65535.
        /// </summary>
        private ushort replyChn = 0;
        private byte impoliteness = 0;

        /// <summary>
        /// The sizes, the name length and the total start at 0 and are set by other code, while
        /// Max_Emerg_Sys_Num starts at 8; all of them are mutable statics shared across instances.
        /// </summary>
        public static int Emerg_Sys_Size = 0;   // 紧急预案的大小
        public static int Emerg_Info_Size = 0;  // 紧急预案指定信道的大小
        public static int Max_Emerg_Sys_Num = 8;    // 紧急预案管理的最大数量
        public static int Max_Emerg_Sys_Name_Len = 0;   // 紧急预案名称的长度
        public static int EmergTotal = 0;   // 紧急预案的管理总数
        public static int Data_Get_Offset = 0;

        public DatEmergInfo()
        {
            
        }

        public int Cidx
        {
            get { return cidx; }
            set { cidx = value; }
        }

        public string ExgName
        {
            get { return eName; }
            set { eName = value; }
        }

        public byte Index
        {
            get { return index; }
            set { index = value; }
        }

        public byte Type
        {
            get { return type; }
            set { type = value; }
        }

        public byte Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public ushort ReplyChn
        {
            get { return replyChn; }
            set { replyChn = value; }
        }

        public byte Impoliteness
        {
            get { return impoliteness; }
            set { impoliteness = value; }
        }
    }
}
