/*
 * Holds the DTMF system parameters as ints and two strings, each with a plain get/set property and
 * no validation. Several fields start at non-zero defaults, so a new instance already carries a
 * full set of timing values.
 */
namespace CPS_A6.Data
{
    /*
     * 功能：DTMF系统参数
     */
    public class DatDtmfSysInfo
    {
        // ///DTMF系统参数/
        private int grpCode = 0;
        /// <summary>
        /// Defaults are nextCodeInt 2, resetTime 10 and firstCodeDly 400, with 100 for the duration
        /// and interval fields and for dCodeSet; this class does not define their units.
        /// </summary>
        private int nextCodeInt = 2;
        private int resetTime = 10;
        private int firstCodeDly = 400;
        private int firstCodeDur = 100;
        private int codeDur = 100;
        private int codeInt = 100;
        private int efCodeDur = 100;
        private int dCodeSet = 100;
        private int dtmfSw = 0;
        private int pttID = 0;
        /// <summary>
        /// bot and eot start empty rather than null.
        /// </summary>
        private string bot = "";
        private string eot = "";

        /// <summary>
        /// This mutable static is shared by every instance and starts at 0; it holds a real size
        /// only after other code assigns it.
        /// </summary>
        public static int Dtmf_Info_Size = 0;

        public DatDtmfSysInfo()
        {
            
        }

        public string Bot
        {
            get { return bot; }
            set { bot = value; }
        }

        public string Eot
        {
            get { return eot; }
            set { eot = value; }
        }


        public int GrpCode
        {
            get { return grpCode; }
            set { grpCode = value; }
        }

        public int NextCodeInt
        {
            get { return nextCodeInt; }
            set { nextCodeInt = value; }
        }

        public int ResetTime
        {
            get { return resetTime; }
            set { resetTime = value; }
        }

        public int FirstCodeDly
        {
            get { return firstCodeDly; }
            set { firstCodeDly = value; }
        }

        public int FirstCodeDur
        {
            get { return firstCodeDur; }
            set { firstCodeDur = value; }
        }

        public int CodeDur
        {
            get { return codeDur; }
            set { codeDur = value; }
        }

        public int CodeInt
        {
            get { return codeInt; }
            set { codeInt = value; }
        }

        public int EfCodeDur
        {
            get { return efCodeDur; }
            set { efCodeDur = value; }
        }

        public int DCodeSet
        {
            get { return dCodeSet; }
            set { dCodeSet = value; }
        }

        public int DtmfSw
        {
            get { return dtmfSw; }
            set { dtmfSw = value; }
        }

        public int PttID
        {
            get { return pttID; }
            set { pttID = value; }
        }
    }
}
