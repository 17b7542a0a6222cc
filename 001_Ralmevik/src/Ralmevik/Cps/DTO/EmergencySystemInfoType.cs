namespace Ralmevik.Cps.DTO
{
    /// <summary>
    /// The kind of an emergency system (DigitEmergencySystemInfo.AnaOrDig).
    /// </summary>
    public enum EmergencySystemInfoType : byte
    {
        Ana = 1
    }
}
