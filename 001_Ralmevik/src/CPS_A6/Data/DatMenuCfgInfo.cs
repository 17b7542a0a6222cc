/*
 * Holds the menu configuration as ints: one switch per menu item, plus a hang time and a config
 * word, each behind a plain get/set property with no checks. Because the switches are ints, values
 * other than 0 and 1 are accepted and stored as given.
 */
namespace CPS_A6.Data
{
    /*
     * 功能：菜单设置
     */
    public class DatMenuCfgInfo
    {
        //////菜单设置////
        private int hangTime = 10;
        /// <summary>
        /// The switches from msgSw through okeydialSw start at 1, except checkSw and remoteSw,
        /// which start at 0.
        /// </summary>
        private int msgSw = 1;
        private int callnoteSw = 1;
        private int pbeditSw = 1;
        private int dialSw = 1;
        private int checkSw = 0;
        private int remoteSw = 0;
        private int okeydialSw = 1;
        /// <summary>
        /// enableSw and killSw start at 0, while the call-log switches missedSw, receivedSw and
        /// outgoingSw start at 1.
        /// </summary>
        private int enableSw = 0;
        private int killSw = 0;
        private int missedSw = 1;
        private int receivedSw = 1;
        private int outgoingSw = 1;
        private int onnetSw = 1;
        private int toneSw = 1;
        private int powSw = 1;
        private int blightSw = 1;
        private int faceSw = 1;
        private int keyboardSw = 1;
        private int ledSw = 1;
        private int sqlSw = 1;
        private int pwordSw = 1;
        /// <summary>
        /// voxSw is the only switch in this group that starts at 0; the rest, from onnetSw to
        /// dispSw, start at 1.
        /// </summary>
        private int voxSw = 0;
        private int dispSw = 1;
        /// <summary>
        /// cfgword is a plain int starting at 0; this class does not derive it from the individual
        /// switches, nor the switches from it, so setting Cfgword leaves every *Sw property
        /// unchanged.
        /// </summary>
        private int cfgword = 0;
        /// <summary>
        /// scanSw and scanEditSw both start at 1.
        /// </summary>
        private int scanSw = 1;
        private int scanEditSw = 1;

        /// <summary>
        /// Leaves every switch at its initializer, so a new instance reports the defaults listed
        /// above.
        /// </summary>
        public DatMenuCfgInfo()
        {
            
        }

        public int HangTime
        {
            get { return hangTime; }
            set { hangTime = value; }
        }

        public int MsgSw
        {
            get { return msgSw; }
            set { msgSw = value; }
        }

        public int CallnoteSw
        {
            get { return callnoteSw; }
            set { callnoteSw = value; }
        }

        public int PbeditSw
        {
            get { return pbeditSw; }
            set { pbeditSw = value; }
        }

        public int DialSw
        {
            get { return dialSw; }
            set { dialSw = value; }
        }

        public int CheckSw
        {
            get { return checkSw; }
            set { checkSw = value; }
        }

        public int RemoteSw
        {
            get { return remoteSw; }
            set { remoteSw = value; }
        }

        public int OkeydialSw
        {
            get { return okeydialSw; }
            set { okeydialSw = value; }
        }

        public int EnableSw
        {
            get { return enableSw; }
            set { enableSw = value; }
        }

        public int KillSw
        {
            get { return killSw; }
            set { killSw = value; }
        }

        public int MissedSw
        {
            get { return missedSw; }
            set { missedSw = value; }
        }

        public int ReceivedSw
        {
            get { return receivedSw; }
            set { receivedSw = value; }
        }

        public int OutgoingSw
        {
            get { return outgoingSw; }
            set { outgoingSw = value; }
        }

        public int OnnetSw
        {
            get { return onnetSw; }
            set { onnetSw = value; }
        }

        public int ToneSw
        {
            get { return toneSw; }
            set { toneSw = value; }
        }

        public int PowSw
        {
            get { return powSw; }
            set { powSw = value; }
        }

        public int BlightSw
        {
            get { return blightSw; }
            set { blightSw = value; }
        }

        public int FaceSw
        {
            get { return faceSw; }
            set { faceSw = value; }
        }

        public int KeyboardSw
        {
            get { return keyboardSw; }
            set { keyboardSw = value; }
        }

        public int LedSw
        {
            get { return ledSw; }
            set { ledSw = value; }
        }

        public int SqlSw
        {
            get { return sqlSw; }
            set { sqlSw = value; }
        }

        public int PwordSw
        {
            get { return pwordSw; }
            set { pwordSw = value; }
        }

        public int VoxSw
        {
            get { return voxSw; }
            set { voxSw = value; }
        }

        public int DispSw
        {
            get { return dispSw; }
            set { dispSw = value; }
        }

        public int Cfgword
        {
            get { return cfgword; }
            set { cfgword = value; }
        }

        public int ScanSw
        {
            get { return scanSw; }
            set { scanSw = value; }
        }

        public int ScanEditSw
        {
            get { return scanEditSw; }
            set { scanEditSw = value; }
        }

    }
}
