/*
 * Holds the DTMF decode settings as five ints and a code string, each behind a plain get/set
 * property with no checks; every int starts at 0 and Code starts empty rather than null.
 */
namespace CPS_A6.Data
{
    /*
     * 功能：DTMF远程控制
     */
    public class DatDtmfDecInfo
    {
        // ///DTMF远程控制
        private int mode = 0;
        private int decType = 0;
        private int ackNo = 0;
        private int replyChn = 0;
        private int ackDly = 0;
        /// <summary>
        /// Because this starts as an empty string, Code returns null only if a caller assigns null.
        /// </summary>
        private string code = "";

        public DatDtmfDecInfo()
        {
            
        }

        public int Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public int DecType
        {
            get { return decType; }
            set { decType = value; }
        }

        public int AckNo
        {
            get { return ackNo; }
            set { ackNo = value; }
        }

        public int ReplyChn
        {
            get { return replyChn; }
            set { replyChn = value; }
        }

        public int AckDly
        {
            get { return ackDly; }
            set { ackDly = value; }
        }

        public string Code
        {
            get { return code; }
            set { code = value; }
        }

    }
}
