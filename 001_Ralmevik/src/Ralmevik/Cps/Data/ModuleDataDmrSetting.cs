namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 13: the DMR settings.
    /// </summary>
    public class ModuleDataDmrSetting
    {
        public byte HoldTime { get; set; }

        public byte ActiveResend { get; set; }

        /// <summary>In steps of 5 ms.</summary>
        public byte ActiveWait { get; set; }

        public byte PreSendCount { get; set; }

        public byte VioceHeadNum { get; set; }

        public byte RemoteDuration { get; set; }

        public byte RadioActiveEnc { get; set; }

        public byte RadioActiveDec { get; set; }

        public byte RadioCheckEnc { get; set; }

        public byte RadioCheckDec { get; set; }

        public byte RadioKillEnc { get; set; }

        public byte RadioKillDec { get; set; }

        /// <summary>0 compressed IP, 1 defined data, 2 IP data.</summary>
        public byte MsgTransfFormat { get; set; }

        public DmrEncDec EncDec { get; set; } = new DmrEncDec();
    }

    /// <summary>
    /// The call alert and remote monitor switches of the DMR settings.
    /// </summary>
    public class DmrEncDec
    {
        public bool CallAlertEnc { get; set; }

        public bool CallAlertDec { get; set; }

        public bool RemoMonitorEnc { get; set; }

        public bool RemoMonitorDec { get; set; }
    }
}
