namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block ids for DataLayout.Get (constants, not an enum, so that Get&lt;T&gt;(int) takes them).
    /// </summary>
    public static class ModuleDataType
    {
        public const int BasicInfo = 1;
        public const int ScanList = 6;
        public const int Channel = 7;
        public const int DigitEmergencySystem = 12;
        public const int Roaming = 17;
    }
}
