namespace GardaNo._0.Data
{
    /// <summary>
    /// Everything WriFreq reads from or writes to the radio: its 16 channels, the system settings
    /// and the DTMF settings.
    /// </summary>
    public class DataApplication
    {
        /// <summary>
        /// The model name the radio must report in the handshake. The real radio's name is not
        /// known; this one is what the radio stand-in reports.
        /// </summary>
        public string model = "UHF16";
        public DataChannelInfo[] dataChannelInfor = new DataChannelInfo[16];
        public DataSystemInfo dataSysInfor = new DataSystemInfo();
        public DataDTMF dataDtmf = new DataDTMF();

        public DataApplication()
        {
            for (int index = 0; index < dataChannelInfor.Length; index++)
            {
                dataChannelInfor[index] = new DataChannelInfo();
            }
        }
    }
}
