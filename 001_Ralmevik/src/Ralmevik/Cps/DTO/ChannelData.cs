namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One channel. Frequencies are in Hz.
    /// </summary>
    public class ChannelData
    {
        /// <summary>65535 stands for the current channel in the GPS revert list.</summary>
        public ushort Index { get; set; }

        public string Name { get; set; }

        public uint TxFreq { get; set; }

        public uint RxFreq { get; set; }

        /// <summary>1 analog, 2 PDT, 3 digital.</summary>
        public byte Type { get; set; }

        public bool Available { get; set; }

        public byte ScanEnable { get; set; }

        /// <summary>The Index of the scan list; 0 none.</summary>
        public ushort ScanSelectList { get; set; }

        public byte Power { get; set; }

        /// <summary>1 12.5K, 2 25K.</summary>
        public byte AnalogBandWidth { get; set; }

        public byte EmergencySys { get; set; }

        /// <summary>0 none, else 1 to 32.</summary>
        public byte PttIdIdx { get; set; }

        public byte PttStrategy { get; set; }

        /// <summary>0 none, 1 MDC, 2 DTMF, 3 QCII.</summary>
        public byte Signaling { get; set; }

        public byte NScambler { get; set; }

        /// <summary>0 none, 1 CTCSS, 2 DCS.</summary>
        public byte AnalogTxCtdcsType { get; set; }

        public byte AnalogRxCtdcsType { get; set; }

        public byte AnalogTxDcsInvert { get; set; }

        public byte AnalogRxDcsInvert { get; set; }

        public ushort AnalogTxCtdcs { get; set; }

        public ushort AnalogRxCtdcs { get; set; }

        public ChannelBValues1 BValues1 { get; set; } = new ChannelBValues1();

        public ChannelBitValues2 BitValues2 { get; set; } = new ChannelBitValues2();

        /// <summary>The Idx of the default contact; 0 none.</summary>
        public ushort TxContactsIndex { get; set; }

        /// <summary>The Index of the receive group; 0 none.</summary>
        public ushort RxGroupListIndex { get; set; }

        /// <summary>0 is polite.</summary>
        public byte Polite { get; set; }

        /// <summary>Colour code, 0 to 15.</summary>
        public byte CC { get; set; }

        /// <summary>1 or 2.</summary>
        public byte Slot { get; set; }

        /// <summary>The Index of the encryption key; 0 none.</summary>
        public byte SecretIndex { get; set; }

        /// <summary>The roaming list's Index + 1; 0 none.</summary>
        public byte Roaming { get; set; }

        /// <summary>65535 the current channel.</summary>
        public ushort GPSRevertChannel { get; set; }
    }

    /// <summary>
    /// The first set of switches of a digital channel.
    /// </summary>
    public class ChannelBValues1
    {
        public bool PrivateConfirmed { get; set; }

        public bool DirectTDMA { get; set; }

        public bool AESAuth { get; set; }

        public bool MicConfirmed { get; set; }

        public bool AutoRoaming { get; set; }

        public bool AESMode { get; set; }

        public bool GPSReport { get; set; }

        public bool RandomEncryption { get; set; }
    }

    /// <summary>
    /// The encryption switches of a digital channel.
    /// </summary>
    public class ChannelBitValues2
    {
        public bool EnhancedEncrypt { get; set; }

        public bool MultiKeyDecryption { get; set; }

        public bool EncryptEnable { get; set; }

        public bool DataEncrypt { get; set; }
    }
}
