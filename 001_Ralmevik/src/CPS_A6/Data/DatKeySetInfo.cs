/*
 * Holds one programmable key's settings: the key index and the function codes for a short and a
 * long press, each a byte starting at 0.
 */
namespace CPS_A6.Data
{
    /*
     * 功能：PF设置
     */
    public class DatKeySetInfo
    {
    // //////PF设置/
        private byte nKeyIndex = 0;
        private byte nShortPress = 0;
        private byte nLongPress = 0;

        public static int Data_Get_Offset = 0;
        public static int Max_Keyfunc_List_Len = 0; 
         
        
        /// <summary>
        /// Keyfunc_Size starts at 4 and Max_Support_Func at 96; like the other statics here, they
        /// are mutable and shared by every instance.
        /// </summary>
        public static int Keyfunc_Size = 4; 
        public static int Max_Support_Func = 96; 


        public DatKeySetInfo()
        {
            
        }

        public byte KeyIndex
        { 
            get { return nKeyIndex; }
            set { nKeyIndex = value; }
        }

        public byte ShortPress
        { 
            get { return nShortPress; }
            set { nShortPress = value; }
        }

        public byte LongPress
        { 
            get { return nLongPress; }
            set { nLongPress = value; }
        }
    }
}
