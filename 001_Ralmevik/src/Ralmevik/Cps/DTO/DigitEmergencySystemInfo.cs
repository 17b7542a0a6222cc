namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// One emergency system.
    /// </summary>
    public class DigitEmergencySystemInfo
    {
        public byte Index { get; set; }

        public string Name { get; set; }

        /// <summary>1 analog; digital otherwise.</summary>
        public byte AnaOrDig { get; set; }

        /// <summary>A channel's Index; 65535 the current channel, 65534 none.</summary>
        public ushort RevertChannel { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}
