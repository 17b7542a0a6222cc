namespace GardaNo._0.Data
{
    /// <summary>
    /// The radio's DTMF settings (0x1B0), its four DTMF words and its eight auto-dial storage
    /// slots (0x1B8..0x277).
    /// </summary>
    public class DataDTMF
    {
        public string IDWord = "";
        public string OnLineWord = "";
        public string OffLineWord = "";
        public string RemoteKillWord = "";
        public string Storage1 = "";
        public string Storage2 = "";
        public string Storage3 = "";
        public string Storage4 = "";
        public string Storage5 = "";
        public string Storage6 = "";
        public string Storage7 = "";
        public string Storage8 = "";
        public int SpeedSendDtmf;
        public int DtmfPreloadTime;
        public int FirstWordTime;
        public int FirstWordDelayTime;
        public int SideTone;
        public int RemoteKillType;
        public int AutoResponse;
        public int CallGroupWord;
        public int AutoResetTime;
    }
}
