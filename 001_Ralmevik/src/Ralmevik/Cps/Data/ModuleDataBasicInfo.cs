namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 1: the radio's basic information, its frequency range in MHz.
    /// </summary>
    public class ModuleDataBasicInfo
    {
        public int MinFreq { get; set; }

        public int MaxFreq { get; set; }
    }
}
