namespace GardaNo._0.Data
{
    /// <summary>
    /// One channel. Properties rather than fields, because FormChannelEdit binds its controls to
    /// them. An empty RxFreq marks an empty channel; "OFF" is no tone.
    /// </summary>
    public class DataChannelInfo
    {
        public string RxFreq { get; set; } = "";
        public string TxFreq { get; set; } = "";
        public string RxCtsDcs { get; set; } = "OFF";
        public string TxCtsDcs { get; set; } = "OFF";
        public int PowerMode { get; set; }
        public int BandWide { get; set; }
        public int ScanAdd { get; set; }
        public int AutoScan { get; set; }
        public int OptSignal { get; set; }
        public int PttID { get; set; }
        public int Cepstrum { get; set; }
        public int EscapeNet { get; set; }
        public int BusyLock { get; set; }
        public int SqueryMode { get; set; }
        public int Compand { get; set; }
        public int Scram { get; set; }
        public int AutoCall { get; set; }
    }
}
