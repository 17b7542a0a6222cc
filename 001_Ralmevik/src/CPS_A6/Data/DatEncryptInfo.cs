/*
 * Holds one encryption key entry: an index, a length byte and ten key strings that start as
 * "FFFF", each read and written by position.
 */
using System;

namespace CPS_A6.Data
{
    public class DatEncryptInfo
    {
        ////DSa密钥单条数据////

        private byte index = 0;
        private byte passwordlen = 0;
        /// <summary>
        /// Ten slots, the same count as the starting value of Max_Enc_Grp_Num; any Idx outside 0 to
        /// 9 in the accessors throws IndexOutOfRangeException.
        /// </summary>
        private string[] norEnc ={ "FFFF", "FFFF", "FFFF" ,"FFFF" ,"FFFF" , "FFFF" , 
            "FFFF", "FFFF", "FFFF" ,"FFFF" };

        public static int Max_Enc_Password_Len = 0;
        public static int Max_Enc_Grp_Num = 10;

        public static int Data_Get_Offset = 0;

        public DatEncryptInfo()
        {
            
        }



        public byte Index
        {
            get { return index; }
            set { index = value; }
        }

        public byte Passwordlen
        {
            get { return passwordlen; }
            set { passwordlen = value; }
        }

        public void SetNorEncDat(int Idx, string val)
        {
            norEnc[Idx] = val;
        }

        public string GetNorEncDat(int Idx)
        {
            return norEnc[Idx];
        }
    }
}
