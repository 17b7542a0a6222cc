using CPS_A6.Data;

namespace Ralmevik.Cps.Data
{
    /// <summary>
    /// Block 2: the general settings of the radio (key lock, tail tone, voice encryption, ...).
    /// </summary>
    public class ModuleDataBaseConfigs
    {
        public DatGenSetInfo BC { get; set; } = new DatGenSetInfo();
    }
}
